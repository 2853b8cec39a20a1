/*
 * Shows a UGC building's info or upgrade panel and handles that panel's buttons. The static
 * OpenDialog refreshes the building from UgcMgr when it can, packs the building and the panel kind
 * into a ViewParam, and asks UIManager to open the view. When the frame opens, OnOpenFrame finds
 * the UIUgcBuildingInfoControl, wires its button delegates, and InitView reads the parameters
 * back, copies the building into a BuildingInfoData through NewBuildingInfoData, and calls the one
 * Open method that matches the kind. The upgrade buttons check CanUpgrade and gold before sending
 * an upgrade request, and the dialog closes when UGC_UPGRADE_SUCCESS arrives. mMarketType carries
 * the chosen currency from the gold check to the shop prompt.
 */
using ProtoBuf;
using UnityEngine;
using PririVia;

namespace PririVia
{
	/// <summary>
	/// UGC建筑信息揭露
	/// </summary>
    class UIUgcBuildingInfoHandler : GuiHandler
    {
        /// <summary>
        /// Building read from Param.objVal in InitView; the upgrade handlers do not read it and
        /// take their target from the clicked control instead.
        /// </summary>
        private UgcBuildingInfo mBuildingInfo;
        /// <summary>
        /// Set only in OnOpenFrame. InitView calls its Open methods, so InitView must run after
        /// this is assigned and found non-null.
        /// </summary>
        private UIUgcBuildingInfoControl mUgcBuildingInfoControl;
        /// <summary>
        /// Starts at BUILDING_DIALOG_COUNT, which matches no branch in InitView, and stays there
        /// until InitView overwrites it from Param.objVal1.
        /// </summary>
        private BUILDING_IFNO_DIALOG mBuildingInfoDialog = BUILDING_IFNO_DIALOG.BUILDING_DIALOG_COUNT;
        
        /// <summary>
        /// Chooses both the "not enough" message in OpenNotEnoughResourceDialog and the shop tab
        /// opened by OnDialogButtonCallBack. Every upgrade handler sets it to ITEM_GOLD_VIEW just
        /// before showing that prompt.
        /// </summary>
        private ShopItemType mMarketType = ShopItemType.ITEM_GOLD_VIEW;
		/// <summary>
		/// Building most recently picked by an upgrade button. It is assigned before the CanUpgrade
		/// and gold checks, so it keeps its value even when the upgrade is refused.
		/// </summary>
		public UgcBuildingInfo mTagCurrUpgradeBuilding;
		
        /// <summary>
        /// Binds this handler to the view name. OpenDialog passes the same FrameDefine constant to
        /// UIManager, so the two must stay equal.
        /// </summary>
        public UIUgcBuildingInfoHandler()
        {
            mGuiName = FrameDefine.UIUgcBuildingInfoDialogView;
        }

        /// <summary>
        /// This dialog needs no server data, so the net-data phase is ended at once, right after
        /// the base class has started it.
        /// </summary>
        public override void StartNetData()
        {
            base.StartNetData();
            EndNetData();
        }

        void EndInitData()
        {
            EndNetData();
        }

        /// <summary>
        /// Runs when the frame becomes visible. It wires the callbacks, fills the panel, then plays
        /// the load animation.
        /// </summary>
        public override void OnOpenFrame()
        {
            base.OnOpenFrame();
            // The control must sit on the frame's root GameObject. If it is missing, no buttons
            // are wired and InitView is skipped, but the load animation below still plays.
            mUgcBuildingInfoControl = Frame.GameObject.GetComponent<UIUgcBuildingInfoControl>();
            if (mUgcBuildingInfoControl != null)
            {
                // Plain assignment replaces any delegate from an earlier opening, so handlers do
                // not pile up when the view is reopened. All six close-style buttons, including
                // arrange and salvage, end up in the same unload-and-hide path.
                mUgcBuildingInfoControl._OnClickArrageButtonCallBack = OnClickArrageButtonCallBack;
                mUgcBuildingInfoControl._OnClickSalvageButtonCallBack = OnClickSalvageButtonCallBack;
                mUgcBuildingInfoControl._OnClickFigureheadButtonCallBack = OnClickFigureheadButtonCallBack;
                mUgcBuildingInfoControl._OnClickCombineButtonCallBack = OnClickCombineButtonCallBack;
                mUgcBuildingInfoControl._OnClickAttackUpgradeButtonCallBack = OnClickAttackUpgradeButtonCallBack;
                mUgcBuildingInfoControl._OnClickBrewerUpgradeButtonCallBack = OnClickBrewerUpgradeButtonCallBack;
                mUgcBuildingInfoControl._OnClickCellarUpgradeButtonCallBack = OnClickCellarUpgradeButtonCallBack;
                mUgcBuildingInfoControl._OnClickHealUpgradeButtonCallBack = OnClickHealUpgradeButtonCallBack;
                mUgcBuildingInfoControl._OnClickDockUpgradeButtonCallBack = OnClickDockUpgradeButtonCallBack;
                mUgcBuildingInfoControl._OnClickGoldMineUpgradeButtonCallBack = OnClickGoldMineUpgradeButtonCallBack;
                mUgcBuildingInfoControl._OnClickGoldStorageUpgradeButtonCallBack = OnClickGoldStorageUpgradeButtonCallBack;
                mUgcBuildingInfoControl._OnClickHeadQuartersUpgradeButtonCallBack = OnClickHeadQuartersUpgradeButtonCallBack;
                mUgcBuildingInfoControl._OnCloseUgcBuildingDialogCallBack = OnCloseUgcBuildingDialogCallBack;
                mUgcBuildingInfoControl._OnClickCloseButtonCallBack = OnClickCloseButtonCallBack;
                // Called only inside the null check, because every branch of InitView calls into
                // mUgcBuildingInfoControl.
                InitView();
            }
            // Played whether or not the control was found, so an empty frame still animates in.
            PlayAnimation("UIUgcBuildingInfoDialogView_OnLoad");
        }
       
