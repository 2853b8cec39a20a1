/*
 * Fills the pearl shop screen. InitData copies the offers into an ArrayList, hands them to the
 * loop list with centering enabled, and writes the player's gold, grog and pearl totals as
 * formatted strings. Clicks on an entry or on the close button are forwarded to delegates that the
 * owner assigns.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using FireEngine;
using PririVia;

public class UIPearlChestViewControl : MonoBehaviour 
{

    public UILabel role_gold_Label;
    public UILabel role_grog_Label;
    public UILabel role_pearls_Label;

    public LoopListManager mLoopListManager;

     public PririVia.ObjDelegate _OnClickPearlObjectCallBack;
    public PririVia.ObjDelegate _OnClickCloseButtonCallBack;


	// Use this for initialization
	void Start () 
    {
	
	}
	
	// Update is called once per frame
	void Update () 
    {
	
	}

    /// <summary>
    /// mLoopListManager is used without a null check, so it must be assigned before this call. A
    /// null pearlList makes AddRange throw ArgumentNullException.
    /// </summary>
    public void InitData(List<PearlData> pearlList , uint gold , uint grog , uint pearl)
    {
        //设置数据
        ArrayList arrPearl = new ArrayList();
        arrPearl.AddRange(pearlList);
        mLoopListManager.mCanGoCenter = true;
        mLoopListManager.ShowLoopList(arrPearl , false , 1);

        if(role_gold_Label != null)
        {
            role_gold_Label.text = FireSysUtil.GetNumberToString(gold);
        }

        if(role_grog_Label != null)
        {
            role_grog_Label.text = FireSysUtil.GetNumberToString(grog);
        }
        if(role_pearls_Label != null)
        {
            role_pearls_Label.text = FireSysUtil.GetNumberToString(pearl);
        }

    }


    /// <summary>
    /// 点击珍珠菜单
    /// </summary>
    /// <param name="obj"></param>
    void OnClickPearlObject(GameObject obj)
    {
        // The callback receives the clicked object's parent, not the object itself; a click on an
        // object with no parent is dropped.
        if(obj != null && obj.transform.parent != null)
        {
            if(_OnClickPearlObjectCallBack != null)
            {
                _OnClickPearlObjectCallBack(obj.transform.parent.gameObject);
            }
        }
    }

    /// <summary>
    /// 关闭珍珠界面
    /// </summary>
    void OnClickCloseButton(GameObject obj)
    {
        // The close callback receives this view's own GameObject, not the clicked button.
        if(_OnClickCloseButtonCallBack != null)
        {
            _OnClickCloseButtonCallBack(this.gameObject);
        }
    }
}
