/*
 * Drives the friends screen. InitData loads rows into the looping list, sets the friends or allies
 * tab look, refreshes the platform panel and clears any selection. Click handlers forward to
 * public ObjDelegate fields assigned elsewhere and do nothing when a delegate is unset.
 * mCurrSelectedFriend is the shared state: OpenFriendPlateform sets it, and CloseAllDialog clears
 * it. The remove, accept and remove-request handlers pass that selection instead of the clicked
 * object, so they send null unless a friend was opened since the last reset.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Collections;
using PririVia;

public class UIFriendsViewManager : MonoBehaviour
{
    public LoopListManager loopListManager;

    public ObjDelegate _OnClickFriendObject, _OnClickFriendTabButton, _OnClickAlliesTabButton;
    public ObjDelegate _OnClickCloseButton, _OnClickFacebookButton, _OnClickGamecenterButton,_OnClickAreButton;
    //好友、同盟名单
    public UILabel friends_selected_title_label;
    public UIFriendPlateformControl mFriendPlateformControl;
    public UIFriendButtonControl mFriendButtonControl;
    //好友信息面板
    public UIFriendEditorDialogControl firend_info_left_region,firend_info_right_region;
    public UIRequestFriendDialogControl mRequestFriendDialogRegion;
    /// <summary>
    /// Friend whose action buttons are open; null after InitData or CloseAllDialog.
    /// </summary>
    GameObject mCurrSelectedFriend;

    public GameObject friends_activity_state_region, friends_inactivity_state_region;

    public GameObject no_friend_hint_node;
    public GameObject allies_activity_state_region, allies_inactivity_state_region;

    public ObjDelegate _OnClickRemoveFriendButtonCallBack, _OnClickRemoveFriendButton,
        _OnClickAcceptFriendButton, _OnClickRemoveRequestButton;

    // Use this for initialization
    void Start()
    {
        // Both info panels report remove clicks back through this class, which relays them to
        // _OnClickRemoveFriendButtonCallBack.
        if (firend_info_left_region != null)
        {
            firend_info_left_region._OnClickRemoveFriendButtonCallBack = OnClickRemoveFriendButtonCallBack;
        }
        if (firend_info_right_region != null)
        {
            firend_info_right_region._OnClickRemoveFriendButtonCallBack = OnClickRemoveFriendButtonCallBack;
        }
    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// 服务器下发数据
    /// </summary>
    public void InitData(List<FriendsData> friendList, UserObject userObject, string tabType = "friends")
    {
        #region
        // Without a loopListManager, the list, tabs and title are left untouched, though the
        // platform panel and the reset below still run.
        if (loopListManager != null)
        {
            // The rows are copied into an ArrayList for ShowLoopList; a null friendList makes
            // AddRange throw, ending InitData before the platform panel and the reset run.
            ArrayList tempList = new ArrayList();
            tempList.AddRange(friendList);
            loopListManager.mCanGoCenter = false;
            loopListManager.ShowLoopList(tempList, false, 1);
            // Only the exact string "friends" selects the friends tab; any other value shows the
            // allies look with a fixed "Allies" title instead of a localized one.
            if (tabType == "friends")
            {
                if (allies_activity_state_region != null)
                {
                    allies_activity_state_region.SetActive(false);
                }
                if (allies_inactivity_state_region != null)
                {
                    allies_inactivity_state_region.SetActive(true);
                }
                if (friends_activity_state_region != null)
                {
                    friends_activity_state_region.SetActive(true);
                }
                if (friends_inactivity_state_region != null)
                {
                    friends_inactivity_state_region.SetActive(false);
                }
                if (friends_selected_title_label != null)
                    friends_selected_title_label.text = StringManager.Sington().GetUIString("FRIENDS_MAIN_TITLE");
            }
            else
            {
                if (allies_activity_state_region != null)
                {
                    allies_activity_state_region.SetActive(true);
                }
                if (allies_inactivity_state_region != null)
                {
                    allies_inactivity_state_region.SetActive(false);
                }
                if (friends_activity_state_region != null)
                {
                    friends_activity_state_region.SetActive(false);
                }
                if (friends_inactivity_state_region != null)
                {
                    friends_inactivity_state_region.SetActive(true);
                }
                if (friends_selected_title_label != null)
                    friends_selected_title_label.text = "Allies";
            }
        }
        #endregion
        if (mFriendPlateformControl != null)
        {
            #region
            mFriendPlateformControl.OpenFriendPlateform(userObject);
            #endregion
        }
        //复位 clear
        CloseAllDialog(gameObject);
    }

    /// <summary>
    /// 打开好友的操作按钮
    /// 这里对应的前一个到后一个的过程
    /// </summary>
    public void OpenFriendPlateform(GameObject friend)
    {
        #region
        // Stored so the remove, accept and remove-request buttons know which friend they act on.
        mCurrSelectedFriend = friend;
        if (mFriendButtonControl != null)
        {
            mFriendButtonControl.OpenFriendTagButtonList(friend);
        }
        #endregion
    }

    public void CloseAllDialog(GameObject obj)
    {
        // Clearing the selection before closing the button list means any action click after this
        // passes null.
        mCurrSelectedFriend = null;
        if (mFriendButtonControl != null)
        {
            mFriendButtonControl.CloseFriendTagButtonList();
        }
    }

    public void OnClickFriendObject(GameObject obj)
    {
        if (_OnClickFriendObject != null)
        {
            _OnClickFriendObject(obj);
        }
    }

    /// <summary>
    /// Sets the same region states as the friends branch of InitData but leaves the title label
    /// unchanged, then forwards the click.
    /// </summary>
    public void OnClickFriendTabButton(GameObject obj)
    {
        if (allies_activity_state_region != null)
        {
            allies_activity_state_region.SetActive(false);
        }
        if (allies_inactivity_state_region != null)
        {
            allies_inactivity_state_region.SetActive(true);
        }
        if (friends_activity_state_region != null)
        {
            friends_activity_state_region.SetActive(true);
        }
        if (friends_inactivity_state_region != null)
        {
            friends_inactivity_state_region.SetActive(false);
        }

        if (_OnClickFriendTabButton != null)
        {
            _OnClickFriendTabButton(obj);
        }
    }

    /// <summary>
    /// Mirrors the allies branch of InitData for the regions only; the title label keeps its
    /// current text.
    /// </summary>
    public void OnClickAlliesTabButton(GameObject obj)
    {
        if (allies_activity_state_region != null)
        {
            allies_activity_state_region.SetActive(true);
        }
        if (allies_inactivity_state_region != null)
        {
            allies_inactivity_state_region.SetActive(false);
        }
        if (friends_activity_state_region != null)
        {
            friends_activity_state_region.SetActive(false);
        }
        if (friends_inactivity_state_region != null)
        {
            friends_inactivity_state_region.SetActive(true);
        }


        if (_OnClickAlliesTabButton != null)
        {
            _OnClickAlliesTabButton(obj);
        }
    }

    /// <summary>
    /// Both info regions are used without null checks, unlike in Start, so both must be assigned
    /// before this is called.
    /// </summary>
    public void OpenFriendEditorInfoDialog(UserObject mUserObject)
    {
        firend_info_left_region.OpenFriendEditorInfoDialog(mUserObject);
        firend_info_right_region.OpenFriendEditorInfoDialog(mUserObject);
    }

    void OnClickRemoveFriendButtonCallBack(GameObject obj)
    {
        if (_OnClickRemoveFriendButtonCallBack != null)
        {
            _OnClickRemoveFriendButtonCallBack(obj);
        }
    }

    public void OnClickFacebookButton(GameObject obj)
    {
        if (_OnClickFacebookButton != null)
        {
            _OnClickFacebookButton(obj);
        }

    }

    public void OnClickGamecenterButton(GameObject obj)
    {
        if (_OnClickGamecenterButton != null)
        {
            _OnClickGamecenterButton(obj);
        }
    }

    public void OnClickAreButton(GameObject obj)
    {
        if (_OnClickAreButton != null)
        {
            _OnClickAreButton(obj);
        }
    }

    /// <summary>
    /// Forwards the stored selection rather than the button that was clicked; the same holds for
    /// accept and remove-request below.
    /// </summary>
    public void OnClickRemoveFriendButton(GameObject obj)
    {
        if (_OnClickRemoveFriendButton != null)
        {
            _OnClickRemoveFriendButton(mCurrSelectedFriend);
        }
    }

    public void OnClickAcceptFriendButton(GameObject obj)
    {
        if (_OnClickAcceptFriendButton != null)
        {
            _OnClickAcceptFriendButton(mCurrSelectedFriend);
        }
    }

    public void OnClickRemoveRequestButton(GameObject obj)
    {
        if (_OnClickRemoveRequestButton != null)
        {
            _OnClickRemoveRequestButton(mCurrSelectedFriend);
        }
    }

    public void OnClickCloseButton(GameObject obj)
    {
        if (_OnClickCloseButton != null)
        {
            _OnClickCloseButton(obj);
        }
    }

}