        /// <summary>
        /// Turns the two view parameters into one panel. Kinds named building_info_* open the
        /// read-only panels, kinds named building_upgrade_* open the upgrade panels, and any other
        /// value opens nothing.
        /// </summary>
        private void InitView()
        {
            // Param was filled by OpenDialog: objVal holds the building and objVal1 holds the
            // panel kind. Casting objVal1 through int means it must hold that enum or a plain int.
            mBuildingInfo = (UgcBuildingInfo)Param.objVal;
            mBuildingInfoDialog = (BUILDING_IFNO_DIALOG)(int)Param.objVal1;
            // With a null building no Open method is called, and the frame stays up with nothing
            // filled in.
            if (null != mBuildingInfo)
            {
                // Each branch builds a new BuildingInfoData snapshot, so a panel never shares data
                // objects with an earlier opening.
                if (mBuildingInfoDialog == BUILDING_IFNO_DIALOG.building_info_brewery_dialog)
                {
                    BuildingInfoData buildingInfoData = NewBuildingInfoData(mBuildingInfo);
                    mUgcBuildingInfoControl.OpenBreweryBuildingInfoDialog(buildingInfoData);
                }
                else if(mBuildingInfoDialog == BUILDING_IFNO_DIALOG.building_info_cellar_dialog)
                {
                    BuildingInfoData buildingInfoData = NewBuildingInfoData(mBuildingInfo);
                    mUgcBuildingInfoControl.OpenCellarBuildingInfoDialog(buildingInfoData);
                }
                else if(mBuildingInfoDialog == BUILDING_IFNO_DIALOG.building_info_defence_attack_dialog)
                {
                    BuildingInfoData buildingInfoData = NewBuildingInfoData(mBuildingInfo);
                    mUgcBuildingInfoControl.OpenDefenceAttackBuildingInfoDialog(buildingInfoData);
                }
                else if (mBuildingInfoDialog == BUILDING_IFNO_DIALOG.building_info_defence_heal_dialog)
                {
                    BuildingInfoData buildingInfoData = NewBuildingInfoData(mBuildingInfo);
                    mUgcBuildingInfoControl.OpenDefenceHealBuildingInfoDialog(buildingInfoData);
                }
                else if (mBuildingInfoDialog == BUILDING_IFNO_DIALOG.building_info_dock_dialog)
                {
                    // Dock info panel. It is the only info kind followed by tests of RoleOpenModel
                    // bit flags 2, 4, 8 and 1.
                    BuildingInfoData buildingInfoData = NewBuildingInfoData(mBuildingInfo);
                    mUgcBuildingInfoControl.OpenDockBuildingInfoDialog(buildingInfoData);
                    if ((RoleModel.Sington().RoleOpenModel & 2) != 0)
                    {
                    }
                    if ((RoleModel.Sington().RoleOpenModel & 4) != 0)
                    {
                    }
                    if ((RoleModel.Sington().RoleOpenModel & 8) != 0)
                    {
                    }
                    if ((RoleModel.Sington().RoleOpenModel & 1) != 0)
                    {
                    }
                }
                else if (mBuildingInfoDialog == BUILDING_IFNO_DIALOG.building_info_base_dialog)
                {
                    BuildingInfoData buildingInfoData = NewBuildingInfoData(mBuildingInfo);
                    mUgcBuildingInfoControl.OpenBaseBuildingInfoDialog(buildingInfoData);
                }
                else if (mBuildingInfoDialog == BUILDING_IFNO_DIALOG.building_info_gold_mine_dialog)
                {
                    BuildingInfoData buildingInfoData = NewBuildingInfoData(mBuildingInfo);
                    mUgcBuildingInfoControl.OpenGoldMineBuildingInfoDialog(buildingInfoData);
                }
                else if (mBuildingInfoDialog == BUILDING_IFNO_DIALOG.building_info_gold_storage_dialog)
                {
                    BuildingInfoData buildingInfoData = NewBuildingInfoData(mBuildingInfo);
                    mUgcBuildingInfoControl.OpenGoldStorageBuildingInfoDialog(buildingInfoData);
                }
                else if (mBuildingInfoDialog == BUILDING_IFNO_DIALOG.building_info_head_quarters_dialog)
                {
                    BuildingInfoData buildingInfoData = NewBuildingInfoData(mBuildingInfo);
                    mUgcBuildingInfoControl.OpenHeadQuartersBuildingInfoDialog(buildingInfoData);
                }
                else if (mBuildingInfoDialog == BUILDING_IFNO_DIALOG.building_info_wall_dialog)
                {
                    BuildingInfoData buildingInfoData = NewBuildingInfoData(mBuildingInfo);
                    mUgcBuildingInfoControl.OpenWallBuildingInfoDialog(buildingInfoData);
                }
                else if (mBuildingInfoDialog == BUILDING_IFNO_DIALOG.building_upgrade_brewer_dialog)
                {
                    BuildingInfoData buildingInfoData = NewBuildingInfoData(mBuildingInfo);
                    mUgcBuildingInfoControl.OpenBreweryBuildingUpgradeDialog(buildingInfoData);
                }
                else if (mBuildingInfoDialog == BUILDING_IFNO_DIALOG.building_upgrade_cellar_dialog)
                {
                    BuildingInfoData buildingInfoData = NewBuildingInfoData(mBuildingInfo);
                    mUgcBuildingInfoControl.OpenCellarBuildingUpgradeDialog(buildingInfoData);
                }
                else if (mBuildingInfoDialog == BUILDING_IFNO_DIALOG.building_upgrade_defence_attack_dialog)
                {
                    BuildingInfoData buildingInfoData = NewBuildingInfoData(mBuildingInfo);
                    mUgcBuildingInfoControl.OpenAttackBuildingUpgradeDialog(buildingInfoData);
                }
                else if (mBuildingInfoDialog == BUILDING_IFNO_DIALOG.building_upgrade_defence_heal_dialog)
                {
                    BuildingInfoData buildingInfoData = NewBuildingInfoData(mBuildingInfo);
                    mUgcBuildingInfoControl.OpenHealBuildingUpgradeDialog(buildingInfoData);
                }
                else if (mBuildingInfoDialog == BUILDING_IFNO_DIALOG.building_upgrade_dock_dialog)
                {
                    // Dock upgrade panel. It is followed by the same four RoleOpenModel flag tests
                    // as the dock info branch.
                    BuildingInfoData buildingInfoData = NewBuildingInfoData(mBuildingInfo);
                    mUgcBuildingInfoControl.OpenDockBuildingUpgradeDialog(buildingInfoData);

                    if ((RoleModel.Sington().RoleOpenModel & 2) != 0)
                    {
                    }
                    if ((RoleModel.Sington().RoleOpenModel & 4) != 0)
                    {
                    }
                    if ((RoleModel.Sington().RoleOpenModel & 8) != 0)
                    {
                    }
                    if ((RoleModel.Sington().RoleOpenModel & 1) != 0)
                    {
                    }
                }
                else if (mBuildingInfoDialog == BUILDING_IFNO_DIALOG.building_upgrade_base_dialog)
                {
                    BuildingInfoData buildingInfoData = NewBuildingInfoData(mBuildingInfo);
                    mUgcBuildingInfoControl.OpenBaseBuildingUpgradeDialog(buildingInfoData);
                }
                else if (mBuildingInfoDialog == BUILDING_IFNO_DIALOG.building_upgrade_wall_dialog)
                {
                    BuildingInfoData buildingInfoData = NewBuildingInfoData(mBuildingInfo);
                    mUgcBuildingInfoControl.OpenWallBuildingUpgradeDialog(buildingInfoData);
                }
                else if (mBuildingInfoDialog == BUILDING_IFNO_DIALOG.building_upgrade_gold_mine_dialog)
                {
                    BuildingInfoData buildingInfoData = NewBuildingInfoData(mBuildingInfo);
                    mUgcBuildingInfoControl.OpenGoldMineBuildingUpgradeInfoDialog(buildingInfoData);
                }
                else if (mBuildingInfoDialog == BUILDING_IFNO_DIALOG.building_upgrade_gold_storage_dialog)
                {
                    BuildingInfoData buildingInfoData = NewBuildingInfoData(mBuildingInfo);
                    mUgcBuildingInfoControl.OpenGoldStorageBuildingUpgradeDialog(buildingInfoData);
                }
                else if (mBuildingInfoDialog == BUILDING_IFNO_DIALOG.building_upgrade_head_quarters_dialog)
                {
                    BuildingInfoData buildingInfoData = NewBuildingInfoData(mBuildingInfo);
                    mUgcBuildingInfoControl.OpenHeadQuartersBuildingUpgradeDialog(buildingInfoData);
                }
            }
        }
        
