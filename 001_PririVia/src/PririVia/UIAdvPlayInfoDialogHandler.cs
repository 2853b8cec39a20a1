/*
 * Drives one adventure popup that has four modes: a stage list, stage details, an event list and
 * event details. The static openers pack the mode tag and its data into a ViewParam. They then
 * either re-run InitView on the live frame or open the view. InitView wires the control's button
 * callbacks and opens the matching panel. Clicks are passed back to caller-supplied callbacks, or
 * they go into a pick-friend flow that ends in the ally-select view or in starting an event
 * battle. One flag, mCanUpdateSeverData2, links a helper-recommend request to the reply that
 * UIHandleEvent handles.
 */
using FireGui;
using UnityEngine;
using System.Collections.Generic;

namespace PririVia
{
    /// <summary>
    /// Which panel is active depends only on Param.strVal at the last InitView, and most fields
    /// below are only meaningful in one of those modes.
    /// </summary>
    class UIAdvPlayInfoDialogHandler : GuiHandler
    {
        public UIAdvPlayInfoDialogHandler() : base()
        {
            // This is the same key that the static openers and EnableMapDrag pass to
            // GetGuiHandlerByName, so lookups by that name can find this handler.
            mGuiName = FrameDefine.UIAdventurePlayDialogView;
        }

        /// <summary>
        /// These are filled only in "stage" mode, from Param.objVal4 and objVal5, and are called
        /// with this handler when the previous or next map region arrow is clicked.
        /// </summary>
        private ObjectDelegate _OnPreDataCallBack = null;
        private ObjectDelegate _OnNextDataCallBack = null;
        private UIAdventurePlayDialogControl mAdvPlayDialogControl = null;
        /// <summary>
        /// This holds the stage object of the last successful enter click, so the helper-recommend
        /// reply can replay that click with the same GameObject.
        /// </summary>
        private UIAdvStageObject mSelecedAdvStageObject = null;
        /// <summary>
        /// This is set only in "stageInfo" mode and is the stage passed on when an ally is chosen
        /// on the stage path.
        /// </summary>
        private StageData mTagStageData = null;
        /// <summary>
        /// Returns 0 whenever Param.objVal is not a StagePageData, for example in the event modes.
        /// </summary>
        public uint GetCampaignID() { StagePageData stagePageData = Param.objVal as StagePageData; return stagePageData == null ? 0 : stagePageData.PCampaingnId; }
        /// <summary>
        /// The dialog needs no server data before opening, so net loading ends at once through
        /// EndInitData.
        /// </summary>
        public override void StartNetData()
        {
            base.StartNetData();
            EndInitData();
        }

        private void EndInitData()
        {
            EndNetData();
        }
        /// <summary>
        /// This is the caller's returnObjCallBack in "stage" mode. It receives the clicked stage
        /// GameObject, and UIHandleEvent invokes it again after a helper-recommend reply.
        /// </summary>
        private DataReturnObjectCallback _OnStageItemClickCallBack = null;
        public override void OnOpenFrame()
        {
            base.OnOpenFrame();
            InitView();
        }

