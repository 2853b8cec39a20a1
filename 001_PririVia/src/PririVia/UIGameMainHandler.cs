/*
 * Runs the main in-game menu screen over the harbour scene. When it opens, it plays the enter
 * animation chosen by the static sub-menu state and finds or adds the UIGameMainControl component.
 * It hands that component a delegate for every button, then disables the achievement, daily task
 * and battle log buttons until their systems unlock. Building picks arrive as UGC_SELECT_OBJ and
 * UGC_UPDATE_UI_BUTTONS events, and SetBtnStateBySelectedBuilding stores the picked building and
 * its object in fields. The info, upgrade, collect, cancel and speed-up callbacks read those
 * fields later. Purchase flows open a monetization dialog whose string callback either aborts on
 * "close" or checks pearls before sending a request or routing to the shop. Role info is requested
 * in StartNetData, and the GET_ROLE_INFO reply either ends the net-data phase or shows a timeout
 * dialog whose Retry sends the request again.
 */
using System;
using System.Collections.Generic;
using dataconfig;
using static PririVia.EnumDef;
using FireEngine;
using UnityEngine;
namespace PririVia
{
/// <summary>
/// Handler for the frame named FrameDefine.UIGameMain; OnClickFleetButtonCallBack finds the live
/// instance through GuiMgr by that same name.
/// </summary>
internal class UIGameMainHandler : GuiHandler
	{    
        /// <summary>
        /// Read by InitView on every open: "ugc", "fleet" and "upgrade" each fire their own
        /// sub-menu enter animation event, and any other value, including the empty default, fires
        /// the normal one. Nothing in this class assigns it, so a value persists across opens until
        /// other code changes it.
        /// </summary>
        public static string mEnterSubMenuState = string.Empty;

        /// <summary>
        /// Component on the frame's GameObject that owns the buttons and effects; found or added in
        /// InitView and again in some event branches, and null-checked before each use because
        /// events can arrive before InitView has bound it.
        /// </summary>
        public UIGameMainControl mGameMainControl;
        /// <summary>
        /// Selected building data and its scene object, always written together at the end of
        /// SetBtnStateBySelectedBuilding; the building action callbacks read mCurSelectedBuilding,
        /// and mCurSelectedObj is compared with a newly picked object to decide whether the display
        /// must switch buildings.
        /// </summary>
        private UgcBuildingInfo mCurSelectedBuilding;
        private GameObject mCurSelectedObj;
        /// <summary>
        /// Cached component of the selected building's scene object, looked up again on each
        /// speed-up step so the cost shown and the cost checked come from a fresh lookup.
        /// </summary>
        private UgcBuildingComp mUgcBuildingComp;
        /// <summary>
        /// Records which request failed when the timeout dialog opened; OnDialogCallBack resends
        /// only when it holds "GET_ROLE_INFO", and it is never cleared afterwards.
        /// </summary>
        private string mTagCurrNetLinkState = string.Empty;
        
        /// <summary>
        /// mGuiName is the key GuiMgr uses to find this handler, so it must match
        /// FrameDefine.UIGameMain.
        /// </summary>
        public UIGameMainHandler()
		{
            mGuiName = FrameDefine.UIGameMain;
		}

        /// <summary>
        /// Sends three requests when the frame's net-data phase starts; only the role info reply is
        /// handled in this class (GET_ROLE_INFO in UIHandleEvent), and that reply is what ends the
        /// phase through EndInitData.
        /// </summary>
        public override void StartNetData()
        {
			base.StartNetData();
			SendMsgMgr.Sington().SendGetRoleInfo();
			SendMsgMgr.Sington().SendGuideMessageInfo();
			CSAchivevementHelper.Sington().SendMsg(pxprotocol.COMMAND.CMD_C2G_ACHIEVEMENT_INFO);
		}

		/// <summary>
		/// Called only from the GET_ROLE_INFO branch on success while the frame has no GameObject
		/// yet, closing the net-data phase that StartNetData opened.
		/// </summary>
		private void EndInitData()
		{
			EndNetData();
		}
		
		/// <summary>
		/// Order matters: base setup first, then InitView binds the control and button delegates.
		/// The UGC view mode is then reset to the default view and the building-collected button is
		/// allowed again, undoing what OnClickUgcButtonCallBack set. The onload animation plays
		/// last.
		/// </summary>
		public override void OnOpenFrame()
		{
			base.OnOpenFrame();
			InitView();
			UgcMgr.Sington().ChooseUGCViewMode();
			UgcMgr.Sington().mFirstEnterUgcScene = false;
			SceneModeUgcEditor.mViewModeType = SceneModeUgcEditor.ViewModeType.VMT_DefaultView;
			CameraAttachManager.mCanOpenBuildingCollectedButton = true;
			PlayAnimation("UIGameMainView_OnLoad");
		}

        /// <summary>
        /// Button objects cached by InitView through GetItem; UpdateAchievement is public and
        /// null-checks them, so it does nothing for a button that InitView has not found.
        /// </summary>
        private GameObject mAchievement_Image_Button;
        private GameObject mDailyAchievementButton;

        /// <summary>
        /// Refreshes the achievement and daily task badges from the models; InitView calls it once
        /// after caching the buttons, and other code can call it again whenever the models change.
        /// </summary>
        public void UpdateAchievement()
        {
            // Achievement
            if (mAchievement_Image_Button != null)
            {
                BoxCollider bC = mAchievement_Image_Button.GetComponent<BoxCollider>();
                if (bC != null)
                {
                    // Collider is enabled only when the highest unlocked PvE stage is 8 or more,
                    // e.g. 7 disables clicks and 8 enables them. Because InitView calls this
                    // method after its own unlock check, this stage test decides the collider's
                    // final state, while the button's visual Disabled state set there stays as it
                    // is.
                    bC.enabled = StageAreaModel.Sington().PveMaxUnlockID >= 8;
                }

				Transform achievementNewCompleted = UIManager.FindNode(mAchievement_Image_Button.transform, "new_completed_achievement_sprite");
                if (achievementNewCompleted != null)
				{
					// The completed-achievement marker shows whenever any achievement in
					// mAchievementAll still has pearls to collect.
					achievementNewCompleted.gameObject.SetActive(AchievementModel.Sington().HasPearlToCollect(AchievementModel.Sington().mAchievementAll));
				}
            }

            // Daily achievement
            if (mDailyAchievementButton != null)
            {
                // Daily achievement reached but not yet completed
                bool dailyNewCompleted = false;
                // Daily achievement not yet finished
                int dailyAchievementUnfinishedNum = 0;
                // Counts daily quests whose completed flag is not 1, skipping null entries. A
                // counted quest with no DAILY_TASK template still adds to the count but cannot
                // raise the ready flag. Example: three quests, one completed, one at
                // achieved_quality 5 against requirement 5, one at 2 against 5, give a count of 2
                // and dailyNewCompleted true.
                foreach (var quest in AchievementModel.Sington().mDailyAchievement)
                {
                    if (quest == null)
                    {
                        continue;
                    }
                    if (quest.completed == 1)
                    {
                        // Already finished
                        continue;
                    }
                    ++dailyAchievementUnfinishedNum;
                    DAILY_TASK data = TemplateInfoModel.Sington().GetDailyTask(quest.id);
                    if (data == null)
                    {
                        continue;
                    }
                    // Reaching the template's requirement_quantity marks the quest as ready to
                    // hand in, even though the server has not flagged it completed yet.
                    if (quest.achieved_quality >= data.requirement_quantity)
                    {
                        dailyNewCompleted = true;
                    }
                }
                // The ready marker is shown only when at least one counted quest has met its
                // requirement.
                Transform dailyAchievementNewCompleted = UIManager.FindNode(mDailyAchievementButton.transform, "daily_new_completed_achievement_sprite");
                if (dailyAchievementNewCompleted != null)
                {
                    dailyAchievementNewCompleted.gameObject.SetActive(dailyNewCompleted);
                }
                // Badge number shows the unfinished count and is blank rather than "0" when every
                // quest is done or the list is empty.
                Transform dailyAchievementUnfinishedNumText = UIManager.FindNode(mDailyAchievementButton.transform, "daily_badge_num");
                if (dailyAchievementUnfinishedNumText != null)
                {
                    UILabel uiLabel = dailyAchievementUnfinishedNumText.GetComponent<UILabel>();
                    if (uiLabel != null)
                    {
                        uiLabel.text = dailyAchievementUnfinishedNum > 0 ? dailyAchievementUnfinishedNum.ToString() : string.Empty;
                    }
                }

                // Remove badge after user entered the view once this day
                bool isNew = false;
                // The "new" badge shows if the player never opened the daily view (stored time 0)
                // or if the daily task end time is more than 86400 seconds (one day) past the last
                // open. Example: end 200000 and last open 100000 differ by 100000, which shows the
                // badge; last open 120000 differs by 80000, which hides it.
                // OnClickDailyAchievementButton stores the last open time.
                if (ClientConfig.Instance().mLastOpenDailyTaskTime == 0 ||
                    (int)(AchievementModel.Sington().dailyTaskEndTime - ClientConfig.Instance().mLastOpenDailyTaskTime) > 86400)
                {
                    isNew = true;
                }
                Transform dailyAchievementNew = UIManager.FindNode(mDailyAchievementButton.transform, "DailyAchievementNew");
                if (dailyAchievementNew != null)
                {
                    dailyAchievementNew.gameObject.SetActive(isNew);
                }
            }
        }