        /// <summary>
        /// Public entry point for opening the dialog. The caller supplies the building and the
        /// panel kind; the view itself is created later by UIManager.
        /// </summary>
        public static void OpenDialog(UgcBuildingInfo buildingInfo, BUILDING_IFNO_DIALOG buildingInfoDialog)
        {
			// When a building is given, it is looked up by mId with type UGCBUILDINGTYPE_BASE. If
			// the lookup finds an entry, that entry's mUgcData replaces the passed object;
			// otherwise the caller's object is used unchanged.
			if(buildingInfo !=null)
			{
				UgcBuilding mUgcBuilding = UgcMgr.Sington().GetUgcBuildingById(buildingInfo.mId, EnumDef.UgcBuildingType.UGCBUILDINGTYPE_BASE);
				if(mUgcBuilding!=null)
				{
					buildingInfo = mUgcBuilding.mUgcData;
				}
			}
			
            // A null buildingInfo is still passed through. InitView then opens no panel.
            ViewParam param = new ViewParam();
            param.objVal = buildingInfo;
            // Stored as an object and cast back through int in InitView.
            param.objVal1 = buildingInfoDialog;
            UIManager.Instance.OpenView(FrameDefine.UIUgcBuildingInfoDialogView, param);
        }
		
        /// <summary>
        /// Flattens a UgcBuildingInfo into the BuildingInfoData that the control's Open methods
        /// take. buildingInfo is read without a null check, so callers must pass a non-null
        /// building; InitView does this through its null test.
        /// </summary>
        public static BuildingInfoData NewBuildingInfoData(UgcBuildingInfo buildingInfo)
        {
            // A new object on every call, so each panel gets its own copy of the values read at
            // this moment.
            BuildingInfoData data = new BuildingInfoData();
            data.mName = buildingInfo.mName;
            data.mLevel = buildingInfo.mLevel;
            data.mAttack = buildingInfo.mAttack;
            data.mAttackLvlupInc = buildingInfo.mAttackLvlupInc;
            data.mBlood = buildingInfo.mBlood;
            data.mBloodLvlupInc = buildingInfo.mBloodLvlupInc;
            // CanUpgrade is read here as a property. Its value at open time is what the panel
            // shows, while the upgrade handlers read it again when a button is clicked.
            data.mCanUpgrade = buildingInfo.CanUpgrade;
            // Plain cost copy. It is overwritten further down when the building has a level curve.
            data.mCost = buildingInfo.mCost;
            data.mCreateCost = buildingInfo.mCreateCost;
            data.mUpgradeCost = buildingInfo.mUpgradeCost;
            data.mDefence = buildingInfo.mDefence;
            data.mDefenceLvlupInc = buildingInfo.mDefenceLvlupInc;
            data.mDefense = buildingInfo.mDefense;
            data.mDesc = buildingInfo.mDesc;
            data.mDodgeRate = buildingInfo.mDodgeRate;
            data.mDodgeRateLvlupInc = buildingInfo.mDodgeRateLvlupInc;
            data.mCreateTime = buildingInfo.mCreateTime;
            data.mUpgradeTime = buildingInfo.mUpgradeTime;
            data.mIsFakeBuilding = buildingInfo.mIsFakeBuilding;
            data.mExp = buildingInfo.mExp;
            data.mHitRate = buildingInfo.mHitRate;
            data.mHitRateLvlupInc = buildingInfo.mHitRateLvlupInc;
            data.mId = buildingInfo.mId;
            data.mInBackPack = buildingInfo.mInBackPack;
            data.mInPack = buildingInfo.mInPack;
            // Max*, Next*, TopMaxHp, BoatCount, MaxGuard and the slot values are properties of
            // UgcBuildingInfo, read once here and not tracked afterwards.
            data.mMaxAttack = buildingInfo.MaxAttack;
            data.mMaxBlood = buildingInfo.MaxBlood;
            data.mMaxDefence = buildingInfo.MaxDefence;
            data.mMaxDodgeRate = buildingInfo.MaxDodgeRate;
            data.mMaxHitRate = buildingInfo.MaxHitRate;
            data.mMaxHp = buildingInfo.mMaxHp;
            data.mMaxHpLvlupInc = buildingInfo.mMaxHpLvlupInc;
            data.mMaxLevel = buildingInfo.mMaxLevel;
            data.mNextAttack = buildingInfo.NextAttack;
            data.mNextBlood = buildingInfo.NextBlood;
            data.mNextDefence = buildingInfo.NextDefence;
            data.mNextDodgeRate = buildingInfo.NextDodgeRate;
            data.mNextHitRate = buildingInfo.NextHitRata;
            data.mNextMaxHp = buildingInfo.mNextMaxHp;
            data.mCurrentStore = buildingInfo.mCurrentStore;
            data.mStoreMax = buildingInfo.mStoreMax;
            data.mTopMaxHp = buildingInfo.TopMaxHp;
            data.mTotal = buildingInfo.mTotal;
            data.mYieldSpeedAmount = buildingInfo.mYieldSpeedAmount;
            data.mYieldSpeedTime = buildingInfo.mYieldSpeedTime;
            data.mCurveYieldSpeedAmount = buildingInfo.mCurveYieldSpeedAmount;
            data.mCurveYieldSpeedTime = buildingInfo.mCurveYieldSpeedTime;
			
            data.mAmountPerSecond = buildingInfo.mAmountPerSecond;
            data.mBuildingIconPath = buildingInfo.BuildingIconPath;
            data.mBoat = buildingInfo.BoatCount;
            data.mCurrMaxGuard = buildingInfo.MaxGuard;
            data.mNextMaxGuard = buildingInfo.NextMaxGuard;
            data.mCurrSlotStart = buildingInfo.CurrSlotStart;
            data.mCurrSlotEnd = buildingInfo.CurrSlotEnd;
            data.mNextSlotStart = buildingInfo.NextSlotStart;
            data.mNextSlotEnd = buildingInfo.NextSlotEnd;
            // The unlock counts are copied only when PBuildUnlock exists. Otherwise mType and the
            // three counts keep whatever BuildingInfoData starts them at.
            if (buildingInfo.PBuildUnlock != null)
            {
                data.mType = buildingInfo.PBuildUnlock.mType;
                data.mBuildedCount = buildingInfo.PBuildUnlock.mBuildedCount;
                data.mUnlockedCount = buildingInfo.PBuildUnlock.mUnlockedCount;
                data.mMaxUnlockedCount = buildingInfo.PBuildUnlock.mMaxUnlockedCount;
            }

            // Both flags are reset first, so a building without a level curve always reports no
            // curve and no base level-up.
            data.mBaseCanLvlUp = false;
            data.mHaveLevelCurve = false;
            // Everything in this block depends on mLevelCurve. mHaveLevelCurve tells the panel
            // whether the mCurve* fields hold real data.
            if (buildingInfo.mLevelCurve != null)
            {
                data.mHaveLevelCurve = true;
                // The player's base level and level are taken from RoleModel now. The panel keeps
                // these snapshot values even if they change while it is open.
                data.mCurveBaseLevel = RoleModel.Sington().BaseLevel;
                data.mCurvePlayerLevel = RoleModel.Sington().Level;
                data.mCurveLevel = buildingInfo.mLevelCurve.mLevel;
                data.mCurveMinPlayerLevel = buildingInfo.mLevelCurve.mMinPlayerLevel;
                data.mCurveMinBaseLevel = buildingInfo.mLevelCurve.mMinBaseLevel;
                data.mCurveConsumeGold = buildingInfo.mLevelCurve.mConsumeGold;
                // mYieldSpeed is cast to float to fit the data field.
                data.mCurveYieldSpeed = (float)buildingInfo.mLevelCurve.mYieldSpeed;
                data.mCurveYieldTime = buildingInfo.mLevelCurve.mYieldTime;
                data.mCurveArt = buildingInfo.mLevelCurve.mArt;
                data.mCurveMinDockLevel = buildingInfo.mLevelCurve.mMinDockLevel;
                data.mCurveSkill = buildingInfo.mLevelCurve.mSkill;
                data.mCurveStoreMax = buildingInfo.mLevelCurve.mStoreMax;
                data.mCurveTmpStoreMax = buildingInfo.mLevelCurve.mTmpStoreMax;
                // The curve's gold cost replaces the cost copied earlier. For example, with mCost
                // 100 and mConsumeGold 250, the panel shows 250.
                data.mCost = buildingInfo.mLevelCurve.mConsumeGold;
                data.mBaseCanLvlUp = buildingInfo.mLevelCurve.mBaseCanLvlUp;
                // Cleared before filling, so the list holds exactly the entries of this curve and
                // nothing else.
                data.mBuildingUnlockData.Clear();
                // Each UIBuildingUnlock becomes one UIBuildingUnlockData, in the same order, with
                // BuildIsUnlock and BuildingIconPath read as properties.
                foreach (UIBuildingUnlock item in buildingInfo.mLevelCurve.mBuildingUnlock)
                {
                    UIBuildingUnlockData unlockData = new UIBuildingUnlockData();
                    unlockData.mIcon = item.mIcon;
                    unlockData.mNum = item.mNum;
                    unlockData.mType = item.mType;
                    unlockData.mBuildIsUnlock = item.BuildIsUnlock;
                    unlockData.mBuildingIconPath = item.BuildingIconPath;
                    data.mBuildingUnlockData.Add(unlockData);
                }
            }

            // Keeps a reference to the source building. The upgrade handlers cast
            // mCurBuildingInfoData.mUgcBuildingInfo back to UgcBuildingInfo to get the id they
            // send.
            data.mUgcBuildingInfo = buildingInfo;

            return data;
        }
		
