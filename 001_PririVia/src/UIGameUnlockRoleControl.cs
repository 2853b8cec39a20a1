using UnityEngine;

/// <summary>
/// Pop-up shown when a role is unlocked after a battle.
/// </summary>
public class UIGameUnlockRoleControl : MonoBehaviour 
{
	public UITexture role_icon_texture;
	
	public UILabel role_info_title_label;
	
	public UILabel role_info_center_msg_label;
	
    public PririVia.ObjDelegate _OnClickCloseButtonCallBack = null;
	
	// Use this for initialization
	void Awake () 
	{
	
	}
	
	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
	
	/// <summary>
	/// The callback runs before the pop-up hides itself, so a listener still sees it active.
	/// </summary>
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
