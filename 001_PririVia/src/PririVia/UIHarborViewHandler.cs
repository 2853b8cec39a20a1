/*
 * Runs the harbor main-menu frame. On open it attaches a UIUgcMainExControl to the frame, wires
 * that control's button delegates to this handler's click methods, and fills the player name and
 * level labels. Building selection arrives as events in UIHandleEvent and is routed to
 * SetBtnStateBySelectedBuilding, which keeps the stored info, the stored scene object and the
 * temporary info in step and shows or hides the bottom button region. The click callbacks read the
 * selection back through mCurSelectedBuilding, open the info, upgrade, speed-up or cancel dialogs,
 * and act on the string each dialog returns. The gold, grog and pearl collect effects share one
 * set of fields describing the pending effect, which OnRefLoadFinishCallBack reads when the asset
 * has loaded.
 */
using System;
using FireGui;
using UnityEngine;
using static PririVia.EnumDef;
using FireEngine;

namespace PririVia
{
    /// <summary>
    /// Handler for the frame named by mGuiName, which the constructor sets to UIMainMenuExView; the
    /// base GuiHandler calls its overrides.
    /// </summary>
    internal class UIHarborViewHandler : GuiHandler
    {
        private FireGui.FireLabel mBuildName;
        private FireGui.FireLabel mBuildCost;
        private FireGui.FireLabel mBuildLevel;
        private FireGui.FireLabel mDesc;
        private FireGui.FireLabel mGoldLabel;
        private FireGui.FireLabel mLevelLabel;
        private FireGui.FireLabel mResearchLabel;
        private FireGui.FireWindow mDragSurfaceNode;
        private FireGui.FireWindow mBuildArea;
        private FireGui.FireWindow mBuildInspector;
        private FireGui.FireWindow mUgcBuildingInventoryItemPrefab;
        /// <summary>
        /// Node named "buy_toolkit_dialog" under the frame, looked up in OnOpenFrame;
        /// HideToolkitViewObject deactivates it only if the lookup found it.
        /// </summary>
        private Transform mToolkitViewObject;
        /// <summary>
        /// Component that owns the menu buttons. It is added in OnOpenFrame, recovered or re-added
        /// by several event branches when null, and set to null in UnBindListener.
        /// </summary>
        private UIUgcMainExControl mUgcMainExControl;
        /// <summary>
        /// Backing field for mCurSelectedBuilding; the getter may replace it with fresher data each
        /// time it is read.
        /// </summary>
        private UgcBuildingInfo mSelectedBuidlingInfo;
        /// <summary>
        /// Scene object of the current selection. SetBtnStateBySelectedBuilding compares a new
        /// object against it to decide whether the previous building's upgrade state bar must be
        /// closed.
        /// </summary>
        private GameObject mSelectedBuildingObject;
        /// <summary>
        /// Info last passed to SetBtnStateBySelectedBuilding. The cancel dialog callback reads this
        /// field directly, so it does not go through the refresh done by the mCurSelectedBuilding
        /// getter.
        /// </summary>
        private UgcBuildingInfo mTempSelectedBuidlingInfo;
        /// <summary>
        /// Region state last applied by ShowBuildingSelectedRegion, so an unchanged state does not
        /// replay the load or unload animation. OnOpenFrame resets it to false.
        /// </summary>
        private bool mBuildingSelectedEnable = false;
        /// <summary>
        /// Component found by the speed-up path; its AcceleratedUpgradeGold is quoted in the dialog
        /// and checked against pearls on confirm.
        /// </summary>
        private UgcBuildingComp mUgcBuildingComp;

        /// <summary>
        /// Asset IDs that FireVersionFile.GetAssetByID resolves into effect prefab paths. InitView
        /// and the PlayCollect methods replace the constructor values.
        /// </summary>
        private ulong mGoldPickUpID;
        private ulong mGrogPickUpID;
        private ulong mManaPickUpID;
        /// <summary>
        /// Either "gold", "grog" or "pearl". The matching PlayCollect method sets it, and the load
        /// callback forwards it to PlayCollectEffect. Only one pending effect is described by these
        /// fields, so the callback uses whatever values were written last.
        /// </summary>
        private string mTagCurrEffectStyle = string.Empty;
        /// <summary>
        /// Each PlayCollect method sets z to -1. The load callback uses this value as the effect's
        /// local position under HandingRoot.
        /// </summary>
        private Vector3 mTagCurrEffectStartPos = Vector3.one;//飘屏起始位置
        /// <summary>
        /// The effect object most recently delivered to OnRefLoadFinishCallBack.
        /// </summary>
        private GameObject mTagCurrPlayEffect;

        /// <summary>
        /// Sets default pick-up IDs, which InitView and the PlayCollect methods may overwrite from
        /// SystemInfoModel, and names the frame this handler drives.
        /// </summary>
        public UIHarborViewHandler()
        {
            mGrogPickUpID = 5098;
            mManaPickUpID = 5099;
            mGoldPickUpID = 5097;
            mGuiName = FrameDefine.UIMainMenuExView;
        }

        /// <summary>
        /// Static value written by other code. When it equals "submenu", OnOpenFrame fires the
        /// submenu-entry UGC animation event instead of playing the idle camera animation. It is
        /// not reset here.
        /// </summary>
        public static string mTagCurrViewName = string.Empty;

        /// <summary>
        /// Requests role info after the base setup. The reply arrives as GET_ROLE_INFO in
        /// UIHandleEvent, which calls EndInitData only when the frame or its GameObject is missing.
        /// </summary>
        public override void StartNetData()
        {
            base.StartNetData();
            SendMsgMgr.Sington().SendGetRoleInfo();
        }
        /// <summary>
        /// Wraps EndNetData. Its only caller here is the GET_ROLE_INFO branch, on the path where
        /// the frame is gone.
        /// </summary>
        private void EndInitData()
        {
            EndNetData();
        }