        /// <summary>
        /// Builds the shortage prompt for mMarketType. The gold text is the default, so
        /// ITEM_GOLD_VIEW and any type not listed below both show the gold message.
        /// </summary>
        void OpenNotEnoughResourceDialog()
        {
            string title = StringManager.Sington().GetUIString("MONITIZATION_POPUP_TITLE");
            string btnText = StringManager.Sington().GetUIString("MONITIZATION_POPUP_BUTTON_NAME");
            string noResourceTxt = StringManager.Sington().GetUIString("MONITIZATION_POPUP_NO_GOLD");
            if (mMarketType == ShopItemType.ITEM_GROG_VIEW)
            {
                noResourceTxt = StringManager.Sington().GetUIString("MONITIZATION_POPUP_NO_GROG");
            }
            else if (mMarketType == ShopItemType.ITEM_PEARL_VIEW)
            {
                noResourceTxt = StringManager.Sington().GetUIString("MONITIZATION_POPUP_NO_PEARL");
            }
            else if (mMarketType == ShopItemType.ITEM_STAMINA_VIEW)
            {
                noResourceTxt = StringManager.Sington().GetUIString("MONITIZATION_POPUP_NO_STAMINA");
            }
            else if (mMarketType == ShopItemType.ITEM_TOOLKIT_VIEW)
            {
                noResourceTxt = StringManager.Sington().GetUIString("MONITIZATION_POPUP_NO_TOOLKIT");
            }
            else if (mMarketType == ShopItemType.ITEM_FRIENDUSE_VIEW)
            {
                noResourceTxt = StringManager.Sington().GetUIString("MONITIZATION_POPUP_NO_FRIENDUSE");
            }
            // OnDialogButtonCallBack is passed as the button handler, so pressing the prompt
            // button can lead on to the shop.
            UIProptDialogHandler.OpenDialog(noResourceTxt, title, OnDialogButtonCallBack, btnText);
        }

