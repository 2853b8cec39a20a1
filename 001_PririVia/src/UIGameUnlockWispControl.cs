/*
 * Panel that reports an unlocked wisp. Its equip and close handlers each call their owner-set
 * delegate with this panel's gameObject and then hide the panel.
 */
using UnityEngine;

public class UIGameUnlockWispControl : MonoBehaviour 
{
	public UILabel game_friend_level_label;
	
	public UILabel game_friend_name_label;
	
	public UISprite game_friend_frame_sprite;
	
	public UITexture game_friend_icon_texture;
	
	public UILabel wisp_title_label;
	
	public UILabel wisp_des_label;
	public UILabel wisp_des_01_label;
	public UILabel wisp_des_02_label;
	
    public PririVia.ObjDelegate _OnClickEquipButtonCallBack = null;
	
    public PririVia.ObjDelegate _OnClickCloseButtonCallBack = null;
	
	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
	
	public void OnClickEquipButton(GameObject obj)
	{
		if(_OnClickEquipButtonCallBack != null)
		{
			_OnClickEquipButtonCallBack(this.gameObject);
		}
		
		// Hides only after the callback, so the callback still sees the panel active.
		this.gameObject.SetActive(false);
	}
	
	public void OnClickCloseButton(GameObject obj)
	{
		if(_OnClickCloseButtonCallBack != null)
		{
			_OnClickCloseButtonCallBack(this.gameObject);
		}
		
		this.gameObject.SetActive(false);
	}

public void OnOpenViewAnimFinish( GameObject obj )
{

}
}