        public override void OnOpenFrame()
        {
            base.OnOpenFrame();

            // Chooses the intro: an event for entry from the submenu, a camera animation
            // otherwise.
            if (mTagCurrViewName == "submenu")
            {
                EventMgr.Sington().FireEvent(EventDef.CA_SUBMENU_ENTER_UGC_ANI);
            }
            else
            {
                CameraAttachManager.Singtion().PlayCameraAni(CAMERA_ANI_TYPE.UgcIdle);
            }

            // Hides any buy-toolkit mask found under the frame so it is not left showing when the
            // menu opens.
            UIBuyToolkitViewControl mask = Frame.GameObject.GetComponentInChildren<UIBuyToolkitViewControl>();
            if (mask != null)
            {
                mask.gameObject.SetActive(false);
            }
            // A new control is added each time the frame opens. Its delegates are assigned before
            // any building can be selected.
            mUgcMainExControl = Frame.GameObject.AddComponent<UIUgcMainExControl>();
            if (mUgcMainExControl != null)
            {
                // Each ObjDelegate routes one button on the control to a click method in this
                // handler; every such method takes the clicked GameObject.
                mUgcMainExControl._OnClickBuildInfoButtonCallBack = new ObjDelegate(OnClickBuildInfoButtonCallBack);
                mUgcMainExControl._OnClickUpgradeButtonCallBack = new ObjDelegate(OnClickUpgradeButtonCallBack);
                mUgcMainExControl._OnClickSpeedUpButtonCallBack = new ObjDelegate(OnClickSpeedUpButtonCallBack);
                mUgcMainExControl._OnClickBuildingCancelButtonCallBack = new ObjDelegate(OnClickBuildingCancelButtonCallBack);
                mUgcMainExControl._OnClickRearrangeButtonCallBack = new ObjDelegate(OnClickRearrangeButtonCallBack);
                mUgcMainExControl._OnClickBuildButtonCallBack = new ObjDelegate(OnClickBuildButtonCallBack);
                mUgcMainExControl._OnClickFleetButtonCallBack = new ObjDelegate(OnClickFleetButtonCallBack);
                mUgcMainExControl._OnClickAdventrueButtonCallBack = new ObjDelegate(OnClickAdventrueButtonCallBack);
                mUgcMainExControl._OnClickBackButtonCallBack = new ObjDelegate(OnClickBackButtonCallBack);
                mUgcMainExControl._OnClickAddStaminaButtonCallBack = new ObjDelegate(OnClickAddStaminaButtonCallBack);
                mUgcMainExControl._OnClickAddPearlButtonCallBack = new ObjDelegate(OnClickAddPearlButtonCallBack);
                mUgcMainExControl._OnClickAddMoreToolkitsButtonCallBack = new ObjDelegate(OnClickAddMoreToolkitsButtonCallBack);
                mUgcMainExControl._OnClickSettingCallback = new ObjDelegate(OnClickSettingCallback);
                mUgcMainExControl._OnClickShopViewButtonCallBack = new ObjDelegate(OnClickShopViewButtonCallBack);
                mUgcMainExControl._OnClickBuildingCancelButtonCallBack = new ObjDelegate(OnClickBuildingCancelButtonCallBack);

                // Nothing is selected when the frame opens, so the building name and level labels
                // start empty.
                SetItemText("BuildingNameNodeName", string.Empty);
                SetItemText("BuildingNameNodeLevel", string.Empty);

                // The player name node is shown only when the level-and-nickname system is
                // unlocked, hidden otherwise, and left alone if the node is not found.
                GameObject playerNameNode = GetItem("PlayerNameNode");
                if (playerNameNode !=null && RoleModel.Sington().IsCurSystemUnlocked(UnLockSystemEnum.SubMenuLevelAndNickName))
                {
                    playerNameNode.gameObject.SetActive(true);
                }
                else if (playerNameNode != null)
                {
                    playerNameNode.gameObject.SetActive(false);
                }

                // The labels are filled whether or not the node is visible, so they are already
                // correct if it is shown later.
                SetItemText("PlayerNameNodeName", RoleModel.Sington().Nickname);
                SetItemText("PlayerNameNodeLevel", RoleModel.Sington().BaseLevel.ToString());
                // The bottom buttons start closed. SetBtnStateBySelectedBuilding reopens them when
                // a building is selected.
                mUgcMainExControl.CloseBottomAllButtons();

                // Flag raised again by the GET_ROLE_INFO success path and by UPDATE_UGC_MAIN_DATA.
                mUgcMainExControl.mUpdateDataNow = true;
                mUgcMainExControl.PMainModeState = GuideMgr.Sington().GetMainMenuNames();
            }

            mToolkitViewObject = UIManager.FindNode(Frame.GameObject.transform, "buy_toolkit_dialog");
            // Reset so that the first ShowBuildingSelectedRegion(true) after opening plays the
            // load animation.
            mBuildingSelectedEnable = false;
            InitView();
            UILoginHandler.mFirstLoginGame = false;
            PlayAnimation("UIMainMenuExView_OnLoad");
        }

        /// <summary>
        /// Reads the pickup templates of types 1, 2 and 3 into the gold, grog and mana IDs, in that
        /// order, using each template's model_3D. A missing template keeps the value the field
        /// already holds.
        /// </summary>
        private void InitView()
        {
            pxtemplate.PickupTemplate goldPickUp = SystemInfoModel.Sington().GetPickupFromType(1);
            if (goldPickUp != null)
            {
                mGoldPickUpID = goldPickUp.model_3D;
            }

            pxtemplate.PickupTemplate grogPickUp = SystemInfoModel.Sington().GetPickupFromType(2);
            if (grogPickUp != null)
            {
                mGrogPickUpID = grogPickUp.model_3D;
            }

            pxtemplate.PickupTemplate manaPickUp = SystemInfoModel.Sington().GetPickupFromType(3);
            if (manaPickUp != null)
            {
                mManaPickUpID = manaPickUp.model_3D;
            }
        }

        /// <summary>
        /// The setter stores the value as given. The getter first replaces a stored info with
        /// UgcMgr's record for the same id, then with the selected object's
        /// UgcBuildingComp.mUgcData if that component exists. The component therefore wins because
        /// it is applied last, and the result is written back to the field. For example, stored
        /// info id 7 with a selected object carrying a component returns that component's data even
        /// when UgcMgr also has id 7.
        /// </summary>
        public UgcBuildingInfo mCurSelectedBuilding
        {
            set { mSelectedBuidlingInfo = value; }
            get
            {
                if (mSelectedBuidlingInfo != null)
                {
                    // The id is cast to uint for this lookup; a failed lookup keeps the stored
                    // info.
                    UgcBuildingInfo ubi1 = UgcMgr.Sington().GetBuildingInfoById((uint)mSelectedBuidlingInfo.mId);
                    if (ubi1 != null)
                    {
                        mSelectedBuidlingInfo = ubi1;
                    }
                }
                if (mSelectedBuildingObject != null)
                {
                    UgcBuildingComp comp = mSelectedBuildingObject.GetComponent<UgcBuildingComp>();
                    if (comp != null)
                    {
                        mSelectedBuidlingInfo = comp.mUgcData;
                    }
                }
                return mSelectedBuidlingInfo;
            }
        }