        /// <summary>
        /// Opens the shop only when the prompt returns a non-empty message; null or empty opens
        /// nothing. The shop tab is whatever mMarketType holds when the button is pressed.
        /// </summary>
        void OnDialogButtonCallBack(string msg)
        {
            if (!string.IsNullOrEmpty(msg))
            {
                UIShopViewHandler.OpenShopView(mMarketType);
            }
        }
        #region 按钮事件
        /// <summary>
        /// Upgrade flow shared by every upgrade button. It returns silently when the control or its
        /// data is missing. When CanUpgrade is false it shows a notice, msg02 for docks and msg03
        /// for other types. When gold is short it shows the gold prompt; otherwise it sends the
        /// request. For example, with cost 500, gold 300 shows the prompt, while gold 500 sends the
        /// request because the test is strictly greater. The dialog stays open until
        /// UGC_UPGRADE_SUCCESS arrives.
        /// </summary>
        void OnClickAttackUpgradeButtonCallBack(GameObject obj)
        {
			if(null !=obj)
			{
				// This local hides the field of the same name. The control is read from the
				// clicked object, so that object must carry UIUgcBuildingInfoControl or the click
				// does nothing.
				UIUgcBuildingInfoControl mUgcBuildingInfoControl = obj.GetComponent<UIUgcBuildingInfoControl>();
				if(null ==mUgcBuildingInfoControl  ||null ==mUgcBuildingInfoControl.mCurBuildingInfoData)  return;
				// Assigned to the public field before any check, so the target is recorded even
				// when a later step refuses the upgrade.
				mTagCurrUpgradeBuilding = (UgcBuildingInfo)mUgcBuildingInfoControl.mCurBuildingInfoData.mUgcBuildingInfo;
				if(null !=mTagCurrUpgradeBuilding)
				{
					if (!mTagCurrUpgradeBuilding.CanUpgrade)
					{
						if(mTagCurrUpgradeBuilding.mType !=EnumDef.UgcBuildingType.UGCBUILDINGTYPE_DOCK)
						{
							string title = StringManager.Sington().GetUIString("ugc_building_dialog_title");
			                string Text = StringManager.Sington().GetUIString("ugc_building_dialog_msg03");
			                string btnText = StringManager.Sington().GetUIString("ugc_building_dialog_button");
			                // Passing null as the callback makes this a notice only. Pressing its
			                // button leads nowhere.
			                UIProptDialogHandler.OpenDialog(Text, title, null, btnText);
						}
						else
						{
							string title = StringManager.Sington().GetUIString("ugc_building_dialog_title");
			                string Text = StringManager.Sington().GetUIString("ugc_building_dialog_msg02");
			                string btnText = StringManager.Sington().GetUIString("ugc_building_dialog_button");
			                UIProptDialogHandler.OpenDialog(Text, title, null, btnText);
						}
		                return;
		            }
			        // Only gold is compared, against mUpgradeCost. The level curve's consume gold
			        // that NewBuildingInfoData shows as mCost is not used here.
			        if (mTagCurrUpgradeBuilding.mUpgradeCost > RoleModel.Sington().Gold)
			        {
			            mMarketType = ShopItemType.ITEM_GOLD_VIEW;
			            OpenNotEnoughResourceDialog();
			            return;
			        }
					// Sends only the building id. The result comes back as the UGC_UPGRADE_SUCCESS
					// event handled in UIHandleEvent.
					SendMsgMgr.Sington().SendUgcUpgrade(mTagCurrUpgradeBuilding.mId);
				}
			}
        }
		