        /// <summary>
        /// This can run many times on the same frame, because the static openers call it again
        /// after swapping Param instead of reopening the view.
        /// </summary>
        public void InitView()
        {
            // This is reset to true on every init, and only the paid stage pick path sets it to
            // false before a friend is picked.
            mHelperIsFree = true;
            if (Frame.GameObject != null)
            {
                // If the frame has no UIAdventurePlayDialogControl, no callbacks are wired and no
                // panel opens.
                if ((mAdvPlayDialogControl = Frame.GameObject.GetComponent<UIAdventurePlayDialogControl>()) != null)
                {

                    //overridePlay
                    mAdvPlayDialogControl._OnClickLevelDetailsCloseButtonCallBack = OnClickLevelDetailsCloseButton;
                    mAdvPlayDialogControl._OnClickSelectedAllyButtonCallBack = OnClickSelectedAllyButton;
                    mAdvPlayDialogControl._OnClickStageEnterButtonCallBack = OnClickStageEnterButton;
                    mAdvPlayDialogControl._OnClickStageListCloseButtonCallBack = OnClickStageListCloseButton;
                    mAdvPlayDialogControl._OnClickStagePickAFriendButtonCallBack = OnClickStagePickAFriendButtonCallBack;
                    mAdvPlayDialogControl._OnClickPreMapRegionCallBack = OnClickPreMapRegion;
                    mAdvPlayDialogControl._OnClickNextMapRegionCallBack = OnClickNextMapRegion;
                    //event                  
                    mAdvPlayDialogControl._OnClickEventSelectedAllyButtonCallBack = OnClickSelectedEventAllyButton;
                    mAdvPlayDialogControl._OnClickEventLevelDetailsCloseButtonCallBack = OnClickEventLevelDetailsCloseButton;
                    mAdvPlayDialogControl._OnClickEventEnterButtonCallBack = OnClickEventEnterButton;
                    mAdvPlayDialogControl._OnClickEventListCloseButtonCallBack = OnClickEventListCloseButton;
                    mAdvPlayDialogControl._OnClickEventPickAFriendButtonCallBack = OnClickEventPickAFriendButtonCallBack;
                    mAdvPlayDialogControl._MoreHelpTimeFinishCallBack = OnMoreHelpTimeFinishCallBack;
                    mAdvPlayDialogControl._OnClickEventDiffEnterButtonCallBack = OnClickEventDiffEnterButtonCallBack;

                    // These are cleared on every init so a reused handler does not keep the
                    // delegates of an earlier stage page. Only the "stage" branch sets them again,
                    // so the event branch never reads objVal4 or objVal5.
                    _OnPreDataCallBack = null;
                    _OnNextDataCallBack = null;
                    var tagType = Param.strVal;
                    // Tags "stage", "event" and "eventInfo" come from the static openers in this
                    // class, and any other tag leaves the panels untouched.
                    if(tagType == "stage")
                    {
                        if (Param.objVal4 != null)
                        {
                            _OnPreDataCallBack = (ObjectDelegate)Param.objVal4;
                        }
                        if (Param.objVal5 != null)
                        {
                            _OnNextDataCallBack = (ObjectDelegate)Param.objVal5;
                        }
                        // A direct cast is used, so "stage" mode expects a non-null StagePageData
                        // in objVal.
                        StagePageData stagePageData = (StagePageData)Param.objVal;
                        _OnStageItemClickCallBack = Param.returnObjCallBack;
                        mAdvPlayDialogControl.OpenStageListDialog(stagePageData, stagePageData.PStageDataList, stagePageData.PCampaignName, StageAreaModel.Sington().PAdventureMapData.RoleAllStarCount);
                        PlayAnimation("UIAdventurePlayDialogView_StageList_OnLoad");
                        // Map dragging stays off while a list is open, and UnBindListener turns it
                        // back on.
                        EnableMapDrag(false);
                    }
                    else if (tagType == "stageInfo")
                    {                        
                        // An "as" cast is used, so a value that is not a StageData leaves
                        // mTagStageData null.
                        mTagStageData = Param.objVal as StageData;
                        mAdvPlayDialogControl.OpenStageInfoDialog(mTagStageData);
                        PlayAnimation("UIAdventurePlayDialogView_LevelDetails_OnLoad");
                    }
                    else if (tagType == "event")
                    {
                        List<EventData> eventsData= (List<EventData>)Param.objVal;
                        _OnEventItemClickCallBack = Param.returnObjCallBack;
                        var title = Param.strVal1;
                        mAdvPlayDialogControl.OpenEventListDialog(eventsData, StageAreaModel.Sington().PAdventureMapData.RoleAllStarCount, title);
                        EnableMapDrag(false);
                    }
                    else if (tagType == "eventInfo")
                    {
                        // This expects the layout that OpenEventInfoDialog packs: the event in
                        // objVal, friends in objVal1 and users in objVal3.
                        mCurrSelectedEventData = (EventData)Param.objVal;
                        List<PlayerData> friends = (List<PlayerData>)Param.objVal1;
                        List<UserObject> userList = (List<UserObject>)Param.objVal3;
                        mAdvPlayDialogControl.OpenEventInfoDialog(mCurrSelectedEventData, friends, userList);
                    }
                }
            }
        }

        /// <summary>
        /// This is the event-list counterpart of _OnStageItemClickCallBack. It is set from
        /// Param.returnObjCallBack in "event" mode and receives the clicked event GameObject.
        /// </summary>
        private DataReturnObjectCallback _OnEventItemClickCallBack = null;