        /// <summary>
        /// Builds the screen state on each open: enter animation event, control binding, button
        /// delegates, unlock gating, player labels and badge refresh, then the friend rewards popup
        /// and the first-login flag.
        /// </summary>
        private void InitView()
        {
            if(mEnterSubMenuState == "ugc")
            {
                EventMgr.Sington().FireEvent(EventDef.CA_UGC_ENTER_SUBMENU_ANI, null, null);
            }
            else if(mEnterSubMenuState == "fleet")
            {
                EventMgr.Sington().FireEvent(EventDef.CA_FLEET_ENTER_SUBMENU_ANI, null, null);
            }
            else if(mEnterSubMenuState == "upgrade")
            {
                EventMgr.Sington().FireEvent(EventDef.CA_UPGRADE_ENTER_SUBMENU_ANI, null, null);
            }
            else
            {
                EventMgr.Sington().FireEvent(EventDef.CA_NORMAL_ENTER_SUBMENU_ANI, null, null);
            }

            // GetComponent first and AddComponent only when missing, so reopening the frame reuses
            // one control instead of stacking copies; the null check after it is defensive.
            mGameMainControl = Frame.GameObject.GetComponent<UIGameMainControl>();
            if (mGameMainControl == null)
            {
                mGameMainControl = Frame.GameObject.AddComponent<UIGameMainControl>();
            }

            if (mGameMainControl != null)
            {
                // The control keeps these delegates and invokes them from its own button handlers,
                // so each On... method below runs only through this wiring.
                mGameMainControl._OnClickAdvMapButtonCallBack = OnClickAdvMapButtonCallBack;
                mGameMainControl._OnClickFleetButtonCallBack = OnClickFleetButtonCallBack;
                mGameMainControl._OnClickPvPButtonCallBack = OnClickPvPButtonCallBack;
                mGameMainControl._OnClickPvPButtonNotifycationCallBack = OnClickPvPButtonNotifycationCallBack;
                mGameMainControl._OnClickUgcButtonCallBack = OnClickUgcButtonCallBack;
                mGameMainControl._OnClickUgcButtonNotifycationCallBack = OnClickUgcButtonNotifycationCallBack;
                mGameMainControl._OnClickAttackContinueButtonCallBack = OnClickAttackContinueButtonCallBack;

                mGameMainControl._OnClickAchievementButton = OnClickAchievementButton;
                mGameMainControl._OnClickDailyAchievementButton = OnClickDailyAchievementButton;

                mAchievement_Image_Button = GetItem("Achievement_Image_Button");
                if (mAchievement_Image_Button != null)
                {
                    // While SubMenuBadgesBtn is locked, the button is both drawn as disabled and
                    // has its collider turned off, so it shows greyed and ignores taps;
                    // UpdateAchievement later sets the collider again from the stage count.
                    if (!RoleModel.Sington().IsCurSystemUnlocked(UnLockSystemEnum.SubMenuBadgesBtn))
                    {
                        UIButton aBtn = null;
                        if (mAchievement_Image_Button != null)
                        {
                            aBtn = mAchievement_Image_Button.GetComponent<UIButton>();
                        }
                        if (aBtn != null)
                        {
                            aBtn.SetState(UIButtonColor.State.Disabled, true);
                        }

                        BoxCollider bc = null;
                        if (mAchievement_Image_Button != null)
                        {
                            bc = mAchievement_Image_Button.GetComponent<BoxCollider>();
                        }
                        if (bc != null)
                        {
                            bc.enabled = false;
                        }
                    }
                }

                mDailyAchievementButton = GetItem("Daily_Achievement_Image_Button");
                if (mDailyAchievementButton != null)
                {
                    // Same gating for the daily task button with DailyAchievementBtn, except
                    // UpdateAchievement does not touch this collider, so it stays off while the
                    // system is locked.
                    if (!RoleModel.Sington().IsCurSystemUnlocked(UnLockSystemEnum.DailyAchievementBtn))
                    {
                        UIButton aBtn = null;
                        if (mDailyAchievementButton != null)
                        {
                            aBtn = mDailyAchievementButton.GetComponent<UIButton>();
                        }
                        if (aBtn != null)
                        {
                            aBtn.SetState(UIButtonColor.State.Disabled, true);
                        }

                        BoxCollider bc = null;
                        if (mDailyAchievementButton != null)
                        {
                            bc = mDailyAchievementButton.GetComponent<BoxCollider>();
                        }
                        if (bc != null)
                        {
                            bc.enabled = false;
                        }
                    }
                }

                var playerName = GetItem("PlayerNameNode");
                if(playerName != null)
                {
                    // The name and level block is shown only once SubMenuLevelAndNickName is
                    // unlocked; SetPlayerNicknameAndLevel shows it unconditionally when called
                    // later.
                    if (RoleModel.Sington().IsCurSystemUnlocked(UnLockSystemEnum.SubMenuLevelAndNickName))
                    {
                        playerName.gameObject.SetActive(true);
                    }
                    else
                    {
                        playerName.gameObject.SetActive(false);
                    }
                }
                // Labels are filled even when the block is hidden, so they are current once it is
                // shown.
                SetItemText("PlayerNameNodeName", RoleModel.Sington().Nickname);
                SetItemText("PlayerUid", "UID: " + RoleModel.Sington().Id);
                // The UID label always gets its text, but its visibility follows the debug flag
                // AUIDebugCommand.showID.
                ShowItem("PlayerUid", AUIDebugCommand.showID);
                SetItemText("PlayerNameNodeLevel", RoleModel.Sington().BaseLevel.ToString());

                // No building is selected on open, so both building labels start blank until
                // SetBtnStateBySelectedBuilding fills them.
                SetItemText("BuildingNameNodeName", string.Empty);
                SetItemText("BuildingNameNodeLevel", string.Empty);

                // Runs after both achievement button fields are assigned above, since
                // UpdateAchievement reads them.
                UpdateAchievement();

                mGameMainControl._OnClickFriendsButton = OnClickFriendsButton;
                mGameMainControl._OnClickRewardButton = OnClickRewardButton;
                mGameMainControl._OnClickSettingButton = OnClickSettingButton;
                mGameMainControl._OnClickFlagButton = OnClickFlagButton;
                mGameMainControl._OnClickBackButton = OnClickBackButton;
                mGameMainControl._OnClickAddPearlButtonCallBack = OnClickAddPearlButtonCallBack;
                mGameMainControl._OnClickAddStaminaButtonCallBack = OnClickAddStaminaButtonCallBack;

                mGameMainControl._OnClickBattleLogButtonCallBack = OnClickBattleLogButtonCallBack;
                mGameMainControl._OnClickOpenShopButtonCallBack = OnClickOpenShopButtonCallBack;

                mGameMainControl._OnClickHarborAttackedOKButtonCallBack = OnClickHarborAttackedOKButtonCallBack;
                mGameMainControl._OnClickHarborAttackedPurchaseButtonCallBack = OnClickHarborAttackedPurchaseButtonCallBack;

                mGameMainControl._OnClickBuildInfoButtonCallBack = OnClickBuildInfoButtonCallBack;
                mGameMainControl._OnClickUpgradeButtonCallBack = OnClickUpgradeButtonCallBack;
                mGameMainControl._OnClickSpeedUpButtonCallBack = OnClickSpeedUpButtonCallBack;
                mGameMainControl._OnClickCollectButtonCallBack = OnClickCollectButtonCallBack;
                mGameMainControl._OnClickBuildingCancelButtonCallBack = OnClickBuildingCancelButtonCallBack;
                mGameMainControl._OnClickeTookKitButtonCallBack = OnClickAddToolKitButtonCallBack;

                // The control holds these two methods as _OnEnable and _OnDisable; the first-load
                // Facebook connect and adviser hiding run only when the control invokes them.
                mGameMainControl._OnEnable = OnEnable;
                mGameMainControl._OnDisable = OnDisable;
            }

            // Battle log gating runs outside the control check and reaches the button through
            // mFrame.MakeContainer; while SubMenuBattleLog is locked the collider is turned off
            // and the button is set to Disabled.
            if (!RoleModel.Sington().IsCurSystemUnlocked(UnLockSystemEnum.SubMenuBattleLog))
            {
                var CurrentView = mFrame.MakeContainer("Battle_Log_Image_Button");
                if (CurrentView != null && CurrentView.GameObject != null)
                {
                    BoxCollider bc = CurrentView.GameObject.GetComponent<BoxCollider>();
                    if (bc != null)
                    {
                        bc.enabled = false;
                    }

                    UIButton aBtn = CurrentView.GameObject.GetComponent<UIButton>();
                    if (aBtn != null)
                    {
                        aBtn.SetState(UIButtonColor.State.Disabled, false);
                    }
                }
            }
			
			// The friend rewards popup is opened on every open of this screen except while a guide
			// is running.
			if (!GuideMgr.Sington().IsGuiding)
			{
				UIManager.Instance.OpenView(FrameDefine.UIFriendRewardsView, null);
			}
			
			// Cleared here so the login handler's first-login state ends once the main screen has
			// initialised.
			UILoginHandler.mFirstLoginGame = false;
        }