        /// <summary>
        /// Same checks, messages and request as the attack upgrade handler; only the control button
        /// wired to it differs.
        /// </summary>
        void OnClickBrewerUpgradeButtonCallBack(GameObject obj)
        {
			if(null !=obj)
			{
				UIUgcBuildingInfoControl mUgcBuildingInfoControl = obj.GetComponent<UIUgcBuildingInfoControl>();
				if(null ==mUgcBuildingInfoControl  ||null ==mUgcBuildingInfoControl.mCurBuildingInfoData)  return;
				mTagCurrUpgradeBuilding = (UgcBuildingInfo)mUgcBuildingInfoControl.mCurBuildingInfoData.mUgcBuildingInfo;
				if(null !=mTagCurrUpgradeBuilding)
				{
					if (!mTagCurrUpgradeBuilding.CanUpgrade)
					{
						if(mTagCurrUpgradeBuilding.mType !=EnumDef.UgcBuildingType.UGCBUILDINGTYPE_DOCK)
						{
							string title = StringManager.Sington().GetUIString("ugc_building_dialog_title");
			                string Text = StringManager.Sington().GetUIString("ugc_building_dialog_msg03");
			                string btnText = StringManager.Sington().GetUIString("ugc_building_dialog_button");
			                UIProptDialogHandler.OpenDialog(Text, title, null, btnText);
						}
						else
						{
							string title = StringManager.Sington().GetUIString("ugc_building_dialog_title");
			                string Text = StringManager.Sington().GetUIString("ugc_building_dialog_msg02");
			                string btnText = StringManager.Sington().GetUIString("ugc_building_dialog_button");
			                UIProptDialogHandler.OpenDialog(Text, title, null, btnText);
						}
		                return;
		            }
			        if (mTagCurrUpgradeBuilding.mUpgradeCost > RoleModel.Sington().Gold)
			        {
			            mMarketType = ShopItemType.ITEM_GOLD_VIEW;
			            OpenNotEnoughResourceDialog();
			            return;
			        }
					SendMsgMgr.Sington().SendUgcUpgrade(mTagCurrUpgradeBuilding.mId);
				}
			}
        }
		
        /// <summary>
        /// Same steps as the attack upgrade handler, wired to the cellar button. It still chooses
        /// the dock message by the building's own mType.
        /// </summary>
        void OnClickCellarUpgradeButtonCallBack(GameObject obj)
        {
			if(null !=obj)
			{
				UIUgcBuildingInfoControl mUgcBuildingInfoControl = obj.GetComponent<UIUgcBuildingInfoControl>();
				if(null ==mUgcBuildingInfoControl  ||null ==mUgcBuildingInfoControl.mCurBuildingInfoData)  return;
				mTagCurrUpgradeBuilding = (UgcBuildingInfo)mUgcBuildingInfoControl.mCurBuildingInfoData.mUgcBuildingInfo;
				if(null !=mTagCurrUpgradeBuilding)
				{
					if (!mTagCurrUpgradeBuilding.CanUpgrade)
					{
						if(mTagCurrUpgradeBuilding.mType !=EnumDef.UgcBuildingType.UGCBUILDINGTYPE_DOCK)
						{
							string title = StringManager.Sington().GetUIString("ugc_building_dialog_title");
			                string Text = StringManager.Sington().GetUIString("ugc_building_dialog_msg03");
			                string btnText = StringManager.Sington().GetUIString("ugc_building_dialog_button");
			                UIProptDialogHandler.OpenDialog(Text, title, null, btnText);
						}
						else
						{
							string title = StringManager.Sington().GetUIString("ugc_building_dialog_title");
			                string Text = StringManager.Sington().GetUIString("ugc_building_dialog_msg02");
			                string btnText = StringManager.Sington().GetUIString("ugc_building_dialog_button");
			                UIProptDialogHandler.OpenDialog(Text, title, null, btnText);
						}
		                return;
		            }
			        if (mTagCurrUpgradeBuilding.mUpgradeCost > RoleModel.Sington().Gold)
			        {
			            mMarketType = ShopItemType.ITEM_GOLD_VIEW;
			            OpenNotEnoughResourceDialog();
			            return;
			        }
					SendMsgMgr.Sington().SendUgcUpgrade(mTagCurrUpgradeBuilding.mId);
				}
			}
        }
		
        /// <summary>
        /// Same steps as the attack upgrade handler, wired to the dock button. A dock that cannot
        /// upgrade gets msg02 here.
        /// </summary>
        void OnClickDockUpgradeButtonCallBack(GameObject obj)
        {
			if(null !=obj)
			{
				UIUgcBuildingInfoControl mUgcBuildingInfoControl = obj.GetComponent<UIUgcBuildingInfoControl>();
				if(null ==mUgcBuildingInfoControl  ||null ==mUgcBuildingInfoControl.mCurBuildingInfoData)  return;
				mTagCurrUpgradeBuilding = (UgcBuildingInfo)mUgcBuildingInfoControl.mCurBuildingInfoData.mUgcBuildingInfo;
				if(null !=mTagCurrUpgradeBuilding)
				{
					if (!mTagCurrUpgradeBuilding.CanUpgrade)
					{
						if(mTagCurrUpgradeBuilding.mType !=EnumDef.UgcBuildingType.UGCBUILDINGTYPE_DOCK)
						{
							string title = StringManager.Sington().GetUIString("ugc_building_dialog_title");
			                string Text = StringManager.Sington().GetUIString("ugc_building_dialog_msg03");
			                string btnText = StringManager.Sington().GetUIString("ugc_building_dialog_button");
			                UIProptDialogHandler.OpenDialog(Text, title, null, btnText);
						}
						else
						{
							string title = StringManager.Sington().GetUIString("ugc_building_dialog_title");
			                string Text = StringManager.Sington().GetUIString("ugc_building_dialog_msg02");
			                string btnText = StringManager.Sington().GetUIString("ugc_building_dialog_button");
			                UIProptDialogHandler.OpenDialog(Text, title, null, btnText);
						}
		                return;
		            }
			        if (mTagCurrUpgradeBuilding.mUpgradeCost > RoleModel.Sington().Gold)
			        {
			            mMarketType = ShopItemType.ITEM_GOLD_VIEW;
			            OpenNotEnoughResourceDialog();
			            return;
			        }
					SendMsgMgr.Sington().SendUgcUpgrade(mTagCurrUpgradeBuilding.mId);
				}
			}
        }
        