        /// <summary>
        /// Follows one of three paths. With a new object it closes the previous object's upgrade
        /// state bar, sets the new component's name and level, shows the region, opens the buttons
        /// and fills the labels. With the same object it only shows the region and reopens the
        /// buttons. With a null info or null object it closes the previous state bar and hides the
        /// region. On every path the three selection fields are overwritten at the end, so calling
        /// it with null clears the selection.
        /// </summary>
        private void SetBtnStateBySelectedBuilding(UgcBuildingInfo buildingInfo, GameObject gameObject = null)
        {
            if (buildingInfo != null && gameObject != null)
            {
                if (mSelectedBuildingObject != gameObject)
                {
                    UgcBuildingComp lastBuildingComp = null;
                    if (mSelectedBuildingObject != null)
                    {
                        lastBuildingComp = mSelectedBuildingObject.GetComponent<UgcBuildingComp>();
                    }
                    if (lastBuildingComp != null)
                    {
                        // Closes the state bar on the building being deselected before the new one
                        // is configured.
                        lastBuildingComp.CloseBuildUpgradeStateBar(false);
                    }

                    UgcBuildingComp comp = gameObject.GetComponent<UgcBuildingComp>();
                    if (comp != null)
                    {
                        comp.SetDisplayInfo(buildingInfo.mName, buildingInfo.mLevel);
                        comp.OpenBuildingUpgradeSlider(false);
                        ShowBuildingSelectedRegion(true);
                        // The buttons receive the RoleModel resource values current at selection
                        // time. Calling this method again is how they are refreshed after a
                        // change.
                        mUgcMainExControl.OpenBottomAllButtons(buildingInfo, RoleModel.Sington().Gold, RoleModel.Sington().MaxGrog,
                        RoleModel.Sington().Grog, RoleModel.Sington().MaxGrog);
                        SetItemText("BuildingNameNodeName", buildingInfo.mName);
                        SetItemText("BuildingNameNodeLevel", buildingInfo.mLevel);
                    }
                }
                else
                {
                    // Reselecting the same object skips the display info and the labels, and only
                    // refreshes the region and the buttons.
                    UgcBuildingComp comp = gameObject.GetComponent<UgcBuildingComp>();
                    if (comp != null)
                    {
                        ShowBuildingSelectedRegion(true);
                        mUgcMainExControl.OpenBottomAllButtons(buildingInfo, RoleModel.Sington().Gold, RoleModel.Sington().MaxGrog,
                        RoleModel.Sington().Grog, RoleModel.Sington().MaxGrog);
                    }
                }
            }
            else
            {
                // Clear path: any previously selected object's state bar is closed, and the region
                // is hidden with its unload animation.
                UgcBuildingComp lastBuildingComp = null;
                if (mSelectedBuildingObject != null)
                {
                    lastBuildingComp = mSelectedBuildingObject.GetComponent<UgcBuildingComp>();
                }
                if (lastBuildingComp != null)
                {
                    lastBuildingComp.CloseBuildUpgradeStateBar(false);
                }
                ShowBuildingSelectedRegion(false);
            }
            // This goes through the property setter, so it stores the raw info; the refresh
            // happens only on a later read.
            mCurSelectedBuilding = buildingInfo;
            mSelectedBuildingObject = gameObject;
            mTempSelectedBuidlingInfo = buildingInfo;
        }

        /// <summary>
        /// Always passes the flag to the bottom buttons. If the state is unchanged, it reapplies
        /// the region state at once. Turning the region on applies it immediately and then plays
        /// the load animation. Turning it off plays the unload animation and applies the region
        /// only when that animation ends, so the region stays visible while it plays. For example,
        /// false to true sets the field, shows the region and plays OnLoad, while true to true just
        /// shows the region again.
        /// </summary>
        private void ShowBuildingSelectedRegion(bool flag)
        {
            if (mUgcMainExControl != null)
            {
                mUgcMainExControl.ShowBottomBthBuildingSelected(flag);
            }
            if (flag == mBuildingSelectedEnable)
            {
                ShowBuildingRegionAnimationEnd();
                return;
            }

            mBuildingSelectedEnable = flag;
            if (mBuildingSelectedEnable == true)
            {
                ShowBuildingRegionAnimationEnd();
                PlayAnimation("UIMainMenuExView_BuildingSelect_OnLoad");
            }
            else
            {
                PlayAnimation("UIMainMenuExView_BuildingSelect_OnUnload", new EventDelegate.Callback(ShowBuildingRegionAnimationEnd));
            }
        }

        /// <summary>
        /// Reads mBuildingSelectedEnable when it runs, not when the animation started. If the state
        /// flips back before the unload finishes, the latest value is applied.
        /// </summary>
        private void ShowBuildingRegionAnimationEnd()
        {
            if (mUgcMainExControl != null)
            {
                mUgcMainExControl.ShowBuildingRegionSelected(mBuildingSelectedEnable);
            }
        }

        /// <summary>
        /// 建筑物说明按钮回调
        /// </summary>
        /// <param name="obj"></param>
        private void OnClickBuildInfoButtonCallBack(GameObject obj)
        {
            // The info dialog type comes from the refreshed selection and is passed to the shared
            // building dialog opener.
            UgcBuildingInfo buildInfo = mCurSelectedBuilding;
            BUILDING_IFNO_DIALOG eType = BUILDING_IFNO_DIALOG.BUILDING_DIALOG_COUNT;
            //得到建筑物类型
            eType = GetBuildingInfoDialogType(buildInfo);
            UIUgcBuildingInfoHandler.OpenDialog(buildInfo, eType);
        }

        /// <summary>
        /// 取得建筑物界面 dialog view
        /// </summary>
        /// <returns></returns>
        public BUILDING_IFNO_DIALOG GetBuildingInfoDialogType(UgcBuildingInfo ubi)
        {
            BUILDING_IFNO_DIALOG eType = BUILDING_IFNO_DIALOG.BUILDING_DIALOG_COUNT;
            if (ubi.mType == UgcBuildingType.UGCBUILDINGTYPE_ARROWTOWER)
            {
                eType = BUILDING_IFNO_DIALOG.building_info_defence_attack_dialog;
            }
            else if (ubi.mType == UgcBuildingType.UGCBUILDINGTYPE_BARRACK)
            {
                eType = BUILDING_IFNO_DIALOG.building_info_head_quarters_dialog;
            }
            else if (ubi.mType == UgcBuildingType.UGCBUILDINGTYPE_BASE)
            {
                eType = BUILDING_IFNO_DIALOG.building_info_head_quarters_dialog;
            }
            else if (ubi.mType == UgcBuildingType.UGCBUILDINGTYPE_CANNONTOWER)
            {
                eType = BUILDING_IFNO_DIALOG.building_info_defence_attack_dialog;
            }
            else if (ubi.mType == UgcBuildingType.UGCBUILDINGTYPE_CELLAR)
            {
                eType = BUILDING_IFNO_DIALOG.building_info_cellar_dialog;
            }
            else if (ubi.mType == UgcBuildingType.UGCBUILDINGTYPE_DOCK)
            {
                eType = BUILDING_IFNO_DIALOG.building_info_dock_dialog;
            }
            else if (ubi.mType == UgcBuildingType.UGCBUILDINGTYPE_FLAMETOWER)
            {
                eType = BUILDING_IFNO_DIALOG.building_info_defence_attack_dialog;
            }
            else if (ubi.mType == UgcBuildingType.UGCBUILDINGTYPE_GOLDMINE)
            {
                eType = BUILDING_IFNO_DIALOG.building_info_gold_mine_dialog;
            }
            else if (ubi.mType == UgcBuildingType.UGCBUILDINGTYPE_VAULT)
            {
                eType = BUILDING_IFNO_DIALOG.building_info_gold_storage_dialog;
            }
            else if (ubi.mType == UgcBuildingType.UGCBUILDINGTYPE_HEALINGTOWER)
            {
                eType = BUILDING_IFNO_DIALOG.building_info_defence_heal_dialog;
            }
            else if (ubi.mType == UgcBuildingType.UGCBUILDINGTYPE_ICETOWER)
            {
                eType = BUILDING_IFNO_DIALOG.building_info_defence_attack_dialog;
            }
            else if (ubi.mType == UgcBuildingType.UGCBUILDINGTYPE_MORTARTOWER)
            {
                eType = BUILDING_IFNO_DIALOG.building_info_defence_attack_dialog;
            }
            else if (ubi.mType == UgcBuildingType.UGCBUILDINGTYPE_SEAWEED)
            {
                eType = BUILDING_IFNO_DIALOG.building_info_defence_attack_dialog;
            }
            else if (ubi.mType == UgcBuildingType.UGCBUILDINGTYPE_THUNDERTOWER)
            {
                eType = BUILDING_IFNO_DIALOG.building_info_defence_attack_dialog;
            }
            else if (ubi.mType == UgcBuildingType.UGCBUILDINGTYPE_WALL)
            {
                eType = BUILDING_IFNO_DIALOG.building_info_wall_dialog;
            }
            else if (ubi.mType == UgcBuildingType.UGCBUILDINGTYPE_WINERY)
            {
                eType = BUILDING_IFNO_DIALOG.building_info_brewery_dialog;
            }
            return eType;
        }


