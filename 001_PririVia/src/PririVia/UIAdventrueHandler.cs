/*
 * Drives the adventure map screen: StartNetData asks the server for stage area info, and
 * UIHandleEvent walks the replies in a fixed chain (stage area info, then friend info, then helper
 * ship recommendation) before EndNetData ends loading. OnOpenFrame calls InitView, which wires the
 * map control's click callbacks to this handler. Clicking an island opens the stage list dialog,
 * whose previous and next buttons call back here to move between pages. Picking a stage checks
 * stars, unlock state and stamina, then asks for friend rankings, and OnGetFriendRanking shows
 * that stage in the play dialog. mCurrOpenStagePageData and mCurrStageData carry the chosen page
 * and stage between these callbacks.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using FireGui;
using ProtoBuf;

namespace PririVia
{
    class UIAdventrueHandler : GuiHandler
    {
        /// <summary>
        /// Adventure map data taken from StageAreaModel each time InitView runs; InitView reads its
        /// page list and its star total.
        /// </summary>
        private AdventureData mAdventureData = null;
        /// <summary>
        /// Map view component found on the frame's GameObject; several methods look it up again
        /// when it is still null instead of relying on InitView having set it.
        /// </summary>
        private UIAdventrueControl mAdventrueControl = null;
        /// <summary>
        /// Names the request whose reply failed, so OnDialogCallBack only resends when the failure
        /// came from the stage area info request.
        /// </summary>
        private string mTagCurrNetLinkState = string.Empty;
        /// <summary>
        /// Page shown in the stage list dialog; OnClickStageItem sets it, and OnToPreMapRegion and
        /// OnToNextMapRegion search for neighbours relative to it and then replace it.
        /// </summary>
        private StagePageData mCurrOpenStagePageData = null;
        /// <summary>
        /// Stage last picked in the stage list; OnStageItemClickCallBack sets it and
        /// OnGetFriendRanking passes it to the play dialog.
        /// </summary>
        private StageData mCurrStageData = null;

        public UIAdventrueHandler()
        {
            // TempBackButtonCallBack and the OpenSelectedPve methods open or hide the view by this
            // same name.
            mGuiName = FrameDefine.UIAdventureNewView;
        }

        public uint Stamine
        {
            // Read straight from RoleModel on every access; nothing is cached here.
            get { return RoleModel.Sington().Stamina; }
        }

        public uint MaxStamine
        {
            get { return RoleModel.Sington().MaxStamina; }
        }
       
        public override void StartNetData()
        {
            base.StartNetData();
            // First request of the load chain; its reply is handled in UIHandleEvent under
            // STAGE_AREA_INFO_RESPONSE.
            SendMsgMgr.Sington().SendGetStageAreaInfo();
        }

        //end net data
        private void EndInitData()
        {
            // Reached only when the helper ship recommendation reply arrives, the last step of the
            // chain.
            EndNetData();
        }

        public override void OnOpenFrame()
        {
            base.OnOpenFrame();

            InitView();

            // OpenSelectedPveInUGCScene sets hide3DScene; _OnClickBackButton checks the same flag
            // to turn the main camera back on, so the two stay paired.
            if (Param!=null && Param.hide3DScene)
            {
                //关闭主场景摄像机
                EventMgr.Sington().FireEvent(EventDef.MAIN_CAMERA_INACTIVE, null, null, 0, 0);
            }
        }

        private void InitView()
        {
            // OnClickEventItemCallBack and OpenSelectedPveFromOtherScene clear this same shared
            // state.
            UIGameMainHandler.mEnterSubMenuState = string.Empty;

            mAdventureData = StageAreaModel.Sington().PAdventureMapData;

            if ((mFrame != null) && (mFrame.GameObject != null))
            {
                mAdventrueControl = mFrame.GameObject.GetComponent<UIAdventrueControl>();
            }

            if (mAdventrueControl != null)
            {
                // OnClickStageItem handles stage clicks only while this is true;
                // _OnClickBackButton sets it false, so islands ignore clicks after leaving until
                // InitView runs again.
                mAdventrueControl.enableOpenList = true;

                mAdventrueControl._ClickAddStaminaButtonCallBack = OnClickAddStaminaButton;
                mAdventrueControl._ClickBackButtonCallBack = OnClickBackButton;

                mAdventrueControl._OnClickEventItemCallBack = OnClickEventItem;
                mAdventrueControl._OnClickStageItemCallBack = OnClickStageItem;

                // Clears any highlighted map before selection state is applied; the
                // AD_STAGE_LIST_DIALOG_CLOSE event does the same.
                mAdventrueControl.AllMapLoseActivity();

                //for pvp jump to pve
                ViewParam paramObj = Param;
                // boolVal1 is set by OpenSelectedPveInUGCScene, which also puts its stage in
                // BattleMgr; that stage is used to preselect its page and stage. The flag is
                // cleared afterwards so a later reopen with the same ViewParam does not select
                // again.
                if (paramObj != null && paramObj.boolVal1)
                {
                    StageData currStageData = BattleMgr.Sington().PStageData;

                    if (currStageData != null)
                    {
                        foreach (StagePageData spd in mAdventureData.PStagePageDataList)
                        {
                            // Pages are matched by campaign ID against the stage's MapID; e.g. a
                            // stage with MapID 3 and ID 12 marks page 3 and its stage 12 selected
                            // and every other page unselected. Stage flags inside other pages are
                            // left as they are.
                            if (currStageData.MapID == spd.PCampaingnId)
                            {
                                spd.PStagePageSelected = true;
                                foreach (StageData sd in spd.PStageDataList)
                                {
                                    if (sd != null && sd.ID == currStageData.ID)
                                    {
                                        sd.PCurrStageSelected = true;
                                    }
                                }
                            }
                            else
                            {
                                spd.PStagePageSelected = false;
                            }
                        }
                    }
                    paramObj.boolVal1 = false;
                }

                // Selection flags are written before the data is handed over, so the control
                // receives them already set.
                mAdventrueControl.PAdventureData = mAdventureData;
                
                // The star total shown comes from the adventure data's RoleAllStarCount, while the
                // unlock checks below compare against RoleModel's AllStarCount.
                mAdventrueControl.AdventureAllStar = mAdventureData.RoleAllStarCount;
            }

            // Load animation; the back button plays the matching unload animation.
            PlayAnimation("UIAdventureNewView_OnLoad");
        }

        private void OnClickAddStaminaButton(GameObject obj)
        {
            // Buying is refused at or above the cap; e.g. 120 stamina with a maximum of 120 shows
            // a notification instead of the dialog.
            if (RoleModel.Sington().Stamina>=RoleModel.Sington().MaxStamina)
            {
                NotificationMgr.Sington().ShowText("NOTIFICATION_ADVENTRURE_STAMIN_TO_TOP_NTFCTN_STRING");
                return;
            }

            string title = StringManager.Sington().GetUIString("ADVENTRUE_D_BUY_STAMINE_TITLE");
            string center = StringManager.Sington().GetUIString("ADVENTRUE_D_BUY_STAMINE_CENTER");
            string button = StringManager.Sington().GetUIString("ADVENTRUE_D_BUY_STAMINE_BUTTON");

            // The button ends up showing the numeric recharge cost, e.g. a cost of 50 shows "50".
            button = RoleModel.Sington().RechargeStaminaCost.ToString();

            UIMonetiaztionViewHandler.OpenRestorePearlDialog(title, center, button, OpenRestorePearlDialogCallBack, MoneyType.PEARL);
        }

        /// <summary>
        /// Handles the reply from the restore dialog: any reply containing "close" cancels.
        /// Otherwise, with enough pearls the stamina shop opens and the monetization view is
        /// hidden; with too few, a prompt offers the pearl shop. E.g. 30 pearls against a cost of
        /// 50 leads to the prompt.
        /// </summary>
        public static void OpenRestorePearlDialogCallBack(string msg)
        {
            if(msg.Contains("close"))
            {
                return;
            }

            // A balance exactly equal to the cost counts as enough.
            if (RoleModel.Sington().Pearl >= RoleModel.Sington().RechargeStaminaCost)
            {
                UIShopViewHandler.OpenShopView(ShopItemType.ITEM_STAMINA_VIEW);

                UIManager.Instance.HideView(FrameDefine.UIMonetiaztionView,"UIMonetiaztionView_OnUnload");

                return;
            }
            
            //if here mean not enough pearl
            string title = StringManager.Sington().GetUIString("ADVENTRUE_D_PEARLS_TITLE");
            string center = StringManager.Sington().GetUIString("ADVENTRUE_D_PEARLS_CENTER");
            string button = StringManager.Sington().GetUIString("ADVENTRUE_D_PEARLS_BUTTON");

            // OnEnterMarketBuyPearl handles this prompt's reply.
            UIProptDialogHandler.OpenDialog(center, title, OnEnterMarketBuyPearl, button, string.Empty);
        }

        /// <summary>
        /// An empty reply is treated as dismissal; any other string opens the pearl shop.
        /// </summary>
        public static void OnEnterMarketBuyPearl(string str)
        {
            if (str != string.Empty)
            {
                UIShopViewHandler.OpenShopView(ShopItemType.ITEM_PEARL_VIEW);
            }
        }

        /// <summary>
        /// Same rule as OnEnterMarketBuyPearl, but opens the shop on its full listing.
        /// </summary>
        private void OnGoToShopBtnClicked(string msg)
        {
            if(msg!=string.Empty)
            {
                UIShopViewHandler.OpenShopView(ShopItemType.ITEM_ALL_VIEW);
            }
        }

        private void OnClickBackButton(GameObject obj)
        {
            // The rest of the exit runs in _OnClickBackButton, handed to PlayAnimation as its
            // callback.
            PlayAnimation("UIAdventureNewView_OnUnload", _OnClickBackButton);
        }

        private void _OnClickBackButton()
        {
            // Mirrors OnOpenFrame: the main camera is turned back on only when this view's Param
            // asked for it to be hidden.
            if (Param != null && Param.hide3DScene)
            {
                //开启主场景摄像机
                EventMgr.Sington().FireEvent(EventDef.MAIN_CAMERA_ACTIVE, null, null, 0, 0);
            }

            // Any open play dialog is hidden before the main view is opened.
            UIManager.Instance.HideView(FrameDefine.UIAdventurePlayDialogView);
            UIManager.Instance.OpenView(FrameDefine.UIGameMain);

            //status set back
            if (mAdventrueControl != null)
            {
                // Resetting these stops stage clicks from opening the list while the view is away;
                // InitView turns enableOpenList on again.
                mAdventrueControl.enableOpenList = false;
                mAdventrueControl.mNeedMoveTime = 0f;
            }

            //refreshUGCDoly object Positoin
            CameraAttachManager.Singtion().SetUGCDollyObjectPosition();
        }

        //set Map Region Drag Drop Texture can Touch
        public void SetAdvMapDrageRegionState(bool state)
        {
            // Does nothing when the frame is not loaded; otherwise the control is looked up if
            // needed and the flag is written straight onto the drag region's UIMapDrageControl.
            if ((mFrame == null)
                || (mFrame.GameObject == null))
            {
                return;
            }

            if (mAdventrueControl == null)
            {
                mAdventrueControl = mFrame.GameObject.GetComponent<UIAdventrueControl>();
            }

            if (mAdventrueControl != null)
            {
                UIMapDrageControl tmpCom =
                  mAdventrueControl.Adventure_Map_Drag_Region_Texture.GetComponent<UIMapDrageControl>();

                if (tmpCom != null)
                {
                    tmpCom.mOpenMapDrag = state;
                }
            }
        }

        //事件节点数据
        private void OnClickEventItem(GameObject obj)
        {
            if (obj == null)
            {
                return;
            }

            // Fallback title used when the clicked object has no UIMapControl.
            string tagLabelValue = "Event Island";
            UIMapControl objCtr = obj.GetComponent<UIMapControl>();
            if (objCtr != null)
            {
                tagLabelValue = objCtr.event_title_Label.text;
            }

            // Objects whose name contains this region marker use event list key 3; every other
            // event island uses key 2. A missing key logs an error and opens nothing.
            if (obj.name.Contains("map_index05_region"))
            {
                if (!(StageAreaModel.Sington().PAdventureEventListDic.ContainsKey(3)))
                {
                    Debug.LogError("PAdventureEventListDic[3] Not Valid.");
                    return;
                }
                List<EventData> eventList = StageAreaModel.Sington().PAdventureEventListDic[3];

                UIAdvPlayInfoDialogHandler.OpenEventsInfoDialog(eventList, OnClickEventItemCallBack, tagLabelValue);
            }
            else
            {
                if (!(StageAreaModel.Sington().PAdventureEventListDic.ContainsKey(2)))
                {
                    Debug.LogError("PAdventureEventListDic[2] Not Valid");
                    return;
                }
                List<EventData> eventList = StageAreaModel.Sington().PAdventureEventListDic[2];

                UIAdvPlayInfoDialogHandler.OpenEventsInfoDialog(eventList, OnClickEventItemCallBack, tagLabelValue);
            }
        }

        private void OnClickEventItemCallBack(object obj)
        {
            if (obj == null)
            {
                return;
            }

            // The dialog hands back the chosen item as an object; it is cast to GameObject and
            // must carry a UIAdvEventObject with event data to go further.
            GameObject selectedGameObj = (GameObject)obj;
            UIAdvEventObject eventObj = selectedGameObj.GetComponent<UIAdvEventObject>();
            if ((eventObj == null)
                || (eventObj.PEventData == null))
            {
                return;
            }

            // Stars are compared with the player's total; e.g. needing 12 with 10 earned shows the
            // notification and stops.
            if (eventObj.PEventData.StarsUnlock > RoleModel.Sington().AllStarCount)
            {
                NotificationMgr.Sington().ShowText("Adventrure_InsufficientStarsUnlockStage_Ntfctn");
                return;
            }

            //force to buy stamina
            if (eventObj.PEventData.ConsumeStamina > RoleModel.Sington().Stamina)
            {
                // Only a cost strictly greater than current stamina forces the buy dialog, so a
                // cost of 6 with 6 stamina goes through. The text's {0} is filled with the
                // recharge cost, and the reply goes to OpenRestorePearlDialogCallBack.
                string title = StringManager.Sington().GetUIString("ADVENTRUE_D_BUY_STAMINE_TITLE");
                string center = StringManager.Sington().GetUIString("ADVENTRUE_D_STAMINE_CENTER");
                center = center.Replace("{0}", RoleModel.Sington().RechargeStaminaCost.ToString());

                string button = StringManager.Sington().GetUIString("ADVENTRUE_D_STAMINE_BUTTON");
                button = RoleModel.Sington().RechargeStaminaCost.ToString();

                UIMonetiaztionViewHandler.OpenRestorePearlDialog(title, center, button, OpenRestorePearlDialogCallBack, MoneyType.PEARL);
                return;
            }

            // The rank list is stored on the event data as well as passed to the dialog, and the
            // user list passed along is always empty.
            List<PlayerData> eventPlayerList = FriendsMgr.Sington().GetEventRankListByEventID(eventObj.PEventData);
            List<UserObject> tempUserList = new List<UserObject>();

            eventObj.PEventData.mEventAllPlayerList = eventPlayerList;
            UIAdvPlayInfoDialogHandler.OpenEventInfoDialog(eventObj.PEventData, eventPlayerList, tempUserList);

            UIGameMainHandler.mEnterSubMenuState = string.Empty;
        }

        private void OnClickStageItem(GameObject obj)
        {
            if (obj == null)
            {
                return;
            }

            // Clicks are ignored while enableOpenList is false; a missing control does not block
            // them.
            if ((mAdventrueControl != null)
                && (!mAdventrueControl.enableOpenList)
                )
            {
                return;
            }

            UIMapControl objCtr = obj.GetComponent<UIMapControl>();
            if ((objCtr == null)
                || (objCtr.PStagePageData == null)
                )
            {
                return;
            }

            // A locked page only shows a notification and opens no dialog.
            if (!(objCtr.PStagePageData.StagePageUnLock))
            {
                NotificationMgr.Sington().ShowText("Adventure_UnlockIsland_Ntfctn");
                return;
            }

            //try get preMap and NextMap
            bool isFindPreMap = false;
            // Neighbour search over unlocked pages only, for the nearest lower and nearest higher
            // campaign IDs. The starting bounds mean a previous page needs an ID above 0 and a
            // next page an ID below 100. E.g. unlocked pages 1, 2, 4, 5 around current page 3 give
            // previous 2 and next 4, with both flags true.
            uint lastPreMapID = 0;
            bool isFindNextMap = false;
            uint lastNextMapID = 100;

            mCurrOpenStagePageData = objCtr.PStagePageData;

            AdventureData currAdvData = StageAreaModel.Sington().PAdventureMapData;
            foreach (StagePageData tmpSPage in currAdvData.PStagePageDataList)
            {
                if ((tmpSPage != null)
                    && (tmpSPage.StagePageUnLock))
                {
                    if (tmpSPage.PCampaingnId > mCurrOpenStagePageData.PCampaingnId)
                    {
                        if ( tmpSPage.PCampaingnId < lastNextMapID)
                        {
                            isFindNextMap = true;
                            lastNextMapID = tmpSPage.PCampaingnId;
                        }
                    }

                    if (tmpSPage.PCampaingnId < mCurrOpenStagePageData.PCampaingnId )
                    {
                        if (tmpSPage.PCampaingnId > lastPreMapID)
                        {
                            isFindPreMap = true;
                            lastPreMapID = tmpSPage.PCampaingnId;
                        }
                    }
                }
            }
            // The flags are stored on the page before the dialog opens with it, with
            // OnToPreMapRegion and OnToNextMapRegion given as its previous and next callbacks.
            mCurrOpenStagePageData.canOpenNextMapList = isFindNextMap;
            mCurrOpenStagePageData.canOpenPreMapList = isFindPreMap;
            //select stage callBack
            UIAdvPlayInfoDialogHandler.OpenStagesInfoDialog(mCurrOpenStagePageData, OnStageItemClickCallBack, OnToPreMapRegion, OnToNextMapRegion);
        }

        private void OnStageItemClickCallBack(object obj)
        {
            if (obj == null)
            {
                return;
            }
            GameObject selectedGameObj = (GameObject)obj;

            UIAdvStageObject stageObj = selectedGameObj.GetComponent<UIAdvStageObject>();
            if (stageObj == null)
            {
                return;
            }

            // Stored before the checks below, so it names the last clicked stage even when a check
            // stops the flow.
            mCurrStageData = stageObj.PStageData;
            if(mCurrStageData == null)
            {
                return;
            }

            // Checks run in this order: stars, then unlock state, then stamina; the first failing
            // check decides the message.
            if (mCurrStageData.StarsUnlock > RoleModel.Sington().AllStarCount)
            {
                NotificationMgr.Sington().ShowText("Adventrure_InsufficientStarsUnlockStage_Ntfctn");
                return;
            }

            if (!(mCurrStageData.StageOpenStage))
            {
                NotificationMgr.Sington().ShowText("Adventrure_NormalUnlockStage_Ntfctn");
                return;
            }

            //force to buy stamina
            if (mCurrStageData.ConsumeStamina > RoleModel.Sington().Stamina)
            {
                // Same buy-stamina dialog as for events: only a cost strictly above current
                // stamina triggers it, and {0} in the text becomes the recharge cost.
                string title = StringManager.Sington().GetUIString("ADVENTRUE_D_BUY_STAMINE_TITLE");
                string center = StringManager.Sington().GetUIString("ADVENTRUE_D_STAMINE_CENTER");
                center = center.Replace("{0}", RoleModel.Sington().RechargeStaminaCost.ToString());
                
                string button = StringManager.Sington().GetUIString("ADVENTRUE_D_STAMINE_BUTTON");
                button = RoleModel.Sington().RechargeStaminaCost.ToString();

                UIMonetiaztionViewHandler.OpenRestorePearlDialog(title, center, button, OpenRestorePearlDialogCallBack, MoneyType.PEARL);
                return;
            }

            // Only requests the ranking; OnGetFriendRanking later shows the play dialog and reads
            // mCurrStageData for the stage.
            CSFriendMsgHelper.Sington().GetStageFriendRanking(mCurrStageData.ID);
        }

        public void OnGetFriendRanking()
        {
            // Packs the current stage under the "stageInfo" tag for the play dialog.
            ViewParam temp = new ViewParam();
            temp.strVal = "stageInfo";
            temp.objVal = mCurrStageData;

            UIAdvPlayInfoDialogHandler currentHandler = GuiMgr.Sington().GetGuiHandlerByName(FrameDefine.UIAdventurePlayDialogView) as UIAdvPlayInfoDialogHandler;
            if (currentHandler == null)
            {
                return;
            }

            // If the play dialog's frame is already loaded, it is refreshed in place with the new
            // Param; otherwise the view is opened with it.
            if ((currentHandler.Frame != null)
                && (currentHandler.Frame.GameObject != null)
                )
            {
                currentHandler.Param = temp;
                currentHandler.InitView();

                return;
            }
            UIManager.Instance.OpenView(FrameDefine.UIAdventurePlayDialogView, temp);
        }

        /// <summary>
        /// Moves the stage dialog to the nearest page with a lower campaign ID. The first search
        /// ignores lock state, so if that nearest page is locked nothing changes, even when an
        /// older unlocked page exists. For the new page, the neighbour flags are recomputed over
        /// unlocked pages, the map highlights the page, and it becomes mCurrOpenStagePageData
        /// before the dialog reopens.
        /// </summary>
        public void OnToPreMapRegion(object currStageData)
        {
            if (mCurrOpenStagePageData == null)
            {
                return;
            }

            StagePageData preStageData = null;
            uint lastPreMapID = 0;
            AdventureData currAdvData = StageAreaModel.Sington().PAdventureMapData;
            foreach (StagePageData tmpSPage in currAdvData.PStagePageDataList)
            {
                if ((tmpSPage != null)
                    && (tmpSPage.PCampaingnId < mCurrOpenStagePageData.PCampaingnId)
                    && (tmpSPage.PCampaingnId > lastPreMapID))
                {
                    preStageData = tmpSPage;
                    lastPreMapID = tmpSPage.PCampaingnId;
                }
            }

            if (preStageData == null)
            {
                return;
            }

            // Same neighbour scan as OnClickStageItem, now centred on the new page; e.g. unlocked
            // pages 1, 2, 4 with new page 2 give previous 1 and next 4.
            bool isFindPreMap = false;
            uint lastPreMapIDTmp = 0;

            bool isFindNextMap = false;
            uint lastNextMapID = 100;

            foreach (StagePageData tmpSPage in currAdvData.PStagePageDataList)
            {
                if ((tmpSPage != null)
                    && (tmpSPage.StagePageUnLock))
                {
                    if (tmpSPage.PCampaingnId > preStageData.PCampaingnId)
                    {
                        if (tmpSPage.PCampaingnId < lastNextMapID)
                        {
                            isFindNextMap = true;
                            lastNextMapID = tmpSPage.PCampaingnId;
                        }
                    }

                    if (tmpSPage.PCampaingnId < preStageData.PCampaingnId)
                    {
                        if (tmpSPage.PCampaingnId > lastPreMapIDTmp)
                        {
                            isFindPreMap = true;
                            lastPreMapIDTmp = tmpSPage.PCampaingnId;
                        }
                    }
                }
            }


            if ((preStageData != null)
                 && (preStageData.StagePageUnLock))
            {
                if (mAdventrueControl == null)
                {
                    // Looked up here if still null; mFrame must be loaded at this point.
                    mAdventrueControl = mFrame.GameObject.GetComponent<UIAdventrueControl>();
                }

                if (mAdventrueControl != null)
                {
                    mAdventrueControl.OnSelectedStageMapByData(preStageData);
                }

                preStageData.canOpenNextMapList = isFindNextMap;
                preStageData.canOpenPreMapList = isFindPreMap;
                // Making it current lets repeated previous clicks keep stepping down one page at a
                // time.
                mCurrOpenStagePageData = preStageData;

                //select stage callBack
                UIAdvPlayInfoDialogHandler.OpenStagesInfoDialog(preStageData, OnStageItemClickCallBack, OnToPreMapRegion, OnToNextMapRegion);
            }
        }

        /// <summary>
        /// Mirror of OnToPreMapRegion toward the nearest higher campaign ID; only IDs below 100 are
        /// considered, and a locked nearest page stops the move.
        /// </summary>
        public void OnToNextMapRegion(object currStageData)
        {
            if (mCurrOpenStagePageData == null)
            {
                return;
            }

            StagePageData nextStageData = null;
            uint lastNextMapID = 100;
            AdventureData currAdvData = StageAreaModel.Sington().PAdventureMapData;
            foreach (StagePageData tmpSPage in currAdvData.PStagePageDataList)
            {
                if ((tmpSPage != null)
                    && (tmpSPage.PCampaingnId > mCurrOpenStagePageData.PCampaingnId))
                {
                    if (tmpSPage.PCampaingnId < lastNextMapID)
                    {
                        nextStageData = tmpSPage;
                        lastNextMapID = tmpSPage.PCampaingnId;
                    }
                }
            }

            if (nextStageData == null)
            {
                return;
            }

            bool isFindPreMap = false;
            uint lastPreMapIDTmp = 0;

            bool isFindNextMap = false;
            // Starting bound 100 again limits the next-page search to IDs below 100.
            uint lastNextMapIDTmp = 100;

            foreach (StagePageData tmpSPage in currAdvData.PStagePageDataList)
            {
                if ((tmpSPage != null)
                    && (tmpSPage.StagePageUnLock))
                {
                    if (tmpSPage.PCampaingnId > nextStageData.PCampaingnId)
                    {
                        if (tmpSPage.PCampaingnId < lastNextMapIDTmp)
                        {
                            isFindNextMap = true;
                            lastNextMapIDTmp = tmpSPage.PCampaingnId;
                        }
                    }

                    if (tmpSPage.PCampaingnId < nextStageData.PCampaingnId)
                    {
                        if (tmpSPage.PCampaingnId > lastPreMapIDTmp)
                        {
                            isFindPreMap = true;
                            lastPreMapIDTmp = tmpSPage.PCampaingnId;
                        }
                    }
                }
            }

            if ((nextStageData != null)
                && (nextStageData.StagePageUnLock)
                )
            {
                if (mAdventrueControl == null)
                {
                    // Same lazy lookup as in OnToPreMapRegion; mFrame must be loaded.
                    mAdventrueControl = mFrame.GameObject.GetComponent<UIAdventrueControl>();
                }

                if (mAdventrueControl != null)
                {
                    mAdventrueControl.OnSelectedStageMapByData(nextStageData);
                }

                nextStageData.canOpenNextMapList = isFindNextMap;
                nextStageData.canOpenPreMapList = isFindPreMap;
                // Making it current lets the next step start from this page.
                mCurrOpenStagePageData = nextStageData;

                //select stage callBack
                UIAdvPlayInfoDialogHandler.OpenStagesInfoDialog(nextStageData, OnStageItemClickCallBack, OnToPreMapRegion, OnToNextMapRegion);
            }
        }

        /// <summary>
        /// Closes without the unload animation: hides this view, drops its event listeners, then
        /// opens the main view.
        /// </summary>
        private void TempBackButtonCallBack(GameObject obj)
        {
            UIManager.Instance.HideView(FrameDefine.UIAdventureNewView);
            UnBindListener();
            UIManager.Instance.OpenView(FrameDefine.UIGameMain);
        }

        /// <summary>
        /// Entry point from a scene other than the UGC scene. It records the stage in BattleMgr,
        /// sets mInitUI to this view and starts loading the UGC level.
        /// </summary>
        public static void OpenSelectedPveFromOtherScene(StageData stageData)
        {
            if (stageData == null)
            {
                return;
            }

            BattleMgr.Sington().StageShipHelper = null;
            BattleMgr.Sington().PStageData = stageData;
            BattleMgr.Sington().StageId = stageData.ID;

            UIGameMainHandler.mEnterSubMenuState = string.Empty;

            BattleMgr.Sington().PReturnAdvFromBattleScene = true;

            UgcMgr.Sington().mInitUI = FrameDefine.UIAdventureNewView;
            LoadingProcessManager.Sington().BeforeStartLoading(Game.Sington().LoadUGCLevel);
        }

        /// <summary>
        /// Entry point while already in the UGC scene. It records the stage in BattleMgr and opens
        /// this view with hide3DScene, so the main camera is turned off, and with boolVal1, so
        /// InitView preselects the stage's page and stage.
        /// </summary>
        public static void OpenSelectedPveInUGCScene(StageData stageData)
        {
            if(stageData == null)
            {
                return;
            }

            BattleMgr.Sington().StageShipHelper = null;
            BattleMgr.Sington().PStageData = stageData;
            BattleMgr.Sington().StageId = stageData.ID;


            //if the first time, need to open other page or not
            ViewParam tt = new ViewParam();
            tt.hide3DScene = true;
            tt.boolVal1 = true;
            //if not ,then directed to detail
            UIManager.Instance.OpenView(FrameDefine.UIAdventureNewView, tt);
        }

        //UIHandleEvent
        public override void UIHandleEvent(EventDef ev, LogicEvent le)
        {
            base.UIHandleEvent(ev, le);
             
            if (ev == EventDef.TEMP_CLOSE_ADVENTUREUI)
            {
                // Runs once, only while mFirstEnterUgcScene is set; the flag is cleared right
                // after.
                if (UgcMgr.Sington().mFirstEnterUgcScene)
                {
                    TempBackButtonCallBack(null);
                    UgcMgr.Sington().mFirstEnterUgcScene = false;
                }
                return;
            }

            if (ev == EventDef.AD_STAGE_LIST_DIALOG_CLOSE)
            {
                // When the list dialog closes, map highlighting is cleared; the control is looked
                // up if needed and mFrame must be loaded.
                if (mAdventrueControl == null)
                {
                    mAdventrueControl = mFrame.GameObject.GetComponent<UIAdventrueControl>();
                }

                if (mAdventrueControl != null)
                {
                    mAdventrueControl.AllMapLoseActivity();
                }

                return;
            }

            // Returns early so this event does not reach the server-data gate below.
            if (ev == EventDef.AD_STAGE_INFO_DIALOG_CLOSE)
            {
                return;
            }
           
            //进入战斗请求消息返回后 关闭界面
            if (ev == EventDef.STAGE_BEGIN_RESPONSE)
            {
                // An IntParam0 of 0 is taken as success; only then is the play dialog hidden.
                if (le.IntParam0 == 0)
                {
                    UIManager.Instance.HideView(FrameDefine.UIAdventurePlayDialogView);
                }
            }
            else if(ev == EventDef.EVENT_BEGIN_RESPONSE)
            {
                if (le.IntParam0 == 0)
                {
                    UIManager.Instance.HideView(FrameDefine.UIAdventurePlayDialogView);
                }
            }
            else if(ev == EventDef.RECHARGE_STAMINA_CALL_BACK)
            {
            }

            //other responce
            if (!mCanUpdateSeverData)
            {
                return;
            }
            // The flag is cleared before any branch, so each reply is handled once; every event
            // that gets this far clears it, not only the three below. Each successful step sets it
            // back to true just before sending the next request.
            mCanUpdateSeverData = false;

            if (ev == EventDef.STAGE_AREA_INFO_RESPONSE)
            {
                // On failure the chain stops with the flag false until OnDialogCallBack retries.
                if (le.IntParam0 == 0)
                {
                    mCanUpdateSeverData = true;
                    SendMsgMgr.Sington().SendGetFriendInfo();
                }
                else
                {
                    mTagCurrNetLinkState = "STAGE_AREA_INFO_RESPONSE";
                    UICommonHandler.OpenConnectionTimedOutDialog(OnDialogCallBack);
                }
            }
            else if (ev == EventDef.GET_FRIEND_INFO_RESPONSE)
            {
                mCanUpdateSeverData = true;
                SendMsgMgr.Sington().SendHelperShipRecommend();
            }
            else if (ev == EventDef.FS_HELPER_SHIP_RECOMMAND)
            {
                // Last step: the flag stays false, so later replies are ignored.
                EndInitData();
            }
        }

        //数据请求错误 UINetPromptDialogOne
        private void OnDialogCallBack(string str)
        {
            // Only a "Retry" reply after a stage area failure reopens the gate and restarts the
            // chain from its first request; any other reply leaves loading stopped.
            if ((str == "Retry")
                && (mTagCurrNetLinkState == "STAGE_AREA_INFO_RESPONSE")
                )
            {
                mCanUpdateSeverData = true;
                SendMsgMgr.Sington().SendGetStageAreaInfo();
            }
        }

        /// <summary>
        /// Registers 15 events; UnBindListener removes the same 15, so keep both lists in step when
        /// adding one.
        /// </summary>
        public override void BindListener()
        {
            base.BindListener();

            RegisterEvent(EventDef.STAGE_AREA_INFO_RESPONSE);
            RegisterEvent(EventDef.STAGE_BEGIN_RESPONSE);
            RegisterEvent(EventDef.EVENT_BEGIN_RESPONSE);
            RegisterEvent(EventDef.TEMP_CLOSE_ADVENTUREUI);
            RegisterEvent(EventDef.CLOSE_BATTLE_LOG_VIEW);
            RegisterEvent(EventDef.OPEN_BATTLE_LOG_VIEW);
            RegisterEvent(EventDef.SELECTED_BATTLE_ITEM_FROM_LIST);
            RegisterEvent(EventDef.ADV_DIALOG_EVENT_DATA);
            RegisterEvent(EventDef.ADV_DIALOG_PVP_DATA);
            RegisterEvent(EventDef.ADV_DIALOG_STAGE_DATA);
            RegisterEvent(EventDef.AD_STAGE_LIST_DIALOG_CLOSE);
            RegisterEvent(EventDef.AD_STAGE_INFO_DIALOG_CLOSE);
            RegisterEvent(EventDef.RECHARGE_STAMINA_CALL_BACK);

            RegisterEvent(EventDef.GET_FRIEND_INFO_RESPONSE);
            RegisterEvent(EventDef.FS_HELPER_SHIP_RECOMMAND);
        }

        public override void UnBindListener()
        {
            base.UnBindListener();

            UnRegisterEvent(EventDef.STAGE_AREA_INFO_RESPONSE);
            UnRegisterEvent(EventDef.STAGE_BEGIN_RESPONSE);
            UnRegisterEvent(EventDef.EVENT_BEGIN_RESPONSE);
            UnRegisterEvent(EventDef.TEMP_CLOSE_ADVENTUREUI);
            UnRegisterEvent(EventDef.CLOSE_BATTLE_LOG_VIEW);
            UnRegisterEvent(EventDef.OPEN_BATTLE_LOG_VIEW);
            UnRegisterEvent(EventDef.SELECTED_BATTLE_ITEM_FROM_LIST);
            UnRegisterEvent(EventDef.ADV_DIALOG_EVENT_DATA);
            UnRegisterEvent(EventDef.ADV_DIALOG_PVP_DATA);
            UnRegisterEvent(EventDef.ADV_DIALOG_STAGE_DATA);
            UnRegisterEvent(EventDef.AD_STAGE_LIST_DIALOG_CLOSE);
            UnRegisterEvent(EventDef.AD_STAGE_INFO_DIALOG_CLOSE);
            UnRegisterEvent(EventDef.RECHARGE_STAMINA_CALL_BACK);
            UnRegisterEvent(EventDef.GET_FRIEND_INFO_RESPONSE);
            UnRegisterEvent(EventDef.FS_HELPER_SHIP_RECOMMAND);
        }
    }
}