        /// <summary>
        /// Same steps as the attack upgrade handler, wired to the gold mine button.
        /// </summary>
        void OnClickGoldMineUpgradeButtonCallBack(GameObject obj)
        {
			if(null !=obj)
			{
				UIUgcBuildingInfoControl mUgcBuildingInfoControl = obj.GetComponent<UIUgcBuildingInfoControl>();
				if(null ==mUgcBuildingInfoControl  ||null ==mUgcBuildingInfoControl.mCurBuildingInfoData)  return;
				mTagCurrUpgradeBuilding = (UgcBuildingInfo)mUgcBuildingInfoControl.mCurBuildingInfoData.mUgcBuildingInfo;
				if(null !=mTagCurrUpgradeBuilding)
				{
					if (!mTagCurrUpgradeBuilding.CanUpgrade)
					{
						if(mTagCurrUpgradeBuilding.mType !=EnumDef.UgcBuildingType.UGCBUILDINGTYPE_DOCK)
						{
							string title = StringManager.Sington().GetUIString("ugc_building_dialog_title");
			                string Text = StringManager.Sington().GetUIString("ugc_building_dialog_msg03");
			                string btnText = StringManager.Sington().GetUIString("ugc_building_dialog_button");
			                UIProptDialogHandler.OpenDialog(Text, title, null, btnText);
						}
						else
						{
							string title = StringManager.Sington().GetUIString("ugc_building_dialog_title");
			                string Text = StringManager.Sington().GetUIString("ugc_building_dialog_msg02");
			                string btnText = StringManager.Sington().GetUIString("ugc_building_dialog_button");
			                UIProptDialogHandler.OpenDialog(Text, title, null, btnText);
						}
		                return;
		            }
			        if (mTagCurrUpgradeBuilding.mUpgradeCost > RoleModel.Sington().Gold)
			        {
			            mMarketType = ShopItemType.ITEM_GOLD_VIEW;
			            OpenNotEnoughResourceDialog();
			            return;
			        }
					SendMsgMgr.Sington().SendUgcUpgrade(mTagCurrUpgradeBuilding.mId);
				}
			}
        }
        
        /// <summary>
        /// Same steps as the attack upgrade handler, wired to the gold storage button.
        /// </summary>
        void OnClickGoldStorageUpgradeButtonCallBack(GameObject obj)
        {
			if(null !=obj)
			{
				UIUgcBuildingInfoControl mUgcBuildingInfoControl = obj.GetComponent<UIUgcBuildingInfoControl>();
				if(null ==mUgcBuildingInfoControl  ||null ==mUgcBuildingInfoControl.mCurBuildingInfoData)  return;
				mTagCurrUpgradeBuilding = (UgcBuildingInfo)mUgcBuildingInfoControl.mCurBuildingInfoData.mUgcBuildingInfo;
				if(null !=mTagCurrUpgradeBuilding)
				{
					if (!mTagCurrUpgradeBuilding.CanUpgrade)
					{
						if(mTagCurrUpgradeBuilding.mType !=EnumDef.UgcBuildingType.UGCBUILDINGTYPE_DOCK)
						{
							string title = StringManager.Sington().GetUIString("ugc_building_dialog_title");
			                string Text = StringManager.Sington().GetUIString("ugc_building_dialog_msg03");
			                string btnText = StringManager.Sington().GetUIString("ugc_building_dialog_button");
			                UIProptDialogHandler.OpenDialog(Text, title, null, btnText);
						}
						else
						{
							string title = StringManager.Sington().GetUIString("ugc_building_dialog_title");
			                string Text = StringManager.Sington().GetUIString("ugc_building_dialog_msg02");
			                string btnText = StringManager.Sington().GetUIString("ugc_building_dialog_button");
			                UIProptDialogHandler.OpenDialog(Text, title, null, btnText);
						}
		                return;
		            }
			        if (mTagCurrUpgradeBuilding.mUpgradeCost > RoleModel.Sington().Gold)
			        {
			            mMarketType = ShopItemType.ITEM_GOLD_VIEW;
			            OpenNotEnoughResourceDialog();
			            return;
			        }
					SendMsgMgr.Sington().SendUgcUpgrade(mTagCurrUpgradeBuilding.mId);
				}
			}
        }
        
        /// <summary>
        /// Same steps as the attack upgrade handler, wired to the headquarters button.
        /// </summary>
        void OnClickHeadQuartersUpgradeButtonCallBack(GameObject obj)
        {
			if(null !=obj)
			{
				UIUgcBuildingInfoControl mUgcBuildingInfoControl = obj.GetComponent<UIUgcBuildingInfoControl>();
				if(null ==mUgcBuildingInfoControl  ||null ==mUgcBuildingInfoControl.mCurBuildingInfoData)  return;
				mTagCurrUpgradeBuilding = (UgcBuildingInfo)mUgcBuildingInfoControl.mCurBuildingInfoData.mUgcBuildingInfo;
				if(null !=mTagCurrUpgradeBuilding)
				{
					if (!mTagCurrUpgradeBuilding.CanUpgrade)
					{
						if(mTagCurrUpgradeBuilding.mType !=EnumDef.UgcBuildingType.UGCBUILDINGTYPE_DOCK)
						{
							string title = StringManager.Sington().GetUIString("ugc_building_dialog_title");
			                string Text = StringManager.Sington().GetUIString("ugc_building_dialog_msg03");
			                string btnText = StringManager.Sington().GetUIString("ugc_building_dialog_button");
			                UIProptDialogHandler.OpenDialog(Text, title, null, btnText);
						}
						else
						{
							string title = StringManager.Sington().GetUIString("ugc_building_dialog_title");
			                string Text = StringManager.Sington().GetUIString("ugc_building_dialog_msg02");
			                string btnText = StringManager.Sington().GetUIString("ugc_building_dialog_button");
			                UIProptDialogHandler.OpenDialog(Text, title, null, btnText);
						}
		                return;
		            }
			        if (mTagCurrUpgradeBuilding.mUpgradeCost > RoleModel.Sington().Gold)
			        {
			            mMarketType = ShopItemType.ITEM_GOLD_VIEW;
			            OpenNotEnoughResourceDialog();
			            return;
			        }
					SendMsgMgr.Sington().SendUgcUpgrade(mTagCurrUpgradeBuilding.mId);
				}
			}
        }
		