        //当点击物品选中的
        private void OnClickSelectedAllyButtonCallBack(object stageData, object obj = null, object obj01 = null)
        {

            // obj01 tells what obj is. With "friend", obj is a UIShipHelper from the details
            // panel. With any other tag, such as "pickFriend", obj is taken as a UserObject. If no
            // usable helper is found, the select view gets null.
            string strTemp = string.Empty;
            UserObject tagUserObj = null;
            if (obj01 != null)
            {
                strTemp = obj01 as string;
            }
            if (obj != null && strTemp == "friend")
            {

                UIShipHelper shipHelper = obj as UIShipHelper;

                // The helper's user is accepted only if it exists, its object kind is not NONE and
                // it has a ship helper. Otherwise tagUserObj stays null.
                if (shipHelper != null && shipHelper.PUserObject != null && shipHelper.PUserObject.mObjectEnum != UserObject.OBJECT_ENUM.NONE && shipHelper.PUserObject.mHaveShipHelper)
                {
                    tagUserObj = shipHelper.PUserObject;
                }
            }
            else if (obj != null)
            {
                tagUserObj = obj as UserObject;
            }
            // The stage and helper are handed over through static fields, which are set before the
            // Show call. Then the details panel plays its unload animation.
            AUIAdventurePlaySelectView.stageData = stageData as StageData;
            AUIAdventurePlaySelectView.shipHelper = tagUserObj;
            AUIManager.Sington().Show(FrameDefine.UIAdventurePlaySelectView, true);
            PlayAnimation("UIAdventurePlayDialogView_LevelDetails_OnUnload");
        }

        private void OnClickStageEnterButton(UnityEngine.GameObject obj)
        {
            // This is cleared first, so a failed click leaves it null, which makes
            // OnMoreHelpTimeFinishCallBack do nothing.
            mSelecedAdvStageObject = null;
            if (obj == null)
            {
                return;
            }
            mSelecedAdvStageObject = obj.GetComponent<UIAdvStageObject>();
            if (mSelecedAdvStageObject == null)
            {
                return;
            }
            if (_OnStageItemClickCallBack != null)
            {
                _OnStageItemClickCallBack(obj);
            }
        }
        public bool mCanUpdateSeverData2 = false;
        private void OnMoreHelpTimeFinishCallBack(UnityEngine.GameObject obj)
        {
            // This only acts after a successful stage enter click has stored a stage object.
            if (mSelecedAdvStageObject == null)
            {
                return;
            }
            // The flag is raised before the request is sent, so that UIHandleEvent handles the
            // reply and replays the stage click.
            mCanUpdateSeverData2 = true;
            SendMsgMgr.Sington().SendHelperShipRecommend();
        }


        private void OnClickLevelDetailsCloseButton(UnityEngine.GameObject obj)
        {
            // Closing the details panel returns to the stage list by unloading one panel and
            // reloading the other.
            PlayAnimation("UIAdventurePlayDialogView_LevelDetails_OnUnload");
            PlayAnimation("UIAdventurePlayDialogView_StageList_OnLoad");
        }

        private void OnClickSelectedAllyButton(UnityEngine.GameObject obj)
        {

            // With no GameObject, null is passed still tagged "friend", so the ally callback hands
            // the select view a null helper.
            UIShipHelper shipHelper = null;
            if (obj != null)
            {
                shipHelper = obj.GetComponent<UIShipHelper>();
            }
            OnClickSelectedAllyButtonCallBack(mTagStageData, shipHelper,"friend");
        }

        private void OnClickStageListCloseButton(UnityEngine.GameObject obj)
        {
            // The view is hidden and the close event fired only when the unload animation
            // finishes, through _OnClickStageListCloseButton.
            PlayAnimation("UIAdventurePlayDialogView_StageList_OnUnload", _OnClickStageListCloseButton);
        }
        private void _OnClickStageListCloseButton()
        {
            UIManager.Instance.HideView(FrameDefine.UIAdventurePlayDialogView);
            EventMgr.Sington().FireEvent(EventDef.AD_STAGE_LIST_DIALOG_CLOSE, null, null);
        }