        void OnClickFriendsButton(GameObject obj)
        {
            UIManager.Instance.OpenView(FrameDefine.UIFriendsMainView, null);
        }

        void OnClickAchievementButton(GameObject obj)
        {
            AUIManager.Sington().Show(FrameDefine.UIGlobalBountyPop, true, null);
        }

        void OnClickDailyAchievementButton(GameObject obj)
        {
            // Stores the server time before showing the popup; UpdateAchievement compares the
            // daily task end time against it to decide the "new" badge.
            ClientConfig.Instance().mLastOpenDailyTaskTime = Game.Sington().GetServerTime();
            AUIManager.Sington().Show(FrameDefine.UIDailyBountyPop, true, null);

            if (mDailyAchievementButton != null)
            {
                // The badge is hidden at once instead of waiting for the next UpdateAchievement
                // call.
                Transform dailyAchievementNew = UIManager.FindNode(mDailyAchievementButton.transform, "DailyAchievementNew");
                if (dailyAchievementNew != null)
                {
                    dailyAchievementNew.gameObject.SetActive(false);
                }
            }
        }

        void OnClickHarborAttackedOKButtonCallBack(GameObject obj)
        {
            UIManager.Instance.OpenView(FrameDefine.UIBattleLogView, null);
        }

        void OnClickHarborAttackedPurchaseButtonCallBack(GameObject obj)
        {
            UIShopViewHandler.OpenShopView(ShopItemType.ITEM_SHIELD_VIEW);   
        }

        void OnClickAddSheatyButtonCallBack(GameObject obj)
        {
            UIShopViewHandler.OpenShopView(ShopItemType.ITEM_SHIELD_VIEW);   
        }

        void OnClickRewardButton(GameObject obj)
        {
        }

        void OnClickSettingButton(GameObject obj)
        {
            AUIManager.Sington().Show(FrameDefine.UISettingView, true, null);
        }

        void OnClickFlagButton(GameObject obj)
        {
        }
        
        /// <summary>
        /// Back clears the selection in the scene editor on the UGC root object and then hides the
        /// building-selected bottom bar on the control.
        /// </summary>
        void OnClickBackButton(GameObject obj)
        {
            SceneModeUgcEditor editor = UgcMgr.Sington().mUgcGameObject.GetComponent<SceneModeUgcEditor>();
            if(editor != null)
            {
                editor.SelectNothing();
            }

            if(mGameMainControl != null)
            {
                mGameMainControl.ShowBottomBthBuildingSelected(false);
            }
        }
        /// <summary>
        /// Opens the shop view through UIManager without choosing a tab, unlike the pearl and
        /// shield buttons, which go through UIShopViewHandler.OpenShopView.
        /// </summary>
        void OnClickAddStaminaButtonCallBack(GameObject obj)
        {
			UIManager.Instance.OpenView(FrameDefine.UIShopView, null);
        }

        /// <summary>
        /// While UgcBuildingGuards is locked, the bundled tutorial replay is loaded and added as an
        /// extra entry before the battle log opens; if Load returns false, the log opens with no
        /// extra entry.
        /// </summary>
        void OnClickBattleLogButtonCallBack(GameObject obj)
        {
            BattleLogData data = null;
            ReplayStream rs = null;
            if (!RoleModel.Sington().IsCurSystemUnlocked(UnLockSystemEnum.UgcBuildingGuards))
            {
                if (ReplayFile.Instance().Load(out data, out rs, "tutorialBattle.replay"))
                {
                    if (data != null)
                    {
                        // The loaded replay is forced to show the attacker losing before it is
                        // added to the log.
                        data.isAttackerWin = false;
                    }
                    BattleLogModel.Sington().AddExtraReplay(data, rs);
                }
            }
            UIManager.Instance.OpenView(FrameDefine.UIBattleLogView, null);
        }

        void OnClickOpenShopButtonCallBack(GameObject obj)
        {
            UIShopViewHandler.OpenShopView(ShopItemType.ITEM_ALL_VIEW);   
        }

        void OnClickAddPearlButtonCallBack(GameObject obj)
        {
            UIShopViewHandler.OpenShopView(ShopItemType.ITEM_PEARL_VIEW);
        }

        void OnClickAdvMapButtonCallBack(GameObject obj)
        {
            // Opens the adventure map with boolVal1 false and hide3DScene set, so the harbour
            // scene is hidden behind it.
            ViewParam para = new ViewParam();
            para.boolVal1 = false;
            para.hide3DScene = true;
            UIManager.Instance.OpenView(FrameDefine.UIAdventureNewView, para);
        }

        void OnClickFleetButtonCallBack(GameObject obj)
        {
            // Tags the ship view as opened from the sub-menu and switches the scene to the fleet
            // editor before the menu animates out.
            UIShipHandler.mTagCurrViewName = "submenu";
            UgcMgr.Sington().ChangeToMode(MainSceneType.MST_FleetEditorUI, true);
            // Looks this screen's handler up by name and plays the unload animation on it; only
            // when the animation finishes is the main view hidden and the character upgrade view
            // shown. If the lookup fails, neither happens.
            UIGameMainHandler mHandler = FireGui.GuiMgr.Sington().GetGuiHandlerByName(FrameDefine.UIGameMain) as UIGameMainHandler;
            if (mHandler != null)
            {
                mHandler.PlayAnimation("UIGameMainView_OnUnload", () =>
                                       {
                                            UIManager.Instance.HideView(FrameDefine.UIGameMain, null);
                                            AUIManager.Sington().Show(FrameDefine.UICharacterUpgradeView, true, null);
                                       });
            }
        }

        void OnClickAttackContinueButtonCallBack(GameObject obj)
        {
            UIManager.Instance.OpenView(FrameDefine.UIMatchmakingView, null);
        }