        /// <summary>
        /// 取得升级dialog view
        /// </summary>
        /// <returns></returns>
        public BUILDING_IFNO_DIALOG GetBuildingUpdateDialogType(UgcBuildingInfo ubi)
        {
            BUILDING_IFNO_DIALOG eType = BUILDING_IFNO_DIALOG.BUILDING_DIALOG_COUNT;
            if (ubi != null)
            {
                if (ubi.mType == UgcBuildingType.UGCBUILDINGTYPE_ARROWTOWER)
                {
                    eType = BUILDING_IFNO_DIALOG.building_upgrade_defence_attack_dialog;
                }
                else if (ubi.mType == UgcBuildingType.UGCBUILDINGTYPE_BARRACK)
                {
                    eType = BUILDING_IFNO_DIALOG.building_upgrade_head_quarters_dialog;
                }
                else if (ubi.mType == UgcBuildingType.UGCBUILDINGTYPE_BASE)
                {
                    eType = BUILDING_IFNO_DIALOG.building_upgrade_head_quarters_dialog;
                }
                else if (ubi.mType == UgcBuildingType.UGCBUILDINGTYPE_CANNONTOWER)
                {
                    eType = BUILDING_IFNO_DIALOG.building_upgrade_defence_attack_dialog;
                }
                else if (ubi.mType == UgcBuildingType.UGCBUILDINGTYPE_CELLAR)
                {
                    eType = BUILDING_IFNO_DIALOG.building_upgrade_cellar_dialog;
                }
                else if (ubi.mType == UgcBuildingType.UGCBUILDINGTYPE_DOCK)
                {
                    eType = BUILDING_IFNO_DIALOG.building_upgrade_dock_dialog;
                }
                else if (ubi.mType == UgcBuildingType.UGCBUILDINGTYPE_FLAMETOWER)
                {
                    eType = BUILDING_IFNO_DIALOG.building_upgrade_defence_attack_dialog;
                }
                else if (ubi.mType == UgcBuildingType.UGCBUILDINGTYPE_GOLDMINE)
                {
                    eType = BUILDING_IFNO_DIALOG.building_upgrade_gold_mine_dialog;
                }
                else if (ubi.mType == UgcBuildingType.UGCBUILDINGTYPE_VAULT)
                {
                    eType = BUILDING_IFNO_DIALOG.building_upgrade_gold_storage_dialog;
                }
                else if (ubi.mType == UgcBuildingType.UGCBUILDINGTYPE_HEALINGTOWER)
                {
                    eType = BUILDING_IFNO_DIALOG.building_upgrade_defence_heal_dialog;
                }
                else if (ubi.mType == UgcBuildingType.UGCBUILDINGTYPE_ICETOWER)
                {
                    eType = BUILDING_IFNO_DIALOG.building_upgrade_defence_attack_dialog;
                }
                else if (ubi.mType == UgcBuildingType.UGCBUILDINGTYPE_MORTARTOWER)
                {
                    eType = BUILDING_IFNO_DIALOG.building_upgrade_defence_attack_dialog;
                }
                else if (ubi.mType == UgcBuildingType.UGCBUILDINGTYPE_SEAWEED)
                {
                    eType = BUILDING_IFNO_DIALOG.building_upgrade_defence_attack_dialog;
                }
                else if (ubi.mType == UgcBuildingType.UGCBUILDINGTYPE_THUNDERTOWER)
                {
                    eType = BUILDING_IFNO_DIALOG.building_upgrade_defence_attack_dialog;
                }
                else if (ubi.mType == UgcBuildingType.UGCBUILDINGTYPE_WALL)
                {
                    eType = BUILDING_IFNO_DIALOG.building_upgrade_wall_dialog;
                }
                else if (ubi.mType == UgcBuildingType.UGCBUILDINGTYPE_WINERY)
                {
                    eType = BUILDING_IFNO_DIALOG.building_upgrade_brewer_dialog;
                }
            }
            return eType;
        }

        /// <summary>
        /// Opens the upgrade dialog for the refreshed selection. With nothing selected, both the
        /// info and the type passed on are null and BUILDING_DIALOG_COUNT.
        /// </summary>
        void OnClickUpgradeButtonCallBack(GameObject obj)
        {
            UgcBuildingInfo buildInfo = mCurSelectedBuilding;
            BUILDING_IFNO_DIALOG bidg = GetBuildingUpdateDialogType(buildInfo);
            UIUgcBuildingInfoHandler.OpenDialog(buildInfo, bidg);
        }

        /// <summary>
        /// Does nothing when there is no selection. The property is read twice, and each read
        /// repeats the refresh before the id is sent.
        /// </summary>
        private void OnClickCollectButtonCallBack(GameObject obj)
        {
            if (mCurSelectedBuilding == null)
            {
                return;
            }
            CSUgcMsgHelper.Sington().SendUgcCollect(mCurSelectedBuilding.mId);
        }

        /// <summary>
        /// Marks the ship view as entered from the submenu, switches to the fleet editor mode and
        /// then hides every building footprint.
        /// </summary>
        private void OnClickRearrangeButtonCallBack(GameObject obj)
        {
            UIShipHandler.mTagCurrViewName = "submenu";
            UgcMgr.Sington().ChangeToMode(MainSceneType.MST_FleetEditorUI);
            UgcMgr.Sington().CloseAllBuildingFootprint();
        }