        /// <summary>
        /// This holds "stage" or "event" and tells OnPickFriendsViewCallBack which ally path to
        /// take after a friend is picked.
        /// </summary>
        private string mTagPickFriendType = string.Empty;
        private string mTagCurrNetLinkState = string.Empty;
        private void OnClickStagePickAFriendButtonCallBack(UnityEngine.GameObject obj)
        {
            // Picking a friend needs at least one entry in the friend dictionary. Otherwise only a
            // notification is shown.
            if (FriendModel.Sington().mFriendPropertyDic.Count <= 0)
            {
                NotificationMgr.Sington().ShowText("Adventrure_NeedFriends_Ntfctn");
                return;
            }

            // The cost confirmation dialog reports its result to OpenWillCostPearlDialogCallBack.
            UIMonetiaztionViewHandler.OpenWillCostPearlDialog(RoleModel.Sington().PickFriendCost, OpenWillCostPearlDialogCallBack, MoneyType.PEARL);
        }

        private void OpenWillCostPearlDialogCallBack(string msg)
        {
            // An empty reply, or any reply containing "close", counts as a cancel and does
            // nothing.
            if (msg != string.Empty && msg.Contains("close") == false)
            {
                //弹出获取信息框。
                mTagPickFriendType = "stage";
                // Having exactly the cost is enough: with Pearl 50 and PickFriendCost 50, the pick
                // view opens.
                if (RoleModel.Sington().Pearl >= RoleModel.Sington().PickFriendCost)
                {
                    // The helper is marked not free because this path is paid for in pearls.
                    // OnPickFriendsViewCallBack copies this onto the picked user.
                    mHelperIsFree = false;
                    UIPickFriendsHandler.OpenPickFriendsView(OnPickFriendsViewCallBack);
                    UIManager.Instance.HideView(FrameDefine.UIMonetiaztionView, "UIMonetiaztionView_OnUnload");
                }
                else
                {
                    var mTextTitle = StringManager.Sington().GetUIString("ADVENTRUE_D_PEARLS_TITLE");
                    var mTextCenter = StringManager.Sington().GetUIString("ADVENTRUE_D_PEARLS_CENTER");
                    var mTextBtn = StringManager.Sington().GetUIString("ADVENTRUE_D_PEARLS_BUTTON");
                    // With too few pearls, a prompt opens. Pressing its button reaches
                    // OnDialogButtonCallBack, which opens the pearl shop.
                    UIProptDialogHandler.OpenDialog(mTextCenter, mTextTitle, OnDialogButtonCallBack, mTextBtn);
                }
            }
        }

        private bool mHelperIsFree = true;
        private void OnPickFriendsViewCallBack(object obj)
        {
            if (obj != null)
            {
                // The picked value is expected to be a UserObject, because it is used right after
                // the "as" cast with no null check.
                UserObject userObject = obj as UserObject;
                userObject.mHelperIsFree = mHelperIsFree;
                // Any value other than "stage" goes to the event ally path.
                if (mTagPickFriendType == "stage")
                {
                    OnClickSelectedAllyButtonCallBack(mTagStageData, userObject, "pickFriend");
                }
                else
                {
                    OnClickEventSelectedAllyButtonCallBack(mDefficultyData, userObject, "pickFriend");
                }

            }

        }



        private void OnClickPreMapRegion(UnityEngine.GameObject obj)
        {
            if (_OnPreDataCallBack != null)
            {
                // The delegate gets this handler, which lets the caller swap Param and call
                // InitView with a neighbouring page.
                _OnPreDataCallBack(this);
            }
        }

        private void OnClickNextMapRegion(UnityEngine.GameObject obj)
        {
            if (_OnNextDataCallBack != null)
            {
                _OnNextDataCallBack(this);
            }
        }

        ////////////Event
        private void OnClickEventEnterButton(UnityEngine.GameObject obj)
        {
            if (obj == null)
            {
                return;
            }

            // Only GameObjects that carry a UIAdvEventObject are passed on to the caller's event
            // callback.
            UIAdvEventObject advEventObj = obj.GetComponent<UIAdvEventObject>();
            if (advEventObj == null)
            {
                return;
            }

            if (_OnEventItemClickCallBack != null)
            {
                _OnEventItemClickCallBack(obj);
            }
        }

        private void OnClickSelectedEventAllyButton(UnityEngine.GameObject obj)
        {
            if (obj == null)
            {
                return;
            }

            UIShipHelper shipHelper = obj.GetComponent<UIShipHelper>();
            if (shipHelper == null)
            {
                return;
            }
            OnClickEventSelectedAllyButtonCallBack(mDefficultyData, shipHelper, "friend");
        }

