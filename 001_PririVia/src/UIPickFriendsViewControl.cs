/*
 * Shows a friend picker. Start sets the title text, and InitData passes the friend rows to the
 * loop list and then calls CloseAllDialog. Click handlers forward to delegates that the owner
 * assigns and do nothing while those delegates are unset.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using FireEngine;

public class UIPickFriendsViewControl : MonoBehaviour 
{
    public LoopListManager loopListManager;

    public PririVia.ObjDelegate _OnClickFriendObject;
    public PririVia.ObjDelegate _OnClickCloseButton;

    public UILabel friends_selected_title_label;


	void Start () 
    {
        if(friends_selected_title_label != null)
        {
            friends_selected_title_label.text = "Friend";
        }
	
	}
	
	// Update is called once per frame
	void Update () 
    {
	
	}

    /// <summary>
    /// A null friendList makes AddRange throw, while a missing loopListManager skips the list and
    /// only the closing call runs.
    /// </summary>
    public void InitData(List<FriendsData> friendList , UserObject userObject = null , string tabType = "friends")
    {
        //设置数据
        if(loopListManager != null)
        {
            ArrayList arrFriends = new ArrayList();
            arrFriends.AddRange(friendList);
            // Unlike the pearl shop, centering is turned off before the list is shown.
            loopListManager.mCanGoCenter = false;
            loopListManager.ShowLoopList(arrFriends , false , 1);
        }

        //隐藏界面
        CloseAllDialog(this.gameObject);

    }

    public void CloseAllDialog(GameObject obj)
    {
        //上层隐藏对话框

    }

    /// <summary>
    /// 点击friend object
    /// </summary>
    /// <param name="obj"></param>
    public void OnClickFriendObject(GameObject obj)
    {
        // Passes the clicked object straight to the callback.
        if(_OnClickFriendObject != null)
        {
            _OnClickFriendObject(obj);
        }
    }

    /// <summary>
    /// 关闭好友界面
    /// </summary>
    /// <param name="obj"></param>
    public void OnClickCloseButton(GameObject obj)
    {
        if(_OnClickCloseButton != null)
        {
            _OnClickCloseButton(obj);
        }
    }

    
}