        /// <summary>
        /// When the guide allows the PvP UI, the matchmaking view opens. Otherwise a PvP match is
        /// requested directly: battle mode and stage 0 are set and the revenge flag is cleared
        /// before SendPvpMatch(1), and the stamina cost for the battle is reset to 0.
        /// </summary>
        void OnClickPvPButtonCallBack(GameObject obj)
        {
            if (GuideMgr.Sington().CanOpenPvpUI())
            {
                UIManager.Instance.OpenView(FrameDefine.UIMatchmakingView, null);
            }
            else
            {
                BattleMgr.Sington().BattleMode = EnumBattleMode.BATTLE_MODE_PVP;
                BattleMgr.Sington().StageId = 0;
                BattleInfoModel.Sington().isRevengeBattle = false;
                SendMsgMgr.Sington().SendPvpMatch(1);
                BattleInfoModel.Sington().staminaCostInThisBattle = 0;
            }
        }

        void OnClickPvPButtonNotifycationCallBack(GameObject obj)
        {
            // Shown when the PvP button's unavailable state is clicked, as a text notification
            // instead of opening any view.
            NotificationMgr.Sington().ShowText("Submenu_RaidUnavailable", null, null);
        }

        void OnClickUgcButtonCallBack(GameObject obj)
        {
            // Switches to edit view mode and blocks the building-collected button while the UGC
            // menu is open; OnOpenFrame restores both to the default view and true when this
            // screen opens again.
            UIHarborViewHandler.mTagCurrViewName = "submenu";
            SceneModeUgcEditor.mViewModeType = SceneModeUgcEditor.ViewModeType.VMT_EditView;
            CameraAttachManager.mCanOpenBuildingCollectedButton = false;
            UIManager.Instance.OpenView(FrameDefine.UIMainMenuExView, null);
            // Enables the box colliders of dock buildings so they can be picked in edit mode.
            UgcMgr.Sington().SetBuildingsBoxColliderState(true, UgcBuildingType.UGCBUILDINGTYPE_DOCK);
        }

        void OnClickUgcButtonNotifycationCallBack(GameObject obj)
        {
            NotificationMgr.Sington().ShowText("Submenu_UGCUnavailable", null, null);
        }

        void OnClickBuildInfoButtonCallBack(GameObject obj)
        {
            UgcBuildingInfo ubi = mCurSelectedBuilding;
            BUILDING_IFNO_DIALOG dlgType = BUILDING_IFNO_DIALOG.BUILDING_DIALOG_COUNT;

            // Overwrites the BUILDING_DIALOG_COUNT default with the info dialog type chosen by
            // building type, and opens that dialog for the current selection.
            dlgType = GetBuildingInfoDialogType(ubi);
            UIUgcBuildingInfoHandler.OpenDialog(ubi, dlgType);
        }

        void OnClickUpgradeButtonCallBack(GameObject obj)
        {
            UgcBuildingInfo ubi = mCurSelectedBuilding;
            BUILDING_IFNO_DIALOG dlgType = BUILDING_IFNO_DIALOG.BUILDING_DIALOG_COUNT;

            // Uses the upgrade mapping, which returns BUILDING_DIALOG_COUNT when nothing is
            // selected or the type is not listed, and passes that value to OpenDialog unchanged.
            dlgType = GetBuildingUpdateDialogType(ubi);
            UIUgcBuildingInfoHandler.OpenDialog(ubi, dlgType);
        }

        void OnClickCollectButtonCallBack(GameObject obj)
        {
            // Sends a collect request for the selected building's id; does nothing when no
            // building is selected.
            if (mCurSelectedBuilding != null)
            {
                CSUgcMsgHelper.Sington().SendUgcCollect(mCurSelectedBuilding.mId);
            }
        }

        void OnClickBuildingCancelButtonCallBack(GameObject obj)
        {
            string title = StringManager.Sington().GetUIString("UGC_D_BUILDING_UPGRADE_CANCEL_TITLE_TEXT");
            string msg = StringManager.Sington().GetUIString("UGC_D_BUILDING_UPGRADE_CANCEL_CENTER_TEXT");
            string yebtn = StringManager.Sington().GetUIString("UGC_D_BUILDING_UPGRADE_CANCEL_BUTTON_TEXT");
            
            // Asks for confirmation through the monetization dialog in gold; the choice arrives as
            // a string in OpenBuildingCanceDialogCallBack.
            UIMonetiaztionViewHandler.OpenRestorePearlDialog(title, msg, yebtn, OpenBuildingCanceDialogCallBack, MoneyType.GOLD);
        }

        void OnClickAddToolKitButtonCallBack(GameObject obj)
        {
            // At 5 or more toolkits an information prompt with no callback is shown and nothing is
            // bought. Below 5, the cost is written into the message's {0} and used as the button
            // label, and the answer goes to OpenRestorePearlDialogCallBack. The
            // TOOLKIT_NO_ENOUGH_VIEW_CALL_BACK event runs the same logic with different text keys.
            if (RoleModel.Sington().AllToolkit >= 5)
            {
                string title = StringManager.Sington().GetUIString("UGC_D_MORE_TOOLKIT_TO_TOP_TITLE_TEXT");
                string msg = StringManager.Sington().GetUIString("UGC_D_MORE_TOOLKIT_TO_TOP_CENTER_TEXT");
                string yebtn = StringManager.Sington().GetUIString("UGC_D_MORE_TOOLKIT_TO_TOP_BUTTON_TEXT");
                UIProptDialogHandler.OpenDialog(msg, title, null, yebtn, "");
                return;
            }
            string titlestr = StringManager.Sington().GetUIString("UGC_D_MORE_TOOLKIT_TITLE_TEXT");
            string msgstr = StringManager.Sington().GetUIString("UGC_D_MORE_TOOLKIT_CENTER_TEXT");
            msgstr = msgstr.Replace("{0}", RoleModel.Sington().ToolKitCost.ToString());
            string yebtnstr = RoleModel.Sington().ToolKitCost.ToString();

            UIMonetiaztionViewHandler.OpenRestorePearlDialog(titlestr, msgstr, yebtnstr, OpenRestorePearlDialogCallBack, MoneyType.PEARL);
        }

        private void OpenBuildingCanceDialogCallBack(string msg)
        {
            // Any answer containing "close" returns without hiding the monetization view; a
            // non-empty answer stores the building in SceneModeUgcEditor.mCancelBuildingInfo
            // before sending the cancel, and an empty answer only hides the view.
            if (msg.Contains("close"))
            {
                return;
            }
            if (msg != string.Empty)
            {
                if (mCurSelectedBuilding != null)
                {
                    SceneModeUgcEditor.mCancelBuildingInfo = mCurSelectedBuilding;
                    SendMsgMgr.Sington().SendUgcBuildingCancel(mCurSelectedBuilding.mId);
                }
            }

            UIManager.Instance.HideView(FrameDefine.UIMonetiaztionView, "UIMonetiaztionView_OnUnload");
        }

        /// <summary>
        /// Needs a selected building, its scene object from GetUgcBuildingByIdEx with the BASE
        /// type, and that object's UgcBuildingComp; if any is missing, no dialog opens.
        /// </summary>
        void OnClickSpeedUpButtonCallBack(GameObject obj)
        {
            UgcBuildingInfo ubi = mCurSelectedBuilding;
            if (ubi == null)
            {
                return;
            }
            UgcBuilding ub= UgcMgr.Sington().GetUgcBuildingByIdEx(ubi.mId, UgcBuildingType.UGCBUILDINGTYPE_BASE);
            if (ub == null || ub.GameObject == null)
            {
                return;
            }
            mUgcBuildingComp = ub.GameObject.GetComponent<UgcBuildingComp>();
            if (mUgcBuildingComp == null)
            {
                return;
            }
            string title = StringManager.Sington().GetUIString("UGC_D_SPEED_UP_TITLE");
            string msg = StringManager.Sington().GetUIString("UGC_D_SPEED_UP_CENTER");
            // The accelerate cost fills the {0} in the message and is also appended to the button
            // label with a space on each side, e.g. a label "Speed up" and cost 30 give "Speed up
            // 30 ".
            msg = msg.Replace("{0}", mUgcBuildingComp.AcceleratedUpgradeGold.ToString());
            string yebtn = StringManager.Sington().GetUIString("UGC_D_SPEED_UP_BUTTON");
            yebtn = yebtn + " " + mUgcBuildingComp.AcceleratedUpgradeGold.ToString() + " ";

            UIMonetiaztionViewHandler.OpenRestorePearlDialog(title, msg, yebtn, OpenAcceleratedDialogCallBack, MoneyType.PEARL);
        }