        private void OnClickEventDiffEnterButtonCallBack(UnityEngine.GameObject obj)
        {
            if (obj == null)
            {
                return;
            }
            // The difficulty comes from the clicked difficulty object itself, and no helper is
            // passed.
            UIAdvEventDiffObject advEventDiffObj = obj.GetComponent<UIAdvEventDiffObject>();
            if (advEventDiffObj == null || advEventDiffObj.PDefficultyData == null)
            {
                return;
            }
            {
                OnClickEventSelectedAllyButtonCallBack(advEventDiffObj.PDefficultyData, null, "friend");
            }
        }

        private EventData mCurrSelectedEventData = null;
        //点击事件列表界面关闭按钮
        private void OnClickEventListCloseButton(UnityEngine.GameObject obj)
        {
            // Unlike the stage list close, this hides the view at once, with no unload animation,
            // and fires the same close event.
            UIManager.Instance.HideView(FrameDefine.UIAdventurePlayDialogView);
            EventMgr.Sington().FireEvent(EventDef.AD_STAGE_LIST_DIALOG_CLOSE, null, null);
        }

        //点击事件详情界面关闭按钮
        private void OnClickEventLevelDetailsCloseButton(UnityEngine.GameObject obj)
        {
            // This only fires the info-close event and leaves the view open, so listeners decide
            // what happens next.
            EventMgr.Sington().FireEvent(EventDef.AD_STAGE_INFO_DIALOG_CLOSE, null, null);
        }

        //当点击请求好友帮助按钮。
        private void OnClickEventPickAFriendButtonCallBack(UnityEngine.GameObject obj)
        {
            // The type is set before the pearl check so a later pick goes to the event path. This
            // path has no friend-count check, no cost confirmation and does not change
            // mHelperIsFree.
            mTagPickFriendType = "event";
            if (RoleModel.Sington().Pearl >= RoleModel.Sington().PickFriendCost)
            {
                UIPickFriendsHandler.OpenPickFriendsView(OnPickFriendsViewCallBack);
            }
            else
            {
                var mTextTitle = StringManager.Sington().GetUIString("ADVENTRUE_D_PEARLS_TITLE");
                var mTextCenter = StringManager.Sington().GetUIString("ADVENTRUE_D_PEARLS_CENTER");
                var mTextBtn = StringManager.Sington().GetUIString("ADVENTRUE_D_PEARLS_BUTTON");
                UIProptDialogHandler.OpenDialog(mTextCenter, mTextTitle, OnDialogButtonCallBack, mTextBtn);
            }
        }

        private void OnDialogButtonCallBack(string msg)
        {
            // Any non-empty reply from the prompt opens the pearl shop view.
            if (msg != string.Empty)
            {
                UIShopViewHandler.OpenShopView(ShopItemType.ITEM_PEARL_VIEW);
            }
        }
        public override void BindListener()
        {
            base.BindListener();
            // Both events are handled in UIHandleEvent, but only while mCanUpdateSeverData2 is
            // raised.
            RegisterEvent(EventDef.NOTIFY_BATTLE_LIST);
            RegisterEvent(EventDef.FS_HELPER_SHIP_RECOMMAND);
        }