        /// <summary>
        /// 开启加速查看dialog
        /// </summary>
        /// <param name="obj"></param>
        void OnClickSpeedUpButtonCallBack(GameObject obj)
        {
            UgcBuildingInfo buildingInfo = mCurSelectedBuilding;

            if (buildingInfo == null)
            {
                return;
            }

            UgcBuilding ubi1 = UgcMgr.Sington().GetUgcBuildingByIdEx(buildingInfo.mId, UgcBuildingType.UGCBUILDINGTYPE_BASE);
            if (ubi1 == null || ubi1.GameObject == null)
            {
                return;
            }
            mUgcBuildingComp = ubi1.GameObject.GetComponent<UgcBuildingComp>();
            if (mUgcBuildingComp == null)
            {
                return;
            }
            //新手引导中建筑正在升级，则直接开启
            if (GuideMgr.Sington().IsGuidingAcceleratingBuilding()) 
            {
                OpenAcceleratedDialogCallBack("restore");
                return;
            }
            string title = StringManager.Sington().GetUIString("UGC_D_SPEED_UP_TITLE");
            string center = StringManager.Sington().GetUIString("UGC_D_SPEED_UP_CENTER");
            center = center.Replace("{0}", mUgcBuildingComp.AcceleratedUpgradeGold.ToString());
            string text = StringManager.Sington().GetUIString("UGC_D_SPEED_UP_BUTTON");
            text = text + " " + mUgcBuildingComp.AcceleratedUpgradeGold.ToString() + " ";
            UIMonetiaztionViewHandler.OpenRestorePearlDialog(title, center, text, new DataReturnStringCallback(OpenAcceleratedDialogCallBack), MoneyType.PEARL);
        }

        //开启加速查看dialog回调，用于加速确认
        private void OpenAcceleratedDialogCallBack(string msg)
        {
            if (msg.Contains("close"))
            {
                return;
            }
            if (msg == "restore")
            {
                UgcBuildingInfo buildingInfo = mCurSelectedBuilding;
                if (buildingInfo == null)
                {
                    return;
                }

                UgcBuilding ubi1 = UgcMgr.Sington().GetUgcBuildingById(buildingInfo.mId, UgcBuildingType.UGCBUILDINGTYPE_BASE);
                if (ubi1 == null || ubi1.GameObject == null)
                {
                    return;
                }
                mUgcBuildingComp = ubi1.GameObject.GetComponent<UgcBuildingComp>();
                if (mUgcBuildingComp == null)
                {
                    return;
                }

                if (mUgcBuildingComp.AcceleratedUpgradeGold <= RoleModel.Sington().Pearl || GuideMgr.Sington().IsGuidingAcceleratingBuilding())
                {
                    SendMsgMgr.Sington().SendUgcBuildingAccelerate(buildingInfo.mId);
                    // The monetization view is hidden only on the sending path.
                    UIManager.Instance.HideView(FrameDefine.UIMonetiaztionView, "UIMonetiaztionView_OnUnload");
                }
                else
                {
                    string title = StringManager.Sington().GetUIString("UGC_D_ADD_TOOLKIT_PEARL_TITLE");
                    string center = StringManager.Sington().GetUIString("UGC_D_ADD_TOOLKIT_PEARL_CENTER");
                    string text = StringManager.Sington().GetUIString("UGC_D_ADD_TOOLKIT_PEARL_BUTTON");
                    UIProptDialogHandler.OpenDialog(center, title, new DataReturnStringCallback(OnDialogButtonCallBack), text, string.Empty);
                }
            }
        }

        /// <summary>
        /// Records the building on SceneModeUgcEditor before sending the cancel request. It reads
        /// mId without a null check, so it expects a selection.
        /// </summary>
        private void OnClickBuildingUpgradeStopButtonCallBack(GameObject obj)
        {
            UgcBuildingInfo buildingInfo = mCurSelectedBuilding;
            SceneModeUgcEditor.mCancelBuildingInfo = buildingInfo;
            SendMsgMgr.Sington().SendUgcBuildingCancel(buildingInfo.mId);
        }

        /// <summary>
        /// At 5 or more toolkits it shows an information dialog with no callback. Below that it
        /// quotes ToolKitCost and opens a pearl dialog whose reply goes to
        /// OpenRestorePearlDialogCallBack. For example, 4 toolkits with a cost of 50 shows "50" in
        /// the text and on the button.
        /// </summary>
        private void OnClickAddMoreToolkitsButtonCallBack(GameObject obj)
        {
            if (RoleModel.Sington().AllToolkit >= 5)//达到工具包携带上限
            {
                string title = StringManager.Sington().GetUIString("UGC_D_MORE_TOOLKIT_TO_TOP_TITLE_TEXT");
                string center = StringManager.Sington().GetUIString("UGC_D_MORE_TOOLKIT_TO_TOP_CENTER_TEXT");
                string button = StringManager.Sington().GetUIString("UGC_D_MORE_TOOLKIT_TO_TOP_BUTTON_TEXT");
                UIProptDialogHandler.OpenDialog(center, title, null, button, string.Empty);
            }
            else
            {
                string title = StringManager.Sington().GetUIString("UGC_D_MORE_TOOLKIT_TITLE_TEXT");
                string center = StringManager.Sington().GetUIString("UGC_D_MORE_TOOLKIT_CENTER_TEXT");
                center = center.Replace("{0}", RoleModel.Sington().ToolKitCost.ToString());
                string text = RoleModel.Sington().ToolKitCost.ToString();
                UIMonetiaztionViewHandler.OpenRestorePearlDialog(title, center, text, new DataReturnStringCallback(OpenRestorePearlDialogCallBack), MoneyType.PEARL);
            }
        }

        private void HideToolkitViewObject()
        {
            if (mToolkitViewObject != null)
            {
                mToolkitViewObject.gameObject.SetActive(false);
            }
        }

        private void OnBuyToolkitButtonCallBack(GameObject obj)
        {
            UIShopViewHandler.OpenShopView(ShopItemType.ITEM_TOOLKIT_VIEW);
        }

        /// <summary>
        /// The text argument is ignored; the callback always opens the pearl shop.
        /// </summary>
        private void PearlNoEnoughToBuyToolkit(string text)
        {
            UIShopViewHandler.OpenShopView(ShopItemType.ITEM_PEARL_VIEW);
        }

        /// <summary>
        /// An empty reply is treated as dismissal, and any other reply opens the pearl shop.
        /// </summary>
        private void OnDialogButtonCallBack(string msg)
        {
            if (msg != string.Empty)
            {
                UIShopViewHandler.OpenShopView(ShopItemType.ITEM_PEARL_VIEW);
            }
        }

        private void OnClickSettingCallback(GameObject obj)
        {
            AUIManager.Sington().Show(FrameDefine.UISettingView, true);
        }