        /// <summary>
        /// Only "restore" acts; any answer containing "close" returns early, and any other string
        /// is ignored and leaves the dialog open.
        /// </summary>
        void OpenAcceleratedDialogCallBack(string msg)
        {
            if (msg.Contains("close"))
            {
                return;
            }
            UgcBuildingInfo ubi = null;
            if (msg == "restore")
            {
                ubi = mCurSelectedBuilding;
                if (ubi == null)
                {
                    return;
                }
                // Looks the building up again with GetUgcBuildingById and re-reads its component,
                // so the pearl check uses the building's current cost.
                UgcBuilding ub = UgcMgr.Sington().GetUgcBuildingById(ubi.mId, UgcBuildingType.UGCBUILDINGTYPE_BASE);
                if(ub == null || ub.GameObject == null)
                {
                    return;
                }
                mUgcBuildingComp = ub.GameObject.GetComponent<UgcBuildingComp>();
                if (mUgcBuildingComp == null)
                {
                    return;
                }
                // The request is sent and the dialog hidden only when the cost is within the
                // player's pearls: cost 30 with 30 pearls sends, with 29 pearls it opens the "not
                // enough pearls" prompt and leaves the monetization dialog open.
                if (mUgcBuildingComp.AcceleratedUpgradeGold <= RoleModel.Sington().Pearl)
                {
                    SendMsgMgr.Sington().SendUgcBuildingAccelerate(ubi.mId);

                    UIManager.Instance.HideView(FrameDefine.UIMonetiaztionView, "UIMonetiaztionView_OnUnload");
                }
                else
                {
                    string titlestr = StringManager.Sington().GetUIString("UGC_D_ADD_TOOLKIT_PEARL_TITLE");
                    string msgstr = StringManager.Sington().GetUIString("UGC_D_ADD_TOOLKIT_PEARL_CENTER");
                    string yebtnstr = StringManager.Sington().GetUIString("UGC_D_ADD_TOOLKIT_PEARL_BUTTON");
                    UIProptDialogHandler.OpenDialog(msgstr, titlestr, OnDialogButtonCallBack, yebtnstr, "");
                }
            }
        }

        /// <summary>
        /// Any non-empty answer from the prompt opens the shop on the pearl tab; an empty answer
        /// does nothing.
        /// </summary>
        private void OnDialogButtonCallBack(string msg)
        {
            if (msg != string.Empty)
            {
                UIShopViewHandler.OpenShopView(ShopItemType.ITEM_PEARL_VIEW); 
            }
        }

        /// <summary>
        /// Maps a building type to its info dialog. Arrow, cannon, flame, ice, mortar, seaweed and
        /// thunder towers share the defence attack dialog, while barrack and base share the
        /// headquarters dialog. Any unlisted type returns BUILDING_DIALOG_COUNT.
        /// </summary>
        public BUILDING_IFNO_DIALOG GetBuildingInfoDialogType(UgcBuildingInfo ubi)
        {
            BUILDING_IFNO_DIALOG dlgType = BUILDING_IFNO_DIALOG.BUILDING_DIALOG_COUNT;
            if(ubi.mType == UgcBuildingType.UGCBUILDINGTYPE_ARROWTOWER)
            {
                dlgType = BUILDING_IFNO_DIALOG.building_info_defence_attack_dialog;
            }
            else if(ubi.mType == UgcBuildingType.UGCBUILDINGTYPE_BARRACK)
            {
                dlgType = BUILDING_IFNO_DIALOG.building_info_head_quarters_dialog;
            }
            else if(ubi.mType == UgcBuildingType.UGCBUILDINGTYPE_BASE)
            {
                dlgType = BUILDING_IFNO_DIALOG.building_info_head_quarters_dialog;
            }
            else if(ubi.mType == UgcBuildingType.UGCBUILDINGTYPE_CANNONTOWER)
            {
                dlgType = BUILDING_IFNO_DIALOG.building_info_defence_attack_dialog;
            }
            else if(ubi.mType == UgcBuildingType.UGCBUILDINGTYPE_CELLAR)
            {
                dlgType = BUILDING_IFNO_DIALOG.building_info_cellar_dialog;
            }
            else if(ubi.mType == UgcBuildingType.UGCBUILDINGTYPE_DOCK)
            {
                dlgType = BUILDING_IFNO_DIALOG.building_info_dock_dialog;
            }
            else if(ubi.mType == UgcBuildingType.UGCBUILDINGTYPE_FLAMETOWER)
            {
                dlgType = BUILDING_IFNO_DIALOG.building_info_defence_attack_dialog;
            }
            else if(ubi.mType == UgcBuildingType.UGCBUILDINGTYPE_GOLDMINE)
            {
                dlgType = BUILDING_IFNO_DIALOG.building_info_gold_mine_dialog;
            }
            else if(ubi.mType == UgcBuildingType.UGCBUILDINGTYPE_VAULT)
            {
                dlgType = BUILDING_IFNO_DIALOG.building_info_gold_storage_dialog;
            }
            else if(ubi.mType == UgcBuildingType.UGCBUILDINGTYPE_HEALINGTOWER)
            {
                dlgType = BUILDING_IFNO_DIALOG.building_info_defence_heal_dialog;
            }
            else if(ubi.mType == UgcBuildingType.UGCBUILDINGTYPE_ICETOWER)
            {
                dlgType = BUILDING_IFNO_DIALOG.building_info_defence_attack_dialog;
            }
            else if(ubi.mType == UgcBuildingType.UGCBUILDINGTYPE_MORTARTOWER)
            {
                dlgType = BUILDING_IFNO_DIALOG.building_info_defence_attack_dialog;
            }
            else if(ubi.mType == UgcBuildingType.UGCBUILDINGTYPE_SEAWEED)
            {
                dlgType = BUILDING_IFNO_DIALOG.building_info_defence_attack_dialog;
            }
            else if(ubi.mType == UgcBuildingType.UGCBUILDINGTYPE_THUNDERTOWER)
            {
                dlgType = BUILDING_IFNO_DIALOG.building_info_defence_attack_dialog;
            }
            else if(ubi.mType == UgcBuildingType.UGCBUILDINGTYPE_WALL)
            {
                dlgType = BUILDING_IFNO_DIALOG.building_info_wall_dialog;
            }
            else if(ubi.mType == UgcBuildingType.UGCBUILDINGTYPE_WINERY)
            {
                dlgType = BUILDING_IFNO_DIALOG.building_info_brewery_dialog;
            }
            return dlgType;
        }