        public override void UnBindListener()
        {
            base.UnBindListener();
            UnRegisterEvent(EventDef.NOTIFY_BATTLE_LIST);
            UnRegisterEvent(EventDef.FS_HELPER_SHIP_RECOMMAND);
            // Map dragging is turned back on here, which pairs with the EnableMapDrag(false) calls
            // in the list modes.
            EnableMapDrag(true);
        }
        /////////////////////for Network
        //开启副本列表界面
        public static void OpenStagesInfoDialog(StagePageData stagePageData, DataReturnObjectCallback callsBack, ObjectDelegate preDataCallBack = null, ObjectDelegate nextDataCallBack = null)
        {
            // The dialog is hidden first, even when the campaign gate below refuses to open it.
            UIManager.Instance.HideView(FrameDefine.UIAdventurePlayDialogView);
            // Campaign ids below 7 open, unless the cheat flag is set: id 6 opens the list, while
            // id 7 shows the coming-soon notification.
            if (RoleModel.Sington().debugInGameCheats || stagePageData.PCampaingnId < 7)
            {
                ViewParam viewParam = new ViewParam();
                viewParam.strVal = "stage";
                viewParam.objVal = stagePageData;
                viewParam.objVal4 = preDataCallBack;
                viewParam.objVal5 = nextDataCallBack;
                viewParam.returnObjCallBack = callsBack;

                UIAdvPlayInfoDialogHandler advDia = (UIAdvPlayInfoDialogHandler)GuiMgr.Sington().GetGuiHandlerByName(FrameDefine.UIAdventurePlayDialogView);
                // A handler that still has a frame object is re-initialised in place with the new
                // Param. Otherwise the view is opened with viewParam.
                if (advDia!=null && advDia.Frame != null && advDia.Frame.GameObject != null)
                {
                    advDia.Param = viewParam;
                    advDia.InitView();
                }
                else
                {
                    UIManager.Instance.OpenView(FrameDefine.UIAdventurePlayDialogView, viewParam);
                }
                
            }
            else
            {
                NotificationMgr.Sington().ShowText("Adventure_Island_Coming_Soon_Ntfctn");
            }
        }


        
        /////////////////////for Network
        //开启事件列表界面
        public static void OpenEventsInfoDialog(List<EventData> events, DataReturnObjectCallback callsBack,string eventTitle="Event Island" ,ObjectDelegate preDataCallBack = null, ObjectDelegate nextDataCallBack = null)
        {
            UIManager.Instance.HideView(FrameDefine.UIAdventurePlayDialogView);
            // Event lists open only when the in-game cheat flag is set, and otherwise the
            // coming-soon notification is shown.
            if (RoleModel.Sington().debugInGameCheats)
            {

                ViewParam viewParam = new ViewParam();
                viewParam.strVal = "event";
                viewParam.strVal1 = eventTitle;
                viewParam.objVal = events;
                viewParam.objVal4 = preDataCallBack;
                viewParam.objVal5 = nextDataCallBack;
                viewParam.returnObjCallBack = callsBack;

                UIAdvPlayInfoDialogHandler advDia = (UIAdvPlayInfoDialogHandler)GuiMgr.Sington().GetGuiHandlerByName(FrameDefine.UIAdventurePlayDialogView);
                // Unlike the stage opener, this returns silently when no handler is registered
                // under the name.
                if (advDia == null)
                {
                    return;
                }
                if (advDia.Frame != null && advDia.Frame.GameObject != null)
                {
                    advDia.Param = viewParam;
                    advDia.InitView();
                }
                else
                {
                    UIManager.Instance.OpenView(FrameDefine.UIAdventurePlayDialogView, viewParam);
                }

            }
            else
            {
                NotificationMgr.Sington().ShowText("Adventure_Island_Coming_Soon_Ntfctn");
            }
        }

        public void ShowLevelDetailInfo()
        {
            PlayAnimation("UIAdventurePlayDialogView_LevelDetails_OnLoad");
        }

        private void EnableMapDrag(bool flag)
        {
            // This does nothing when the adventure map handler is not found.
            UIAdventrueHandler advHandler = GuiMgr.Sington().GetGuiHandlerByName(FrameDefine.UIAdventureNewView) as UIAdventrueHandler;
            if (advHandler == null)
            {
                return;
            }
            advHandler.SetAdvMapDrageRegionState(flag);
        }

        //////////////////////for Network..............Event
        public static void OpenEventInfoDialog(EventData defficultyData, List<PlayerData> friends, List<UserObject> userList)
        {
            // This opener has no hide step and no gate, and it needs the handler to be registered
            // already.
            ViewParam viewParam = new ViewParam();
            viewParam.strVal = "eventInfo";
            viewParam.objVal = defficultyData;
            viewParam.objVal1 = friends;
            viewParam.objVal3 = userList;
            UIAdvPlayInfoDialogHandler advDia = (UIAdvPlayInfoDialogHandler)GuiMgr.Sington().GetGuiHandlerByName(FrameDefine.UIAdventurePlayDialogView);
            if (advDia == null)
            {
                return;
            }
            if (advDia.Frame != null && advDia.Frame.GameObject != null)
            {
                advDia.Param = viewParam;
                advDia.InitView();
            }
            else
            {
                UIManager.Instance.OpenView(FrameDefine.UIAdventurePlayDialogView, viewParam);
            }
        }

        private DefficultyData mDefficultyData = null;

