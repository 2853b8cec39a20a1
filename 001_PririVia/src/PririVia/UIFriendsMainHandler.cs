/*
 * Runs the friends screen: it loads friend data from the server, fills the list view, and handles
 * friend requests and the Facebook link. Opening it starts a chain: the friend-info request, on
 * success, sends a friend-requests request. That second reply either finishes the first load or,
 * later, rebuilds the view through InitView. Accept, reject, remove and unbind results, plus a
 * successful Facebook connect, clear the cached view manager and restart that chain to refresh the
 * list. A failed step shows a timeout dialog whose Retry resends the step recorded in
 * mTagCurrNetLinkState.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using FireGui;
using pxprotocol;
namespace PririVia
{
    class UIFriendsMainHandler : GuiHandler
    {
        UIFriendsViewManager mFriendsViewManager;
        FireButton mFaceBookButton;
        FireLabel mFaceBookTitle;
        Vector3 mFaceBookOrgPostion;
        /// <summary>
        /// True only between StartNetData and the first successful friend-requests reply, so that
        /// reply ends the initial load exactly once.
        /// </summary>
        bool mEnterView;
        /// <summary>
        /// Names the request whose reply failed, so OnDialogCallBack knows what to resend; it holds
        /// one of two event names or stays empty.
        /// </summary>
        string mTagCurrNetLinkState = string.Empty;
        /// <summary>
        /// Keeps the comma-joined platform list from the last InitView so the friends tab can reuse
        /// it without scanning the bindings again.
        /// </summary>
        string mSocialPlatform = string.Empty;

        public UIFriendsMainHandler() : base()
        {
            mGuiName = FrameDefine.UIFriendsMainView;
        }

        public override void StartNetData()
        {
            base.StartNetData();
            mEnterView = true;
            // First step of the load chain; the frame opens only after GET_FRIEND_INFO_RESPONSE
            // and then FS_GET_REQUEST_FRIENDS_FINISH both succeed.
            SendMsgMgr.Sington().SendGetFriendInfo();
        }

        private void EndInitData()
        {
            // Cleared so InitView wraps the nodes of the newly opened frame instead of keeping
            // wrappers from an earlier frame.
            mFaceBookButton = null;
            mFaceBookTitle = null;
            EndNetData();
        }

        public override void OnOpenFrame()
        {
            base.OnOpenFrame();
            InitView();
            PlayAnimation("UIFriendsView_OnLoad");
        }

        private void UnBindFaceBookCallBack(string selTxt)
        {
            string clickOk = StringManager.Sington().GetUIString("UNBINDFACEBOOKOK");
            // Only a result exactly equal to the confirm label unbinds; cancel or any other text
            // does nothing.
            if (clickOk.CompareTo(selTxt) == 0)
            {
                CFaceBookAccessManager.getSingle().SendUnBindFacebookMsg(null, null);
            }
        }

        private void OnClickFaceBookButtonCallBack(GameObject obj)
        {
            if (CFaceBookAccessManager.IsBind())
            {
                string title = StringManager.Sington().GetUIString("UNBINDFACEBOOKCONTENT");
                string msg = StringManager.Sington().GetUIString("BEING_ATTACKED_LABEL1");
                string ok = StringManager.Sington().GetUIString("UNBINDFACEBOOKOK");
                string cancle = StringManager.Sington().GetUIString("UNBINDFACEBOOKCANCLE");
                UIProptDialogHandler.OpenDialog(title, msg, UnBindFaceBookCallBack, ok, cancle);
            }
            else
            {
                CFaceBookAccessManager.getSingle().ConnectFaceBook(ConnectResultCallBack);
            }
        }

        private void ConnectResultCallBack(bool bkey)
        {
            RoleModel.Sington().SetFacebookOnOff(bkey);
            if (bkey)
            {
                // Dropping the manager makes the refresh chain end in InitView, which fetches the
                // component again and rebinds every callback.
                mFriendsViewManager = null;
                SendMsgMgr.Sington().SendGetFriendInfo();
            }
        }

        void InitView()
        {
            Transform trans = mFrame.GameObject.transform;
            GameObject tabBtnRegion = UIManager.FindNode(trans, "friend_tag_button_region").gameObject;
            if (tabBtnRegion != null)
            {
                tabBtnRegion.SetActive(true);
            }

            GameObject ctrlNode = UIManager.FindNode(trans, "friend_plateform_control").gameObject;
            if (ctrlNode != null)
            {
                ctrlNode.SetActive(true);
            }

            tabBtnRegion = UIManager.FindNode(trans, "ui_friends_region").gameObject;
            if (tabBtnRegion != null)
            {
                tabBtnRegion.SetActive(true);
            }
            // The Facebook button is searched inside ui_friends_region, since the variable now
            // holds that node.
            tabBtnRegion = UIManager.FindNode(tabBtnRegion.transform, "FacebookButton").gameObject;

            if (tabBtnRegion != null)
            {
                // The wrapper is built once per load, so the click handler is registered once and
                // the original position is captured before any shift below changes it.
                if (mFaceBookButton == null)
                {
                    mFaceBookButton = new FireButton(tabBtnRegion);
                    mFaceBookButton.RegClickHandlerParam(OnClickFaceBookButtonCallBack);
                    mFaceBookOrgPostion = mFaceBookButton.localPosition;
                }
                GameObject faceBookTitle = UIManager.FindNode(tabBtnRegion.transform, "NoFriendsInformation").gameObject;
                if (faceBookTitle != null && mFaceBookTitle == null)
                {
                    mFaceBookTitle = new FireLabel(faceBookTitle);
                }
            }
            tabBtnRegion = UIManager.FindNode(trans, "RequestFriendDialogRegion").gameObject;
            if (tabBtnRegion != null)
            {
                // The request dialog region starts hidden on every build.
                tabBtnRegion.SetActive(false);
            }
            mFriendsViewManager = mFrame.GameObject.GetComponent<UIFriendsViewManager>();
            if (mFriendsViewManager != null)
            {

                mFriendsViewManager._OnClickAlliesTabButton = OnClickAlliesTabButton;
                mFriendsViewManager._OnClickFriendObject = OnClickFriendObject;
                mFriendsViewManager._OnClickFriendTabButton = OnClickFriendTabButton;
                mFriendsViewManager._OnClickCloseButton = OnClickCloseButton;

                mFriendsViewManager._OnClickRemoveFriendButton = OnClickRemoveFriendButton;
                mFriendsViewManager._OnClickRemoveRequestButton = OnClickRemoveRequestButton;
                mFriendsViewManager._OnClickAcceptFriendButton = OnClickAcceptFriendButton;

                List<FriendsData> friendsList = new List<FriendsData>();
                friendsList = FriendsMgr.Sington().GameFriends;
                string socialPlatform = string.Empty;
                List<NetworkBinding> networkBindingList = RoleModel.Sington().networkBindingList;
                // Null bindings and types other than 1, 2 and 3 are skipped. Types 2 then 3 give
                // ",facebook,gamecenter", with a leading comma; no bindings give an empty string.
                foreach (NetworkBinding nb in networkBindingList)
                {
                    if (nb == null)
                    {
                        continue;
                    }
                    if (nb.type == 1)
                    {
                        socialPlatform += ",arc";
                    }
                    else if (nb.type == 2)
                    {
                        socialPlatform += ",facebook";
                    }
                    else if (nb.type == 3)
                    {
                        socialPlatform += ",gamecenter";
                    }
                }
                if (mFriendsViewManager.no_friend_hint_node != null)
                {
                    // With no friends, the hint shows and the button moves 218 units above its
                    // original spot, e.g. y 10 becomes 228. With friends, it returns to the
                    // captured position, so repeated builds never stack the offset.
                    if (friendsList == null || friendsList.Count == 0)
                    {
                        mFriendsViewManager.no_friend_hint_node.SetActive(true);
                        Vector3 pos = mFaceBookOrgPostion;
                        pos.y += 218.0f;
                        mFaceBookButton.localPosition = pos;
                    }
                    else
                    {
                        mFriendsViewManager.no_friend_hint_node.SetActive(false);
                        mFaceBookButton.localPosition = mFaceBookOrgPostion;
                    }
                }
                // Template entry for the friends tab: marked as own friends and carrying the bound
                // platforms. The allies tab uses a bare UserObject instead.
                UserObject user = new UserObject();
                user.mIsMyFriend = true;
                user.mSharePlateform = socialPlatform;
                mSocialPlatform = socialPlatform;
                mFriendsViewManager.InitData(friendsList, user, "friends");

                if (mFaceBookTitle != null)
                {
                    bool isbind = CFaceBookAccessManager.IsBind();
                    string title = string.Empty;
                    if (isbind)
                    {
                        title = StringManager.Sington().GetUIString("FACEBOOKDISCONNECT");
                    }
                    else
                    {
                        title = StringManager.Sington().GetUIString("FACEBOOKCONNECT");
                    }

                    mFaceBookTitle.SetText(title);
                }

                // Only the first scroll view found, including inactive ones, is switched. It
                // scrolls only when the friend count reaches its enableScrollMinNumber; a null
                // list disables it.
                UIScrollView[] scrollViews = mFrame.GameObject.GetComponentsInChildren<UIScrollView>(true);
                if (scrollViews != null && scrollViews.Length > 0 && scrollViews[0] != null)
                {
                    if (friendsList != null && friendsList.Count >= scrollViews[0].enableScrollMinNumber)
                    {
                        scrollViews[0].enabled = true;
                    }
                    else
                    {
                        scrollViews[0].enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Removal identifies the user by mUid, while reject and accept below use the request's
        /// mSeq.
        /// </summary>
        void OnClickRemoveFriendButton(GameObject obj)
        {
            if (obj == null)
            {
                return;
            }
            UIFriendObject com = obj.GetComponent<UIFriendObject>();
            UserObject user = com.PUserObject;
            SendMsgMgr.Sington().SendRemoveFriend(user.mUid);
        }

        void OnClickRemoveRequestButton(GameObject obj)
        {
            if (obj == null)
            {
                return;
            }
            UIFriendObject com = obj.GetComponent<UIFriendObject>();
            UserObject user = com.PUserObject;
            SendMsgMgr.Sington().SendRejectFriend(user.mSeq);
        }
        void OnClickAcceptFriendButton(GameObject obj)
        {
            if (obj == null)
            {
                return;
            }
            UIFriendObject com = obj.GetComponent<UIFriendObject>();
            UserObject user = com.PUserObject;
            SendMsgMgr.Sington().SendAcceptFriend(user.mSeq);
        }

        /// <summary>
        /// Re-fetches the manager if a refresh cleared it, then shows allies with a plain template
        /// that is neither own friend nor platform-tagged.
        /// </summary>
        void OnClickAlliesTabButton(GameObject obj)
        {
            if (mFriendsViewManager == null)
            {
                mFriendsViewManager = mFrame.GameObject.GetComponent<UIFriendsViewManager>();
            }
            List<FriendsData> allieList = new List<FriendsData>();
            allieList = FriendsMgr.Sington().AllieFriends;
            UserObject user = new UserObject();
            mFriendsViewManager.InitData(allieList, user, "allies");
        }

        void OnClickFriendTabButton(GameObject obj)
        {
            if (mFriendsViewManager == null)
            {
                mFriendsViewManager = mFrame.GameObject.GetComponent<UIFriendsViewManager>();
            }
            List<FriendsData> friendList = new List<FriendsData>();
            friendList = FriendsMgr.Sington().GameFriends;
            UserObject user = new UserObject();
            user.mIsMyFriend = true;
            user.mSharePlateform = mSocialPlatform;
            mFriendsViewManager.InitData(friendList, user, "friends");
        }

        void OnClickFriendObject(GameObject obj)
        {
            if (mFriendsViewManager == null)
            {
                mFriendsViewManager = mFrame.GameObject.GetComponent<UIFriendsViewManager>();
            }
            if (mFriendsViewManager != null)
            {
                mFriendsViewManager.OpenFriendPlateform(obj);
            }
        }

        void OnClickCloseButton(GameObject go)
        {
            // The frame hides only after the unload animation finishes.
            PlayAnimation("UIFriendsView_OnUnload", Hide);
        }

        public override void UIHandleEvent(EventDef ev, LogicEvent le)
        {
            base.UIHandleEvent(ev, le);
            if (ev == EventDef.GET_FRIEND_INFO_RESPONSE)
            {
                // Success moves on to the second request; failure records this step for Retry and
                // shows the timeout dialog.
                if (le.IntParam0 == 0)
                {
                    SendMsgMgr.Sington().SendGetFriendRequests();
                }
                else
                {
                    mTagCurrNetLinkState = "GET_FRIEND_INFO_RESPONSE";
                    UICommonHandler.OpenConnectionTimedOutDialog(OnDialogCallBack);
                }
            }
            else if (ev == EventDef.FS_GET_REQUEST_FRIENDS_FINISH)
            {
                if (le.IntParam0 == 0)
                {
                    // The first successful reply after opening completes loading; later replies,
                    // which come from refreshes, rebuild the view in place.
                    if (mEnterView)
                    {
                        EndInitData();
                        mEnterView = false;
                    }
                    else
                    {
                        InitView();
                    }
                }
                else
                {
                    mTagCurrNetLinkState = "FS_GET_REQUEST_FRIENDS_FINISH";
                    UICommonHandler.OpenConnectionTimedOutDialog(OnDialogCallBack);
                }
            }
            else if (ev == EventDef.FS_ACCEPT_FRIEND_FINISH)
            {
                // Each successful change restarts the load chain. mEnterView is already false, so
                // the chain ends in InitView; failed results are ignored.
                if (le.IntParam0 == 0)
                {
                    mFriendsViewManager = null;
                    SendMsgMgr.Sington().SendGetFriendInfo();
                }
            }
            else if (ev == EventDef.FS_REJECT_FRIEND_FINISH)
            {
                if (le.IntParam0 == 0)
                {
                    mFriendsViewManager = null;
                    SendMsgMgr.Sington().SendGetFriendInfo();
                }
            }
            else if (ev == EventDef.FS_REMOVE_FRIEND_FINISH)
            {
                if (le.IntParam0 == 0)
                {
                    mFriendsViewManager = null;
                    SendMsgMgr.Sington().SendGetFriendInfo();
                }
            }
            else if (ev == EventDef.FS_UNBIND_SOCIAL_FINISH)
            {
                if (le.IntParam0 == 0)
                {
                    mFriendsViewManager = null;
                    SendMsgMgr.Sington().SendGetFriendInfo();
                }
            }
        }

        private void OnDialogCallBack(string str)
        {
            // Only "Retry" resends; other dialog results leave the screen as it is.
            if (str == "Retry")
            {
                if (mTagCurrNetLinkState == "GET_FRIEND_INFO_RESPONSE")
                {
                    SendMsgMgr.Sington().SendGetFriendInfo();
                }
                else if (mTagCurrNetLinkState == "FS_GET_REQUEST_FRIENDS_FINISH")
                {
                    SendMsgMgr.Sington().SendGetFriendRequests();
                }
            }
        }

        public override void BindListener()
        {
            base.BindListener();
            RegisterEvent(EventDef.GET_FRIEND_INFO_RESPONSE);
            RegisterEvent(EventDef.FS_GET_REQUEST_FRIENDS_FINISH);
            RegisterEvent(EventDef.FS_REMOVE_FRIEND_FINISH);
            RegisterEvent(EventDef.FS_REJECT_FRIEND_FINISH);
            RegisterEvent(EventDef.FS_ACCEPT_FRIEND_FINISH);
            RegisterEvent(EventDef.FS_UNBIND_SOCIAL_FINISH);
        }

        public override void UnBindListener()
        {
            base.UnBindListener();
            UnRegisterEvent(EventDef.GET_FRIEND_INFO_RESPONSE);
            UnRegisterEvent(EventDef.FS_GET_REQUEST_FRIENDS_FINISH);
            UnRegisterEvent(EventDef.FS_REMOVE_FRIEND_FINISH);
            UnRegisterEvent(EventDef.FS_REJECT_FRIEND_FINISH);
            UnRegisterEvent(EventDef.FS_ACCEPT_FRIEND_FINISH);
            UnRegisterEvent(EventDef.FS_UNBIND_SOCIAL_FINISH);
        }
    }
}