        /// <summary>
        /// Same mapping for upgrade dialogs, with the same groupings; a null building or unlisted
        /// type returns BUILDING_DIALOG_COUNT.
        /// </summary>
        public BUILDING_IFNO_DIALOG GetBuildingUpdateDialogType(UgcBuildingInfo ubi)
        {
            BUILDING_IFNO_DIALOG dlgType = BUILDING_IFNO_DIALOG.BUILDING_DIALOG_COUNT;
            if (ubi != null)
            {
                if (ubi.mType == UgcBuildingType.UGCBUILDINGTYPE_ARROWTOWER)
                {
                    dlgType = BUILDING_IFNO_DIALOG.building_upgrade_defence_attack_dialog;
                }
                else if (ubi.mType == UgcBuildingType.UGCBUILDINGTYPE_BARRACK)
                {
                    dlgType = BUILDING_IFNO_DIALOG.building_upgrade_head_quarters_dialog;
                }
                else if (ubi.mType == UgcBuildingType.UGCBUILDINGTYPE_BASE)
                {
                    dlgType = BUILDING_IFNO_DIALOG.building_upgrade_head_quarters_dialog;
                }
                else if (ubi.mType == UgcBuildingType.UGCBUILDINGTYPE_CANNONTOWER)
                {
                    dlgType = BUILDING_IFNO_DIALOG.building_upgrade_defence_attack_dialog;
                }
                else if (ubi.mType == UgcBuildingType.UGCBUILDINGTYPE_CELLAR)
                {
                    dlgType = BUILDING_IFNO_DIALOG.building_upgrade_cellar_dialog;
                }
                else if (ubi.mType == UgcBuildingType.UGCBUILDINGTYPE_DOCK)
                {
                    dlgType = BUILDING_IFNO_DIALOG.building_upgrade_dock_dialog;
                }
                else if (ubi.mType == UgcBuildingType.UGCBUILDINGTYPE_FLAMETOWER)
                {
                    dlgType = BUILDING_IFNO_DIALOG.building_upgrade_defence_attack_dialog;
                }
                else if (ubi.mType == UgcBuildingType.UGCBUILDINGTYPE_GOLDMINE)
                {
                    dlgType = BUILDING_IFNO_DIALOG.building_upgrade_gold_mine_dialog;
                }
                else if (ubi.mType == UgcBuildingType.UGCBUILDINGTYPE_VAULT)
                {
                    dlgType = BUILDING_IFNO_DIALOG.building_upgrade_gold_storage_dialog;
                }
                else if (ubi.mType == UgcBuildingType.UGCBUILDINGTYPE_HEALINGTOWER)
                {
                    dlgType = BUILDING_IFNO_DIALOG.building_upgrade_defence_heal_dialog;
                }
                else if (ubi.mType == UgcBuildingType.UGCBUILDINGTYPE_ICETOWER)
                {
                    dlgType = BUILDING_IFNO_DIALOG.building_upgrade_defence_attack_dialog;
                }
                else if (ubi.mType == UgcBuildingType.UGCBUILDINGTYPE_MORTARTOWER)
                {
                    dlgType = BUILDING_IFNO_DIALOG.building_upgrade_defence_attack_dialog;
                }
                else if (ubi.mType == UgcBuildingType.UGCBUILDINGTYPE_SEAWEED)
                {
                    dlgType = BUILDING_IFNO_DIALOG.building_upgrade_defence_attack_dialog;
                }
                else if (ubi.mType == UgcBuildingType.UGCBUILDINGTYPE_THUNDERTOWER)
                {
                    dlgType = BUILDING_IFNO_DIALOG.building_upgrade_defence_attack_dialog;
                }
                else if (ubi.mType == UgcBuildingType.UGCBUILDINGTYPE_WALL)
                {
                    dlgType = BUILDING_IFNO_DIALOG.building_upgrade_wall_dialog;
                }
                else if (ubi.mType == UgcBuildingType.UGCBUILDINGTYPE_WINERY)
                {
                    dlgType = BUILDING_IFNO_DIALOG.building_upgrade_brewer_dialog;
                }
            }
            return dlgType;
        }

        /// <summary>
        /// Forwards to the control's gold pickup effect; does nothing until InitView or an event
        /// branch has bound the control.
        /// </summary>
        public void PlayCollectGoldEffect(Vector3 goldPos)
        {
            if (mGameMainControl != null)
            {
                mGameMainControl.PlayGoldPickupEffect();
            }
        }

        public void PlayCollectGrogEffect(Vector3 grogPos)
        {
            if (mGameMainControl != null)
            {
                mGameMainControl.PlayGrogPickupEffect();
            }
        }

        /// <summary>
        /// State read by OnRefLoadFinishCallBack: the loaded effect object, plus the style and
        /// local start position passed on to the control's PlayCollectEffect.
        /// </summary>
        private GameObject mTagCurrPlayEffect;
        private string mTagCurrEffectStyle = string.Empty;
        private Vector3 mTagCurrEffectStartPos = Vector3.one;

        /// <summary>
        /// Load-finished callback with the (name, object) shape. A null object is ignored. The
        /// control is found on the frame but not added here, so without it nothing is placed or
        /// played.
        /// </summary>
        private void OnRefLoadFinishCallBack(string name, GameObject go)
        {
            if (go == null)
            {
                return;
            }
            mTagCurrPlayEffect = go;
            if (mGameMainControl == null)
            {
                mGameMainControl = mFrame.GameObject.GetComponent<UIGameMainControl>();
            }
            if (mGameMainControl != null)
            {
                // Parents the effect under the control's HandingRoot with unit scale at the stored
                // start position. The Rotate and GameObject children are enlarged tenfold and the
                // SkillPickupParticle child is hidden.
                mTagCurrPlayEffect.transform.parent = mGameMainControl.HandingRoot;
                mTagCurrPlayEffect.transform.localScale = new Vector3(1, 1, 1);
                mTagCurrPlayEffect.transform.localPosition = mTagCurrEffectStartPos;
                Transform tsrf = UIManager.FindNode(mTagCurrPlayEffect.transform, "Rotate");
                if (tsrf != null)
                {
                    tsrf.localScale = new Vector3(10f, 10f, 10f);
                }
                tsrf = UIManager.FindNode(mTagCurrPlayEffect.transform, "GameObject");
                if (tsrf != null)
                {
                    tsrf.localScale = new Vector3(10f, 10f, 10f);
                }
                tsrf = UIManager.FindNode(mTagCurrPlayEffect.transform, "SkillPickupParticle");
                if (tsrf != null)
                {
                    tsrf.gameObject.SetActive(false);
                }

                // The auto-destroy component gets a 1.5 lifetime before the effect is handed to
                // the control, so each loaded effect removes itself instead of being tracked here.
                FireAutoDestroyComponent fAutoCmpt = mTagCurrPlayEffect.AddComponent<FireAutoDestroyComponent>();
                if (fAutoCmpt != null)
                {
                    fAutoCmpt.mLifeTime = 1.5f;
                }

                mGameMainControl.PlayCollectEffect(mTagCurrPlayEffect,mTagCurrEffectStartPos,mTagCurrEffectStyle);
            }
        }

        /// <summary>
        /// Toolkit purchase answer: "close" aborts. With pearls at least equal to ToolKitCost, e.g.
        /// 50 against 50, the shop opens on the toolkit tab and the monetization view is hidden.
        /// With fewer, a pearls prompt opens whose confirmation leads to the pearl shop, and the
        /// monetization view stays open.
        /// </summary>
        private void OpenRestorePearlDialogCallBack(string msg)
        {
            if (msg.Contains("close"))
            {
                return;
            }
            if (RoleModel.Sington().Pearl >= RoleModel.Sington().ToolKitCost)
            {
                UIShopViewHandler.OpenShopView(ShopItemType.ITEM_TOOLKIT_VIEW);
                UIManager.Instance.HideView(FrameDefine.UIMonetiaztionView, "UIMonetiaztionView_OnUnload");
            }
            else
            {
                string titlestr = StringManager.Sington().GetUIString("ADVENTRUE_D_PEARLS_TITLE");
                string msgstr = StringManager.Sington().GetUIString("ADVENTRUE_D_PEARLS_CENTER");
                string yebtnstr = StringManager.Sington().GetUIString("ADVENTRUE_D_PEARLS_BUTTON");
                UIProptDialogHandler.OpenDialog(msgstr, titlestr, OnEnterMarketBuyPearl, yebtnstr, "");
            }
        }

        /// <summary>
        /// Any non-empty answer opens the shop on the pearl tab.
        /// </summary>
        private void OnEnterMarketBuyPearl(string str)
        {
            if (str != string.Empty)
            {
                UIShopViewHandler.OpenShopView(ShopItemType.ITEM_PEARL_VIEW);
            }
        }