        //当点击物品选中的
        private void OnClickEventSelectedAllyButtonCallBack(object defficultyData, object obj = null, object obj01 = null)
        {
            // A direct cast is used, so null passes through to the check below while a value of
            // another type throws.
            DefficultyData difficultyData = (DefficultyData)defficultyData;
            if (difficultyData == null)
            {
                return;
            }
            // Locked difficulties are ignored without any message.
            if (difficultyData.HasUnlocked == false)
            {
                return;
            }
            // This shows a stamina purchase dialog when the cost exceeds the current stamina. A
            // cost of 10 with 9 stamina opens the dialog, while equal values start the battle.
            if (difficultyData.StaminaCost > RoleModel.Sington().Stamina)
            {
                //弹出购买体力。
                string localTextTitle = StringManager.Sington().GetUIString("ADVENTRUE_D_BUY_STAMINE_TITLE");
                string localTextCenter = StringManager.Sington().GetUIString("ADVENTRUE_D_STAMINE_CENTER");
                // The "{0}" in the localized text is replaced with the stamina recharge cost.
                localTextCenter = localTextCenter.Replace("{0}", RoleModel.Sington().RechargeStaminaCost.ToString());
                string localTextButton = StringManager.Sington().GetUIString("ADVENTRUE_D_STAMINE_BUTTON");
                localTextButton = RoleModel.Sington().RechargeStaminaCost.ToString();
                // The dialog's result is handled by
                // UIAdventrueHandler.OpenRestorePearlDialogCallBack, not by this class.
                UIMonetiaztionViewHandler.OpenRestorePearlDialog(localTextTitle, localTextCenter, localTextButton, UIAdventrueHandler.OpenRestorePearlDialogCallBack,MoneyType.PEARL);
            }
            else
            {
                UIAdventrueHandler advTemp = GuiMgr.Sington().GetGuiHandlerByName(FrameDefine.UIAdventureNewView) as UIAdventrueHandler;

                if (advTemp != null)
                {
                    // This raises the adventure handler's own update flag when that handler is
                    // found.
                    advTemp.mCanUpdateSeverData = true;
                }
                // The battle manager gets its mode, stage id, difficulty data and difficulty
                // level, and the battle model gets its stamina cost, before the begin request is
                // sent.
                BattleMgr.Sington().BattleMode = EnumBattleMode.BATTLE_MODE_EVENT;
                BattleMgr.Sington().StageId = difficultyData.PEventData.ID;

                BattleMgr.Sington().PDefficultyData = difficultyData;

                BattleMgr.Sington().EventDifficulty = difficultyData.PEventLeveType;
                BattleInfoModel.Sington().staminaCostInThisBattle = difficultyData.ConsumeStamina;
                // The event id and the difficulty, converted to uint, are sent to start the event
                // battle.
                SendMsgMgr.Sington().SendEventBegin(difficultyData.PEventData.ID, (uint)BattleMgr.Sington().EventDifficulty);
                UIGameMainHandler.mEnterSubMenuState = "";
            }
        }
        public override void UIHandleEvent(EventDef ev, LogicEvent le)
        {
            // The base handler always sees the event first, and the stage-click replay below
            // happens only while the flag is raised.
            base.UIHandleEvent(ev, le);
            if (mCanUpdateSeverData2 == false)
            {
                return;
            }
            // The flag is cleared on whichever registered event arrives first, so one request
            // allows one replay at most.
            mCanUpdateSeverData2 = false;
            if (ev == EventDef.NOTIFY_BATTLE_LIST)
            {
            }
            else if (ev == EventDef.FS_HELPER_SHIP_RECOMMAND)
            {
                if (_OnStageItemClickCallBack != null)
                {
                    // The stage click is replayed with the stored stage object. That object is
                    // non-null here because the flag is raised only after it was set.
                    _OnStageItemClickCallBack(mSelecedAdvStageObject.gameObject);
                }

            }
        }

        private void OnDialogCallBack(string str)
        {
            if (str == "Retry")
            {
                if (mTagCurrNetLinkState == "STAGE_AREA_INFO_RESPONSE")
                {
                    mCanUpdateSeverData2 = true;
                    SendMsgMgr.Sington().SendGetStageAreaInfo();
                }
                else if (mTagCurrNetLinkState == "NOTIFY_BATTLE_LIST")
                {
                    mCanUpdateSeverData2 = true;
                }
            }
        }
    }
}