        private void OnClickShopViewButtonCallBack(GameObject obj)
        {
            UIShopViewHandler.OpenShopView(ShopItemType.ITEM_ALL_VIEW);
        }

        /// <summary>
        /// Confirmation for cancelling a building upgrade, shown through the restore dialog in gold
        /// mode. The reply is handled by OpenBuildingCanceDialogCallBack.
        /// </summary>
        private void OnClickBuildingCancelButtonCallBack(GameObject obj)
        {
            string title = StringManager.Sington().GetUIString("UGC_D_BUILDING_UPGRADE_CANCEL_TITLE_TEXT");
            string center = StringManager.Sington().GetUIString("UGC_D_BUILDING_UPGRADE_CANCEL_CENTER_TEXT");
            string text = StringManager.Sington().GetUIString("UGC_D_BUILDING_UPGRADE_CANCEL_BUTTON_TEXT");
            UIMonetiaztionViewHandler.OpenRestorePearlDialog(title, center, text, new DataReturnStringCallback(OpenBuildingCanceDialogCallBack), MoneyType.GOLD);
        }

        /// <summary>
        /// A reply containing "close" returns without hiding the view. Any other non-empty reply
        /// sends a cancel for mTempSelectedBuidlingInfo, the info captured at the last selection,
        /// if one exists. An empty reply only hides the monetization view.
        /// </summary>
        private void OpenBuildingCanceDialogCallBack(string msg)
        {
            if (msg.Contains("close"))
            {
                return;
            }

            if (msg != string.Empty)
            {
                if (mTempSelectedBuidlingInfo != null)
                {
                    UgcBuildingInfo buildingInfo = mTempSelectedBuidlingInfo;
                    SceneModeUgcEditor.mCancelBuildingInfo = buildingInfo;
                    SendMsgMgr.Sington().SendUgcBuildingCancel(mTempSelectedBuidlingInfo.mId);
                }
            }
            UIManager.Instance.HideView(FrameDefine.UIMonetiaztionView, "UIMonetiaztionView_OnUnload");
        }

        /// <summary>
        /// The guide can block leaving. Otherwise the main-game view is told it is entered from the
        /// submenu and opened, building footprints are closed, UGC_REAL_PUT_OBJ_CANCEL is fired,
        /// and this frame hides last.
        /// </summary>
        private void OnClickBackButtonCallBack(GameObject obj)
        {
            if (!GuideMgr.Sington().CanClickUgcBackButton())
            {
                return;
            }
           
            UIGameMainHandler.mEnterSubMenuState = "submenu";
            UIManager.Instance.OpenView(FrameDefine.UIGameMain, null);
            UgcMgr.Sington().CloseAllBuildingFootprint();
            UgcMgr.Sington().CloseAllBuildingFpNoSelected(true);
            EventMgr.Sington().FireEvent(EventDef.UGC_REAL_PUT_OBJ_CANCEL);
            Hide();
        }

        private void OnClickBuildButtonCallBack(GameObject obj)
        {
            UIManager.Instance.OpenView(FrameDefine.UIUgcMainView, null);
        }

        private void OnClickFleetButtonCallBack(GameObject obj)
        {
            UgcMgr.Sington().ChangeToMode(MainSceneType.MST_FleetEditorUI);
        }

        private void OnClickAdventrueButtonCallBack(GameObject obj)
        {
            UIManager.Instance.OpenView(FrameDefine.UIAdventureMapView, null);
        }

        /// <summary>
        /// Opens the shop view through UIManager directly rather than through OpenShopView with a
        /// shop item type.
        /// </summary>
        private void OnClickAddStaminaButtonCallBack(GameObject obj)
        {
            UIManager.Instance.OpenView(FrameDefine.UIShopView, null);
        }

        private void OnClickAddPearlButtonCallBack(GameObject obj)
        {

            UIShopViewHandler.OpenShopView(ShopItemType.ITEM_PEARL_VIEW);
        }

        /// <summary>
        /// 飘黄金
        /// </summary>
        /// <param name="goldPos"></param>
        public void PlayCollectGoldEffect(Vector3 goldPos)
        {
            if (Frame == null || Frame.GameObject == null)
            {
                return;
            }

            mGoldPickUpID = SystemInfoModel.Sington().goldArtId;
            string EffectPath = FireVersionFile.Sington().GetAssetByID(mGoldPickUpID);

            if (EffectPath != null && !EffectPath.Equals(string.Empty))
            {
                mTagCurrEffectStyle = "gold";
                mTagCurrEffectStartPos = goldPos;
                mTagCurrEffectStartPos.z = -1;
                FireEffectMgr.Sington().AddEffect(EffectPath, goldPos, UnityEngine.Quaternion.identity, Frame.GameObject.transform, OnRefLoadFinishCallBack);
            }
        }