        /// <summary>
        /// Three cases. A new building with its object closes the previous object's upgrade bar,
        /// sets up the new one, opens the bottom buttons with current and maximum gold and grog,
        /// and fills the name labels. The same object only refreshes the bottom buttons. A null on
        /// either side closes the previous bar and hides the bottom bar. Both fields are always
        /// overwritten last, so a null call clears the selection.
        /// </summary>
        private void SetBtnStateBySelectedBuilding(UgcBuildingInfo buildingInfo, GameObject gameObject = null)
        {
            if (buildingInfo != null && gameObject != null)
            {
                if (mCurSelectedObj != gameObject)
                {
                    UgcBuildingComp cmpt = null;
                    if (mCurSelectedObj != null)
                    {
                        cmpt = mCurSelectedObj.GetComponent<UgcBuildingComp>();
                    }
                    if (cmpt != null)
                    {
                        cmpt.CloseBuildUpgradeStateBar(false);
                    }

                    // The labels are filled only when the new object has a UgcBuildingComp;
                    // without it, the bottom bar stays as it was while the selection fields still
                    // change.
                    cmpt = gameObject.GetComponent<UgcBuildingComp>();
                    if (cmpt != null)
                    {
                        cmpt.SetDisplayInfo(buildingInfo.mName,buildingInfo.mLevel);
                        cmpt.OpenBuildingUpgradeSlider(false);
                        if (mGameMainControl != null)
                        {
                            mGameMainControl.ShowBottomBthBuildingSelected(true);
                            mGameMainControl.OpenBottomAllButtons(buildingInfo, RoleModel.Sington().Gold, RoleModel.Sington().MaxGold, RoleModel.Sington().Grog, RoleModel.Sington().MaxGrog);
                        }
                        SetItemText("BuildingNameNodeName", buildingInfo.mName);
                        SetItemText("BuildingNameNodeLevel", buildingInfo.mLevel);
                    }
                }
                else
                {
                    // Used for refreshes such as UGC_UPGRADE_SUCCESS, where the level or resources
                    // may have changed but the highlighted object has not.
                    UgcBuildingComp cmpt = gameObject.GetComponent<UgcBuildingComp>();
                    if (cmpt != null)
                    {
                        if (mGameMainControl != null)
                        {
                            mGameMainControl.ShowBottomBthBuildingSelected(true);
                            mGameMainControl.OpenBottomAllButtons(buildingInfo, RoleModel.Sington().Gold, RoleModel.Sington().MaxGold, RoleModel.Sington().Grog, RoleModel.Sington().MaxGrog);
                        }
                    }
                }
            }
            else
            {
                //关闭对应建筑的播放UI
                UgcBuildingComp cmpt = null;
                // The building name labels are not cleared on deselect; they keep the last
                // building's text until another building is picked.
                if (mCurSelectedObj != null)
                {
                    cmpt = mCurSelectedObj.GetComponent<UgcBuildingComp>();
                }
                if (cmpt != null)
                {
                    cmpt.CloseBuildUpgradeStateBar(false);
                }
                if (mGameMainControl != null)
                {
                    mGameMainControl.ShowBottomBthBuildingSelected(false);
                }
            }
            mCurSelectedBuilding = buildingInfo;
            mCurSelectedObj = gameObject;
        }

        /// <summary>
        /// Shows the name block regardless of the unlock check used in InitView and rewrites
        /// nickname and base level from RoleModel.
        /// </summary>
        public void SetPlayerNicknameAndLevel()
        {
            Transform playerName = UIManager.FindNode(mFrame.GameObject.transform, "PlayerNameNode");
            if (playerName != null)
            {
                playerName.gameObject.SetActive(true);
            }
            SetItemText("PlayerNameNodeName", RoleModel.Sington().Nickname);
            SetItemText("PlayerNameNodeLevel", RoleModel.Sington().BaseLevel.ToString());
        }

        /// <summary>
        /// Event dispatcher for the events registered in BindListener. Object parameters are cast
        /// without type checks: ObjectParam0 to UgcBuildingInfo and ObjectParam1 to GameObject.
        /// </summary>
        public override void UIHandleEvent(EventDef ev, LogicEvent le)
        {
            base.UIHandleEvent(ev, le);

            if (ev == EventDef.UGC_SELECT_OBJ)
            {
                if (le.ObjectParam0 != null)
                {
                    UgcBuildingInfo ubi = (UgcBuildingInfo)le.ObjectParam0;
                    GameObject obj = (GameObject)le.ObjectParam1;
                    SetBtnStateBySelectedBuilding(ubi, obj);
                }
                else
                {
                    // Omitting the GameObject argument makes it null, which takes the deselect
                    // branch of SetBtnStateBySelectedBuilding.
                    SetBtnStateBySelectedBuilding(null);
                }
            }
            else if (ev == EventDef.UGC_SELECT_NONE)
            {
                // Only hides the bottom bar; the stored selection and the previous building's
                // upgrade bar are left as they are.
                if (mGameMainControl != null)
                {
                    mGameMainControl.ShowBottomBthBuildingSelected(false);
                }
            }
            else if (ev == EventDef.UPDATE_UGC_MAIN_DATA)
            {
                // Ensures the control exists and sets mUpdateDataNow, which the control reads to
                // refresh its resource display.
                if (Frame != null && Frame.GameObject != null)
                {
                    mGameMainControl = Frame.GameObject.GetComponent<UIGameMainControl>();
                    if (mGameMainControl == null)
                    {
                        mGameMainControl = Frame.GameObject.AddComponent<UIGameMainControl>();
                    }
                    if (mGameMainControl != null)
                    {
                        mGameMainControl.mUpdateDataNow = true;
                    }
                }
            }
            else if (ev == EventDef.OPEN_HARBOR_ATTACTED_INFO_DIALOG)
            {
                // Ensures the control exists and has it open the harbour-attacked info dialog,
                // whose OK and purchase buttons go to the battle log and the shield shop.
                mGameMainControl = Frame.GameObject.GetComponent<UIGameMainControl>();
                if (mGameMainControl == null)
                {
                    mGameMainControl = Frame.GameObject.AddComponent<UIGameMainControl>();
                }
                if (mGameMainControl != null)
                {
                    mGameMainControl.OpenHarborAttactedInfoDiaog();
                }
            }
            else if (ev == EventDef.UGC_UPGRADE_SUCCESS)
            {
                // Re-runs selection with the stored building and object, which takes the
                // same-object branch and refreshes the bottom buttons after an upgrade.
                if (mCurSelectedBuilding != null && mCurSelectedObj != null)
                {
                    SetBtnStateBySelectedBuilding(mCurSelectedBuilding, mCurSelectedObj);
                }
                else
                {
                    SetBtnStateBySelectedBuilding(null);
                }
            }
            else if (ev == EventDef.TOOLKIT_NO_ENOUGH_VIEW_CALL_BACK)
            {
                // Mirrors OnClickAddToolKitButtonCallBack with the BUY text keys. Both exits
                // return early, so, like the other returns in this method, they skip the
                // mCanUpdateSeverData reset at its end.
                if (RoleModel.Sington().AllToolkit >= 5)
                {
                    string title = StringManager.Sington().GetUIString("UGC_D_MORE_TOOLKIT_TO_TOP_TITLE_TEXT");
                    string msg = StringManager.Sington().GetUIString("UGC_D_MORE_TOOLKIT_TO_TOP_CENTER_TEXT");
                    string yebtn = StringManager.Sington().GetUIString("UGC_D_MORE_TOOLKIT_TO_TOP_BUTTON_TEXT");
                    UIProptDialogHandler.OpenDialog(msg, title, null, yebtn, "");
                    return;
                }
                string titlestr = StringManager.Sington().GetUIString("UGC_D_BUY_TOOLKIT_TITLE_TEXT");
                string msgstr = StringManager.Sington().GetUIString("UGC_D_BUY_TOOLKIT_CENTER_TEXT");
                msgstr = msgstr.Replace("{0}", RoleModel.Sington().ToolKitCost.ToString());
                string yebtnstr = RoleModel.Sington().ToolKitCost.ToString();

                UIMonetiaztionViewHandler.OpenRestorePearlDialog(titlestr, msgstr, yebtnstr, OpenRestorePearlDialogCallBack, MoneyType.PEARL);
                return;
            }
            else if (ev == EventDef.UGC_UPDATE_UI_BUTTONS)
            {
                // Both parameters null clears the selection. If nothing is selected, an update
                // never selects a new building. Otherwise the data is replaced by the scene
                // building's mUgcData when a BASE-type lookup by id finds it, and the passed data
                // is used if it does not.
                if (le.ObjectParam0 == null && le.ObjectParam1 == null)
                {
                    SetBtnStateBySelectedBuilding(null);
                    mCurSelectedBuilding = null;
                    return;
                }
                UgcBuildingInfo buildingInfo = (UgcBuildingInfo)le.ObjectParam0;
                GameObject gameObject = (GameObject)le.ObjectParam1;
                if (mCurSelectedBuilding == null)
                {
                    SetBtnStateBySelectedBuilding(null);
                    return;
                }
                if (buildingInfo != null && gameObject != null)
                {
                    UgcBuilding ub = UgcMgr.Sington().GetUgcBuildingById(buildingInfo.mId, UgcBuildingType.UGCBUILDINGTYPE_BASE);
                    if (ub != null)
                    {
                        buildingInfo = ub.mUgcData;
                    }
                    SetBtnStateBySelectedBuilding(buildingInfo, gameObject);
                }
            }

			// IntParam0 of 0 is success: if the frame has no GameObject yet, the net-data phase
			// ends; otherwise the control is told to refresh. Any other value records the state
			// and opens the timeout dialog.
			if(ev == EventDef.GET_ROLE_INFO)
			{
				if(le.IntParam0 == 0)
				{
					if (Frame == null || Frame.GameObject == null)
						EndInitData();
					else if (mGameMainControl != null)
						mGameMainControl.mUpdateDataNow = true;
				}
				else
				{
                    mTagCurrNetLinkState = "GET_ROLE_INFO";
					UICommonHandler.OpenConnectionTimedOutDialog(new DataReturnStringCallback(OnDialogCallBack));
				}
			}

			// Reset after every event that reaches this point; OnDialogCallBack sets it to true
			// just before resending the role info request.
			mCanUpdateSeverData = false;
        }
		/// <summary>
		/// Acts only on the "Retry" answer and only when the failed request was role info; any
		/// other answer leaves the dialog result unused.
		/// </summary>
		private void OnDialogCallBack(string str)
		{
			if(str == "Retry")
			{
                if (mTagCurrNetLinkState == "GET_ROLE_INFO")
                {
                    mCanUpdateSeverData = true;
                    SendMsgMgr.Sington().SendGetRoleInfo();
                }
			}
		}
        /// <summary>
        /// Registers nine events, and UnBindListener must remove the same set. GUILD_ENTER_GUILD
        /// has no branch in UIHandleEvent, so it reaches only the base handler and the flag reset.
        /// </summary>
        public override void BindListener()
        {
            base.BindListener();
            RegisterEvent(EventDef.UGC_SELECT_OBJ);
            RegisterEvent(EventDef.UGC_SELECT_NONE);
            RegisterEvent(EventDef.GET_ROLE_INFO);
            RegisterEvent(EventDef.GUILD_ENTER_GUILD);
            RegisterEvent(EventDef.UPDATE_UGC_MAIN_DATA);
            RegisterEvent(EventDef.UGC_UPDATE_UI_BUTTONS);
            RegisterEvent(EventDef.UGC_UPGRADE_SUCCESS);
            RegisterEvent(EventDef.OPEN_HARBOR_ATTACTED_INFO_DIALOG);
            RegisterEvent(EventDef.TOOLKIT_NO_ENOUGH_VIEW_CALL_BACK);
        }