        /// <summary>
        /// Same steps as the attack upgrade handler, wired to the heal button.
        /// </summary>
        void OnClickHealUpgradeButtonCallBack(GameObject obj)
        {
			if(null !=obj)
			{
				UIUgcBuildingInfoControl mUgcBuildingInfoControl = obj.GetComponent<UIUgcBuildingInfoControl>();
				if(null ==mUgcBuildingInfoControl  ||null ==mUgcBuildingInfoControl.mCurBuildingInfoData)  return;
				mTagCurrUpgradeBuilding = (UgcBuildingInfo)mUgcBuildingInfoControl.mCurBuildingInfoData.mUgcBuildingInfo;
				if(null !=mTagCurrUpgradeBuilding)
				{
					if (!mTagCurrUpgradeBuilding.CanUpgrade)
					{
						if(mTagCurrUpgradeBuilding.mType !=EnumDef.UgcBuildingType.UGCBUILDINGTYPE_DOCK)
						{
							string title = StringManager.Sington().GetUIString("ugc_building_dialog_title");
			                string Text = StringManager.Sington().GetUIString("ugc_building_dialog_msg03");
			                string btnText = StringManager.Sington().GetUIString("ugc_building_dialog_button");
			                UIProptDialogHandler.OpenDialog(Text, title, null, btnText);
						}
						else
						{
							string title = StringManager.Sington().GetUIString("ugc_building_dialog_title");
			                string Text = StringManager.Sington().GetUIString("ugc_building_dialog_msg02");
			                string btnText = StringManager.Sington().GetUIString("ugc_building_dialog_button");
			                UIProptDialogHandler.OpenDialog(Text, title, null, btnText);
						}
		                return;
		            }
			        if (mTagCurrUpgradeBuilding.mUpgradeCost > RoleModel.Sington().Gold)
			        {
			            mMarketType = ShopItemType.ITEM_GOLD_VIEW;
			            OpenNotEnoughResourceDialog();
			            return;
			        }
					SendMsgMgr.Sington().SendUgcUpgrade(mTagCurrUpgradeBuilding.mId);
				}
			}
        }
        
        /// <summary>
        /// Does nothing but close the dialog; no arrange action is started here.
        /// </summary>
        void OnClickArrageButtonCallBack(GameObject obj)
        {
			// Hide is passed as the animation's completion callback, so the view hides only after
			// the unload animation finishes.
			PlayAnimation("UIUgcBuildingInfoDialogView_OnUnload", new EventDelegate.Callback(Hide));
        }

        /// <summary>
        /// Closes the dialog the same way as the close button.
        /// </summary>
        void OnClickFigureheadButtonCallBack(GameObject obj)
        {
			PlayAnimation("UIUgcBuildingInfoDialogView_OnUnload", new EventDelegate.Callback(Hide));
        }

        /// <summary>
        /// Closes the dialog the same way as the close button; no salvage request is sent here.
        /// </summary>
        void OnClickSalvageButtonCallBack(GameObject obj)
        {
            PlayAnimation("UIUgcBuildingInfoDialogView_OnUnload", new EventDelegate.Callback(Hide));
        }

        /// <summary>
        /// Closes the dialog the same way as the close button.
        /// </summary>
        void OnClickCombineButtonCallBack(GameObject obj)
        {
            PlayAnimation("UIUgcBuildingInfoDialogView_OnUnload", new EventDelegate.Callback(Hide));
        }

        /// <summary>
        /// Tied to the control's close-dialog delegate, with the same unload-then-hide behaviour.
        /// </summary>
        void OnCloseUgcBuildingDialogCallBack(GameObject obj)
        {
            PlayAnimation("UIUgcBuildingInfoDialogView_OnUnload", new EventDelegate.Callback(Hide));
        }

        void OnClickCloseButtonCallBack(GameObject obj)
        {
			PlayAnimation("UIUgcBuildingInfoDialogView_OnUnload", new EventDelegate.Callback(Hide));
        }
        #endregion
        /// <summary>
        /// Subscribes to upgrade success. UnBindListener removes the same event, so the two calls
        /// must stay paired.
        /// </summary>
        public override void BindListener()
        {
            base.BindListener();

            RegisterEvent(EventDef.UGC_UPGRADE_SUCCESS);
        }

        public override void UnBindListener()
        {
            base.UnBindListener();
            UnRegisterEvent(EventDef.UGC_UPGRADE_SUCCESS);
        }
        
        /// <summary>
        /// Any UGC_UPGRADE_SUCCESS closes this dialog. The event's building is not compared with
        /// mTagCurrUpgradeBuilding.
        /// </summary>
        public override void UIHandleEvent(EventDef ev, LogicEvent le)
        {
            // The base handler runs first, before this dialog reacts.
            base.UIHandleEvent(ev, le);
            
            if (ev == EventDef.UGC_UPGRADE_SUCCESS)
            {
				// Broadcasts the player-information update with a null payload before the dialog
				// starts its closing animation.
				EventMgr.Sington().FireEvent(EventDef.UPDATE_PlAYER_INFOMATION, null);
				PlayAnimation("UIUgcBuildingInfoDialogView_OnUnload", new EventDelegate.Callback(Hide));
            }
        }
    }
}