        /// <summary>
        /// Shared by the add-toolkits button and the TOOLKIT_NO_ENOUGH_VIEW_CALL_BACK event. A
        /// reply containing "close" aborts. With enough pearls it opens the toolkit shop and hides
        /// the monetization view; otherwise it shows a prompt whose non-empty reply opens the pearl
        /// shop. For example, 40 pearls against a cost of 50 leads to the prompt.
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
                string title = StringManager.Sington().GetUIString("ADVENTRUE_D_PEARLS_TITLE");
                string center = StringManager.Sington().GetUIString("ADVENTRUE_D_PEARLS_CENTER");
                string text = StringManager.Sington().GetUIString("ADVENTRUE_D_PEARLS_BUTTON");
                UIProptDialogHandler.OpenDialog(center, title, new DataReturnStringCallback(OnEnterMarketBuyPearl), text, string.Empty);
            }

        }

        /// <summary>
        /// Only a non-empty reply leads to the pearl shop.
        /// </summary>
        private void OnEnterMarketBuyPearl(string str)
        {
            if (str != string.Empty)
            {
                UIShopViewHandler.OpenShopView(ShopItemType.ITEM_PEARL_VIEW);
            }
        }

        /// <summary>
        /// 飘朗姆酒
        /// </summary>
        /// <param name="grogPos"></param>
        public void PlayCollectGrogEffect(Vector3 grogPos)
        {
            if (Frame == null || Frame.GameObject == null)
            {
                return;
            }

            mGrogPickUpID = SystemInfoModel.Sington().grogArtId;
            string EffectPath = FireVersionFile.Sington().GetAssetByID(mGrogPickUpID);

            if (EffectPath != null && !EffectPath.Equals(string.Empty))
            {
                mTagCurrEffectStyle = "grog";
                mTagCurrEffectStartPos = grogPos;
                mTagCurrEffectStartPos.z = -1;
                FireEffectMgr.Sington().AddEffect(EffectPath, grogPos, UnityEngine.Quaternion.identity, Frame.GameObject.transform, OnRefLoadFinishCallBack);
            }
        }
        /// <summary>
        /// 飘魔法水晶
        /// </summary>
        /// <param name="manaPos"></param>
        public void PlayCollectPearlEffct(Vector3 manaPos)
        {
            if (Frame == null || Frame.GameObject == null)
            {
                return;
            }

            string EffectPath = FireVersionFile.Sington().GetAssetByID(mManaPickUpID);

            if (EffectPath != null && !EffectPath.Equals(string.Empty))
            {
                mTagCurrEffectStyle = "pearl";
                mTagCurrEffectStartPos = manaPos;
                mTagCurrEffectStartPos.z = -1;
                FireEffectMgr.Sington().AddEffect(EffectPath, manaPos, UnityEngine.Quaternion.identity, Frame.GameObject.transform, OnRefLoadFinishCallBack);
            }
        }

        /// <summary>
        /// A null object is ignored, and the name argument is not used. If the control was lost it
        /// is looked up on the frame again. The effect is then moved under HandingRoot at scale 1
        /// and the stored start position, its "Rotate" and "GameObject" children are scaled by 10,
        /// "SkillPickupParticle" is hidden, and it is set to be destroyed after 1.5 seconds before
        /// the control animates it with the stored style. Without a control, the effect stays where
        /// AddEffect placed it and gets no lifetime component.
        /// </summary>
        private void OnRefLoadFinishCallBack(string name, GameObject go)
        {
            if (go == null)
            {
                return;
            }

            mTagCurrPlayEffect = go;
            if (mUgcMainExControl == null)
            {
                mUgcMainExControl = mFrame.GameObject.GetComponent<UIUgcMainExControl>();
            }
            if (mUgcMainExControl != null)
            {
                mTagCurrPlayEffect.transform.parent = mUgcMainExControl.HandingRoot;
                mTagCurrPlayEffect.transform.localScale = new Vector3(1, 1, 1);
                mTagCurrPlayEffect.transform.localPosition = mTagCurrEffectStartPos;

                Transform node = UIManager.FindNode(mTagCurrPlayEffect.transform, "Rotate");
                if (node != null)
                {
                    node.localScale = new Vector3(10, 10, 10);
                }
                node = UIManager.FindNode(mTagCurrPlayEffect.transform, "GameObject");
                if (node != null)
                {
                    node.localScale = new Vector3(10, 10, 10);
                }
                node = UIManager.FindNode(mTagCurrPlayEffect.transform, "SkillPickupParticle");
                if (node != null)
                {
                    node.gameObject.SetActive(false);
                }
                FireAutoDestroyComponent comp = mTagCurrPlayEffect.AddComponent<FireAutoDestroyComponent>();
                if (comp != null)
                {
                    comp.mLifeTime = 1.5f;
                }
                mUgcMainExControl.PlayCollectEffect(mTagCurrPlayEffect, mTagCurrEffectStartPos, mTagCurrEffectStyle);
            }
        }

        /// <summary>
        /// Subscribes to the events that UIHandleEvent dispatches on. It must run before selection
        /// or role-info events can reach this handler.
        /// </summary>
        public override void BindListener()
        {
            base.BindListener();
            RegisterEvent(EventDef.GET_ROLE_INFO);
            RegisterEvent(EventDef.UGC_SELECT_OBJ);
            RegisterEvent(EventDef.UGC_SELECT_NONE);
            RegisterEvent(EventDef.UGC_PUT_OBJ_SUCCESS);
            RegisterEvent(EventDef.UGC_PUT_OBJ_FAIL);
            RegisterEvent(EventDef.UGC_REAL_PUT_OBJ_OK);
            RegisterEvent(EventDef.UGC_REAL_PUT_OBJ_CANCEL);
            RegisterEvent(EventDef.UGC_COLLECT_FAIL);
            RegisterEvent(EventDef.UGC_SOMETHING_ENTER);
            RegisterEvent(EventDef.UPDATE_UGC_MAIN_DATA);
            RegisterEvent(EventDef.UGC_UPGRADE_SUCCESS);
            RegisterEvent(EventDef.UGC_UPDATE_UI_BUTTONS);
            RegisterEvent(EventDef.BUY_TOOL_KIT_CALL_BACK);
            RegisterEvent(EventDef.TOOLKIT_NO_ENOUGH_VIEW_CALL_BACK);
            RegisterEvent(EventDef.UGC_ALL_BUILD_SELECTED);
            RegisterEvent(EventDef.UGC_ALL_BUILD_NO_SELECTED);
            RegisterEvent(EventDef.UGC_CANCEL_BUILDINGS);
        }

        /// <summary>
        /// Drops the control and selected object references so the mCurSelectedBuilding getter does
        /// not read a destroyed object, then unsubscribes.
        /// </summary>
        public override void UnBindListener()
        {
            base.UnBindListener();
            mUgcMainExControl = null;
            mSelectedBuildingObject = null;
            UnRegisterEvent(EventDef.GET_ROLE_INFO);
            UnRegisterEvent(EventDef.UGC_SELECT_OBJ);
            UnRegisterEvent(EventDef.UGC_SELECT_NONE);
            UnRegisterEvent(EventDef.UGC_PUT_OBJ_SUCCESS);
            UnRegisterEvent(EventDef.UGC_PUT_OBJ_FAIL);
            UnRegisterEvent(EventDef.UGC_REAL_PUT_OBJ_OK);
            UnRegisterEvent(EventDef.UGC_REAL_PUT_OBJ_CANCEL);
            UnRegisterEvent(EventDef.UGC_SOMETHING_ENTER);
            UnRegisterEvent(EventDef.UPDATE_UGC_MAIN_DATA);
            UnRegisterEvent(EventDef.UGC_UPGRADE_SUCCESS);
            UnRegisterEvent(EventDef.UGC_UPDATE_UI_BUTTONS);
            UnRegisterEvent(EventDef.BUY_TOOL_KIT_CALL_BACK);
            UnRegisterEvent(EventDef.TOOLKIT_NO_ENOUGH_VIEW_CALL_BACK);
            UnRegisterEvent(EventDef.UGC_ALL_BUILD_SELECTED);
            UnRegisterEvent(EventDef.UGC_ALL_BUILD_NO_SELECTED);
            UnRegisterEvent(EventDef.UGC_CANCEL_BUILDINGS);
        }

        /// <summary>
        /// Dispatches on the event type. The object parameters carry the building info in
        /// ObjectParam0 and its GameObject in ObjectParam1, and IntParam0 is tested against 0 as
        /// the success result.
        /// </summary>
        public override void UIHandleEvent(EventDef ev, LogicEvent le)
        {
            base.UIHandleEvent(ev, le);
            if (ev == EventDef.UGC_SELECT_OBJ)
            {
                // A null info clears the selection through the null path of
                // SetBtnStateBySelectedBuilding.
                if (le.ObjectParam0 != null )
                {
                    UgcBuildingInfo _ubi = (UgcBuildingInfo)le.ObjectParam0;
                    GameObject _go = (GameObject)le.ObjectParam1;

                    SetBtnStateBySelectedBuilding(_ubi, _go);
                }
                else
                {
                    SetBtnStateBySelectedBuilding(null);
                }
            }
            else if (ev == EventDef.UGC_SELECT_NONE)
            {
                // Only the region is hidden; the stored selection fields keep their values.
                ShowBuildingSelectedRegion(false);
            }
            else if (ev == EventDef.TOOLKIT_NO_ENOUGH_VIEW_CALL_BACK)
            {
                // Same cap check as the add-toolkits button, but below the cap it uses the
                // buy-toolkit strings.
                if (RoleModel.Sington().AllToolkit >= 5)
                {
                    string title = StringManager.Sington().GetUIString("UGC_D_MORE_TOOLKIT_TO_TOP_TITLE_TEXT");
                    string center = StringManager.Sington().GetUIString("UGC_D_MORE_TOOLKIT_TO_TOP_CENTER_TEXT");
                    string button = StringManager.Sington().GetUIString("UGC_D_MORE_TOOLKIT_TO_TOP_BUTTON_TEXT");
                    UIProptDialogHandler.OpenDialog(center, title, null, button, string.Empty);

                    return;
                }
                
                string title1 = StringManager.Sington().GetUIString("UGC_D_BUY_TOOLKIT_TITLE_TEXT");
                string center1 = StringManager.Sington().GetUIString("UGC_D_BUY_TOOLKIT_CENTER_TEXT");
                center1 = center1.Replace("{0}", RoleModel.Sington().ToolKitCost.ToString());
                string text1 = RoleModel.Sington().ToolKitCost.ToString();
                UIMonetiaztionViewHandler.OpenRestorePearlDialog(title1, center1, text1, new DataReturnStringCallback(OpenRestorePearlDialogCallBack), MoneyType.PEARL);
            }
            else if (ev == EventDef.UGC_CANCEL_BUILDINGS)
            {
                // The control already on the frame is reused; one is added only if none exists.
                mUgcMainExControl = Frame.GameObject.GetComponent<UIUgcMainExControl>();
                if (mUgcMainExControl == null)
                {
                    mUgcMainExControl = Frame.GameObject.AddComponent<UIUgcMainExControl>();
                }
                if (mUgcMainExControl != null)
                {
                    // Re-initialises the control's data after buildings are cancelled.
                    mUgcMainExControl.InitData();
                }
            }
            else if (ev == EventDef.UGC_PUT_OBJ_SUCCESS || ev == EventDef.REFRESH_BUILD_INFO_DATA)
            {
            }
            else if (ev == EventDef.UGC_UPGRADE_SUCCESS)
            {
                // Reapplies the stored raw fields. Because the object is unchanged, the
                // same-object path runs, which reopens the buttons and region but leaves the name
                // and level labels as they were.
                if (mSelectedBuidlingInfo != null && mSelectedBuildingObject != null)
                {
                    SetBtnStateBySelectedBuilding(mSelectedBuidlingInfo, mSelectedBuildingObject);
                }
                else
                {
                    SetBtnStateBySelectedBuilding(null, null);
                }
            }
            else if (ev == EventDef.UGC_UPDATE_UI_BUTTONS)
            {
                // Both parameters null clears everything. With no current selection it clears and
                // stops. An event for a different building id is ignored; for example, with id 12
                // selected, an event for id 15 changes nothing, while one for id 12 refreshes the
                // buttons. A null info with a non-null object also changes nothing.
                if (le.ObjectParam0 == null && le.ObjectParam1 == null)
                {
                    SetBtnStateBySelectedBuilding(null, null);
                    mCurSelectedBuilding = null;
                    return;
                }
                UgcBuildingInfo _ubi = (UgcBuildingInfo)le.ObjectParam0;
                GameObject _go = (GameObject)le.ObjectParam1;
                if (mCurSelectedBuilding == null)
                {
                    SetBtnStateBySelectedBuilding(null, null);
                    return;
                }
                if (mCurSelectedBuilding != null && _ubi != null && mCurSelectedBuilding.mId != _ubi.mId)
                {
                    return;
                }
                if (_ubi != null && _go != null)
                {
                    // UgcMgr's mUgcData replaces the event's info when the building is found, so
                    // the buttons reflect the manager's record.
                    UgcBuilding _tmp_ub = UgcMgr.Sington().GetUgcBuildingById(_ubi.mId, UgcBuildingType.UGCBUILDINGTYPE_BASE);
                    if (_tmp_ub != null)
                    {
                        _ubi = _tmp_ub.mUgcData;
                    }
                    SetBtnStateBySelectedBuilding(_ubi, _go);
                }
            }
            else if (ev == EventDef.GET_ROLE_INFO)
            {
                // Only a result of 0 is handled. A missing frame ends the net-data phase;
                // otherwise the control is created if needed and told to update its data.
                if (le.IntParam0 == 0)
                {
                    if (Frame == null || Frame.GameObject == null)
                    {
                        EndInitData();
                        return;
                    }
                    if (mUgcMainExControl == null)
                    {
                        mUgcMainExControl = Frame.GameObject.AddComponent<UIUgcMainExControl>();
                    }
                    if (mUgcMainExControl != null)
                    {
                        mUgcMainExControl.mUpdateDataNow = true;
                    }
                }
            }

            else if (ev == EventDef.UPDATE_UGC_MAIN_DATA)
            {
                // Adds the control if it is missing, then raises the update flag and refreshes the
                // main mode names from the guide.
                if (mUgcMainExControl == null && Frame.GameObject != null)
                {
                    mUgcMainExControl = Frame.GameObject.AddComponent<UIUgcMainExControl>();
                }
                if (mUgcMainExControl != null)
                {
                    mUgcMainExControl.mUpdateDataNow = true;
                }
                if (mUgcMainExControl != null)
                {
                    mUgcMainExControl.PMainModeState = GuideMgr.Sington().GetMainMenuNames();
                }
            }
            else if (ev == EventDef.UGC_COLLECT_FAIL)
            {
            }
            else if (ev == EventDef.BUY_TOOL_KIT_CALL_BACK)
            {
                // After a successful toolkit purchase, role info is requested again. Its
                // GET_ROLE_INFO reply then raises the control's update flag.
                if (le.IntParam0 == 0)
                {
                    SendMsgMgr.Sington().SendGetRoleInfo();
                }
            }
            else if (ev == EventDef.UGC_ALL_BUILD_SELECTED)
            {
            }
            else if (ev == EventDef.UGC_ALL_BUILD_NO_SELECTED)
            {
                // Only the stored info is cleared, through the setter. mSelectedBuildingObject is
                // kept, so a later read of the getter can still return that object's component
                // data.
                mCurSelectedBuilding = null;
            }
        }

        /// <summary>
        /// Ignores its argument and opens the pearl shop.
        /// </summary>
        private void OpenPearlChestView(string str)
        {
            UIShopViewHandler.OpenShopView(ShopItemType.ITEM_PEARL_VIEW);
        }
    }
}