        public override void UnBindListener()
        {
            base.UnBindListener();
            UnRegisterEvent(EventDef.UGC_SELECT_OBJ);
            UnRegisterEvent(EventDef.UGC_SELECT_NONE);
            UnRegisterEvent(EventDef.GET_ROLE_INFO);
            UnRegisterEvent(EventDef.GUILD_ENTER_GUILD);
            UnRegisterEvent(EventDef.UPDATE_UGC_MAIN_DATA);
            UnRegisterEvent(EventDef.UGC_UPDATE_UI_BUTTONS);
            UnRegisterEvent(EventDef.UGC_UPGRADE_SUCCESS);
            UnRegisterEvent(EventDef.OPEN_HARBOR_ATTACTED_INFO_DIALOG);
            UnRegisterEvent(EventDef.TOOLKIT_NO_ENOUGH_VIEW_CALL_BACK);
        }
        
        /// <summary>
        /// Runs its work once per FirstLoadGameState: the flag is cleared first, so later enables
        /// skip it. Shared asset bundles are preloaded, then Facebook is connected if the saved
        /// setting is non-zero (PlayerPrefs.GetInt gives 0 when the key is absent). Only on Android
        /// with both a saved id and token is the token connect used; otherwise a plain connect
        /// runs.
        /// </summary>
        protected void OnEnable()
        {
            if (RoleModel.Sington().FirstLoadGameState)
            {
                RoleModel.Sington().FirstLoadGameState = false;

                //添加预下载库
                List<string> bundlelist = FireEngine.FireResMgr.Sington().MPreShareAssetbundsList;
                //预加载
                FireEngine.FireResMgr.Sington().LoadPreDependAssetBundle(bundlelist);

                int facebook_on_off = PlayerPrefs.GetInt("SETTING_GAME_FACEBOOK");
                if (facebook_on_off != 0)
                {
                    if (Application.platform == RuntimePlatform.Android)
                    {
                        string faceBookUseId = RoleModel.Sington().FaceBookUseID;
                        string faceTokenAccess = RoleModel.Sington().FaceTokenAccess;
                        Debug.LogWarning("FaceBook id:" + faceBookUseId);
                        if (string.IsNullOrEmpty(faceBookUseId) || string.IsNullOrEmpty(faceTokenAccess))
                        {
                            CFaceBookAccessManager.getSingle().ConnectFaceBook(PlatformAcessKeyCallback);
                        }
                        else
                        {
                            CFaceBookAccessManager.getSingle().ConnectFaceBook(faceBookUseId, faceTokenAccess, PlatformUseTokenAcessKeyCallback);
                        }
                    }//登录FaceBook;
                    else
                    {
                        CFaceBookAccessManager.getSingle().ConnectFaceBook(PlatformAcessKeyCallback);
                    }
                }//同时需要开启FaceBook，如果Role中存在以前登录过faceBook的信息则快速登录;
            }
        }

        /// <summary>
        /// Records the connect result in the role's Facebook switch. On failure, a bound account is
        /// only logged out; otherwise the saved id and token are cleared so the next first load
        /// does a plain connect.
        /// </summary>
        private void PlatformAcessKeyCallback(bool bSuccess)
        {
            RoleModel.Sington().SetFacebookOnOff(bSuccess);
            if (!bSuccess)
            {
                if (CFaceBookAccessManager.IsBind())
                {
                    CFaceBookAccessManager.getSingle().OnlyLogOut();
                }
                else
                {
                    //通讯失败清除id保存;
                    RoleModel.Sington().FaceBookUseID = string.Empty;
                    RoleModel.Sington().FaceTokenAccess = string.Empty;
                }
            }
            else
            {
                Debug.LogWarning("FaceBook PlatformAcessKeyCallback: success!!!!");
            }
        }
        /// <summary>
        /// Records the token connect result; on failure, falls back to a plain connect whose result
        /// goes to PlatformAcessKeyCallback.
        /// </summary>
        private void PlatformUseTokenAcessKeyCallback(bool bSuccess)
        {
            RoleModel.Sington().SetFacebookOnOff(bSuccess);
            if (!bSuccess)
            {
                Debug.LogWarning("FaceBook PlatformUseTokenAcessKeyCallback: Failed!!");
                CFaceBookAccessManager.getSingle().ConnectFaceBook(PlatformAcessKeyCallback);
            }
            else
            {
                Debug.LogWarning("FaceBook PlatformUseTokenAcessKeyCallback: Success!!");
            }
        }


        /// <summary>
        /// When the adviser view is showing, plays its unload animation and hides it once that
        /// finishes; otherwise does nothing.
        /// </summary>
        protected void OnDisable()
        {
            AUIHandler uiHandler = AUIManager.Sington().Get(FrameDefine.UIAdviser);
            if (uiHandler != null)
            {
                if (uiHandler.IsShow())
                {
                    uiHandler.PlayAnimation("UIAdviser_OnUnload", uiHandler.Hide);
                }
            }
        }
    }

}
