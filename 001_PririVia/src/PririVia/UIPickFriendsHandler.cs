/*
 * Lets the player pick a friend and hands the choice back to a caller. OpenPickFriendsView packs a
 * callback into a ViewParam. StartNetData stores that callback and sends the buy-friendship
 * request. A BUY_FRIEND_SHIP_CALL_BACK with IntParam0 of 0 ends loading so the view can open,
 * while any other result calls the callback with null. InitView lists FriendsMgr's
 * GamePickFriends, and a click on a friend returns its PUserObject and hides the view.
 */
using System.Collections.Generic;
using FireEngine;
using FireGui;
using UnityEngine;


namespace PririVia
{
    class UIPickFriendsHandler : GuiHandler
    {
        private UIPickFriendsViewControl mPickFriendsViewControl = null;
        public DataReturnObjectCallback pickFriendCallBack = null;
        public UIPickFriendsHandler()
        {
            mGuiName = FrameDefine.UIPickFriendsView;
        }

        public override void StartNetData()
        {
            base.StartNetData();
            if(Param != null)
            {
                // Without a Param, the callback from a previous opening stays in place.
                pickFriendCallBack = Param.returnObjCallBack;
            }
            SendMsgMgr.Sington().SendBuyFriendShip();
        }

        void EndInitData()
        {
            EndNetData();
        }
        public override void OnOpenFrame()
        {
            base.OnOpenFrame();
            InitView();
        }

        void InitView()
        {
            mPickFriendsViewControl = Frame.GameObject.GetComponent<UIPickFriendsViewControl>();
            if(mPickFriendsViewControl != null)
            {
                mPickFriendsViewControl._OnClickFriendObject = OnClickFriendObject;
                mPickFriendsViewControl._OnClickCloseButton = OnClickCloseButton;
                List<FriendsData> gamePickFriends = new List<FriendsData>();
                gamePickFriends = FriendsMgr.Sington().GamePickFriends;
                mPickFriendsViewControl.InitData(gamePickFriends,null,"friends");
                UIScrollView[] uiScrollView = Frame.GameObject.GetComponentsInChildren<UIScrollView>(true);
                // GetComponentsInChildren with true includes inactive children; only the first
                // scroll view found is adjusted.
                if(uiScrollView != null && uiScrollView.Length > 0 && uiScrollView[0] != null)
                {
                    // Scrolling is on only when the list holds at least enableScrollMinNumber
                    // friends; a null list disables it.
                    if(gamePickFriends != null && gamePickFriends.Count >= uiScrollView[0].enableScrollMinNumber)
                    {
                        uiScrollView[0].enabled = true;
                    }
                    else
                    {
                        uiScrollView[0].enabled = false;
                    }
                }
            }
        }

        //选好友页面添加回调
        public static void OpenPickFriendsView(DataReturnObjectCallback callBack = null)
        {
            ViewParam vp = new ViewParam();
            vp.returnObjCallBack = callBack;
            UIManager.Instance.OpenView(FrameDefine.UIPickFriendsView, vp);
        }

        void OnClickFriendObject(GameObject obj)
        {
            if (obj == null)
                return;
            UIFriendObject uiFriendObject = obj.GetComponent<UIFriendObject>();
            // Clicks on objects without a UIFriendObject or its PUserObject are ignored and leave
            // the view open.
            if (uiFriendObject == null || uiFriendObject.PUserObject == null)
                return;
            if (pickFriendCallBack != null)
            {
                pickFriendCallBack(uiFriendObject.PUserObject);
            }
            UIManager.Instance.HideView(FrameDefine.UIPickFriendsView);
        }
        void OnClickCloseButton(GameObject go)
        {
            // Closing hides the view without calling the callback, unlike a failed request, which
            // reports null.
            UIManager.Instance.HideView(FrameDefine.UIPickFriendsView);
        }

        public override void UIHandleEvent(EventDef ev, LogicEvent le)
        {
            // This override checks no mCanUpdateSeverData flag, so every event reaches the base
            // and the check below.
            base.UIHandleEvent(ev, le);
            if (EventDef.BUY_FRIEND_SHIP_CALL_BACK == ev)
            {
                if (0 == le.IntParam0)
                {
                    EndInitData();
                }
                else
                {
                    // A failure reports null to the caller and does not end loading.
                    if(pickFriendCallBack != null)
                    {
                        pickFriendCallBack(null);
                    }
                }
            }
        }

        public override void BindListener()
        {
            base.BindListener();
            RegisterEvent(EventDef.BUY_FRIEND_SHIP_CALL_BACK);
        }

        public override void UnBindListener()
        {
            base.UnBindListener();
            UnRegisterEvent(EventDef.BUY_FRIEND_SHIP_CALL_BACK);
        }
    }
}
