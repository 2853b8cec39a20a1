/*
 * Runs the screen where the player picks buildings and guard ships to place in their base. Opening
 * starts with a request for building info. A REFRESH_BUILD_INFO_DATA event then rebuilds the
 * backpack list from UgcModel unlock data and asks for ship info, and GET_SHIP_INFO_RESPONSE ends
 * the data phase. When the frame opens, InitView hooks the tab and button callbacks of
 * UIUgcMainViewManager: the Defence and Production tabs filter and sort mBackPackBuildingItems,
 * while the Guards tab builds its entries from ShipModel and pairs them two per row. Clicking an
 * entry checks gold, grog, the guard cap and level, then pushes a choose event for the scene and
 * hides the view, keeping the choice in fields so later events can match it.
 */
using System.Collections.Generic;
using UnityEngine;
using pxprotocol;
using static pxprotocol.Server;
using static PririVia.EnumDef;
using pxtemplate;
using FireEngine;
using System;
namespace PririVia
{
    /// <summary>
    /// GuiHandler tied to the UIUgcMainView frame. UI reactions arrive two ways: as GameObject
    /// callbacks set in InitView, or as the events registered in BindListener and dispatched
    /// through UIHandleEvent.
    /// </summary>
    class UIUgcViewHandler : GuiHandler
    {
        /// <summary>
        /// Backpack view of each unlocked building type, cleared and rebuilt by
        /// RefreshBuildingData. The Defence and Production tabs hand out these same objects rather
        /// than copies, so mItemType tags written there stay on the stored entries.
        /// </summary>
        private readonly List<BackPackUgcBuildingInfo> mBackPackBuildingItems = new List<BackPackUgcBuildingInfo>();
        /// <summary>
        /// Fetched again from the frame object right before each use instead of being cached from
        /// InitView.
        /// </summary>
        private UIUgcViewControl mUgcViewControl;
        /// <summary>
        /// Set in InitView. Each tab handler repeats the lookup while it is still null before
        /// building its list.
        /// </summary>
        private UIUgcMainViewManager mUgcMainViewManager;

        /// <summary>
        /// Scene-side building returned by UgcMgr.BuildCanCreateInScene for the last chosen
        /// backpack entry. UGC_PUT_OBJ_SUCCESS compares its mId with the MoveBuild id to decide
        /// whether a placement reply belongs to this choice.
        /// </summary>
        private UgcBuildingInfo mTempBuildingInfo;
        /// <summary>
        /// Last backpack entry clicked, building or guard. The guard path sends this object itself
        /// in its choose event, while the building path sends the scene building derived from it.
        /// </summary>
        private BackPackUgcBuildingInfo mTagCreateBuildingInfo;
        /// <summary>
        /// Building the upgrade dialog last acted on; only its mId is sent with the upgrade
        /// request.
        /// </summary>
        private UgcBuildingInfo mTagCurrUpgradeBuilding;

        /// <summary>
        /// Which currency ran short. It is set just before OpenNotEnoughResourceDialog, and both
        /// the dialog text and the shop tab opened from the dialog read it, so it must be assigned
        /// first.
        /// </summary>
        private ShopItemType mMarketType = ShopItemType.ITEM_GOLD_VIEW;

        public UIUgcViewHandler()
        {
            // Binds this handler to the UIUgcMainView frame definition.
            mGuiName = FrameDefine.UIUgcMainView;
        }

        /// <summary>
        /// Opens the data phase by requesting building info from the server. The phase closes only
        /// when GET_SHIP_INFO_RESPONSE reaches UIHandleEvent and calls EndInitData.
        /// </summary>
        public override void StartNetData()
        {
            base.StartNetData();
            SendMsgMgr.Sington().SendUgcBuildInfo();
        }

        /// <summary>
        /// Last step of the request chain StartNetData, REFRESH_BUILD_INFO_DATA,
        /// GET_SHIP_INFO_RESPONSE.
        /// </summary>
        private void EndInitData()
        {
            EndNetData();
        }

        public override void OnOpenFrame()
        {
            // Base open runs first, then the view is built, then the load animation plays.
            base.OnOpenFrame();
            InitView();
            PlayAnimation("UIUgcMainView_OnLoad");
        }

        void InitView()
        {
            // Local and UgcMgr data are refreshed before the callbacks are wired, so the tab
            // opened at the end of this method already sees current lists.
            RefreshBuildingData();
            UgcMgr.Sington().RefreshBuildingData();
            mUgcMainViewManager = Frame.GameObject.GetComponent<UIUgcMainViewManager>();
            if (mUgcMainViewManager != null)
            {
                mUgcMainViewManager._OnClickBuildingCreateButtonCallBack = OnClickBuildingCreateButtonCallBack;
                mUgcMainViewManager._OnClickGuardBuildButtonCallBack = OnClickGuardBuildButtonCallBack;

                // The three tab callbacks share one pattern: build a list, wrap it for the view
                // and open the matching region with the player's balance.
                mUgcMainViewManager._OnClickDefenceTabButtonCallBack = ClickBuildBar01DefenceButton;
                mUgcMainViewManager._OnClickGuardTabButtonCallBack = OnClickBuildBar01GuardsButtonCallBack;
                mUgcMainViewManager._OnClickProductionTabButtonCallBack = ClickBuildBar01ProductionButton;

                mUgcMainViewManager._OnClickCloseButtonCallBack = OnClickCloseButtonCallBack;
                mUgcMainViewManager._OnClickBuildBar02ListItemButtonCallBack = OnClickBuildBar02ListItemButtonCallBack;

                mUgcMainViewManager._OnClickGuardLockButtonCallBack = OnClickGuardLockButtonCallBack;

                // While the guards system is locked, every BoxCollider under the guard tab button
                // is disabled so the tab cannot be clicked. Nothing in this class turns them back
                // on, so unlocking has no effect until the frame is built again.
                if (!RoleModel.Sington().IsCurSystemUnlocked(UnLockSystemEnum.UgcBuildingGuards))
                {
                    if (mUgcMainViewManager.ugc_build_bar01_guard_button != null)
                    {
                        BoxCollider[] colliders = mUgcMainViewManager.ugc_build_bar01_guard_button.GetComponentsInChildren<BoxCollider>();
                        foreach (BoxCollider collider in colliders)
                        {
                            collider.enabled = false;
                        }
                    }
                }

                // Opens the screen with the production tab selected.
                mUgcMainViewManager.OnClickProductionTabButton(null);
            }
        }

        /// <summary>
        /// Defence tab: shows every backpack type except the six listed types, sorted by
        /// SortBuildingList, together with the player's gold.
        /// </summary>
        private void ClickBuildBar01DefenceButton(GameObject go)
        {
            List<BackPackUgcBuildingInfo> InfoList = new List<BackPackUgcBuildingInfo>();
            foreach (BackPackUgcBuildingInfo ugcbdInfo in mBackPackBuildingItems)
            {
                // Skipped here: dock, windmill, grog, bank, workshop and black market. Bank and
                // workshop are not in the Production filter either, so those two types appear on
                // neither building tab.
                if (ugcbdInfo.mBuildingType == (uint)UgcBuildingType.UGCBUILDINGTYPE_DOCK
                    || ugcbdInfo.mBuildingType == (uint)UgcBuildingType.UGCBUILDINGTYPE_WINDMILL
                    || ugcbdInfo.mBuildingType == (uint)UgcBuildingType.UGCBUILDINGTYPE_GROG
                    || ugcbdInfo.mBuildingType == (uint)UgcBuildingType.UGCBUILDINGTYPE_BANK
                    || ugcbdInfo.mBuildingType == (uint)UgcBuildingType.UGCBUILDINGTYPE_WORKSHOP
                    || ugcbdInfo.mBuildingType == (uint)UgcBuildingType.UGCBUILDINGTYPE_BLACKMARKET)
                    continue;

                // Only the harbor gets the "defence" tag here; other entries keep whatever
                // mItemType they already carry. The final position comes from SortBuildingList,
                // which regroups the list after this insert.
                if (ugcbdInfo.mBuildingType == (uint)UgcBuildingType.UGCBUILDINGTYPE_HARBOR)
                {
                    ugcbdInfo.mItemType = "defence";
                    InfoList.Insert(0, ugcbdInfo);
                }
                else
                {
                    InfoList.Add(ugcbdInfo);
                }
            }

            // Resulting order: entries with a free slot, then entries that can still gain slots,
            // then capped entries, each group by ascending mType.
            InfoList = SortBuildingList(InfoList);

            if (mUgcMainViewManager == null)
            {
                mUgcMainViewManager = Frame.GameObject.GetComponent<UIUgcMainViewManager>();
            }
            if (mUgcMainViewManager != null)
            {
                // Each entry is wrapped in a BuildingData, with nulls skipped, because
                // OpenBuildingListRegion takes that wrapper type. Gold is cast to int for display.
                List<BuildingData> buildingDataList = new List<BuildingData>();
                foreach (BackPackUgcBuildingInfo info in InfoList)
                {
                    if (info == null)
                        continue;

                    BuildingData buildingData = new BuildingData();
                    buildingData.mBuildingData = info;

                    buildingDataList.Add(buildingData);
                }
                mUgcMainViewManager.OpenBuildingListRegion(buildingDataList, (int)RoleModel.Sington().Gold, "Defence");
            }
        }

        /// <summary>
        /// Production tab: keeps only dock, windmill, grog and black market entries, tags each as
        /// "production" on the shared object, and sorts them the same way as the Defence tab.
        /// </summary>
        private void ClickBuildBar01ProductionButton(GameObject go)
        {
            List<BackPackUgcBuildingInfo> InfoList = new List<BackPackUgcBuildingInfo>();
            foreach (BackPackUgcBuildingInfo ugcbdInfo in mBackPackBuildingItems)
            {
                if (ugcbdInfo.mBuildingType == (uint)UgcBuildingType.UGCBUILDINGTYPE_DOCK
                    || ugcbdInfo.mBuildingType == (uint)UgcBuildingType.UGCBUILDINGTYPE_WINDMILL
                    || ugcbdInfo.mBuildingType == (uint)UgcBuildingType.UGCBUILDINGTYPE_GROG
                    || ugcbdInfo.mBuildingType == (uint)UgcBuildingType.UGCBUILDINGTYPE_BLACKMARKET)
                {
                    ugcbdInfo.mItemType = "production";
                    InfoList.Add(ugcbdInfo);
                }
            }
            InfoList = SortBuildingList(InfoList);
            if (mUgcMainViewManager == null)
            {
                mUgcMainViewManager = Frame.GameObject.GetComponent<UIUgcMainViewManager>();
            }
            if (mUgcMainViewManager != null)
            {
                List<BuildingData> buildingDataList = new List<BuildingData>();
                foreach (BackPackUgcBuildingInfo info in InfoList)
                {
                    if (info == null)
                        continue;

                    BuildingData buildingData = new BuildingData();
                    buildingData.mBuildingData = info;

                    buildingDataList.Add(buildingData);
                }
                mUgcMainViewManager.OpenBuildingListRegion(buildingDataList, (int)RoleModel.Sington().Gold, "Production");
            }
        }

        /// <summary>
        /// Guards tab: each monster ship in ShipModel becomes a new BackPackUgcBuildingInfo tagged
        /// "guard". The list is rebuilt on every click and is never stored in
        /// mBackPackBuildingItems, so guard entries are not sorted by SortBuildingList.
        /// </summary>
        private void OnClickBuildBar01GuardsButtonCallBack(GameObject go)
        {
            {
                List<BackPackUgcBuildingInfo> InfoList = new List<BackPackUgcBuildingInfo>();
                var ships = ShipModel.Sington().PShipMonsterList;
                foreach (var ship in ships)
                {
                    BackPackUgcBuildingInfo backPackUgcBuildingInfo = new BackPackUgcBuildingInfo();
                    backPackUgcBuildingInfo.mId = ship.ID;
                    backPackUgcBuildingInfo.TID = ship.GetTID();
                    // ShipArtId is checked last, so when both art ids are at least 1 the ship art
                    // wins. When neither is, mNormaArt keeps its default.
                    if (ship.CharacterArtId >= 1)
                    {
                        backPackUgcBuildingInfo.mNormaArt = ship.CharacterArtId;
                    }
                    if (ship.ShipArtId >= 1)
                    {
                        backPackUgcBuildingInfo.mNormaArt = ship.ShipArtId;
                    }
                    backPackUgcBuildingInfo.mItemType = "guard";
                    // Level is stored twice, as mLevel for the row data and the level check, and
                    // as shipLevel.
                    backPackUgcBuildingInfo.mLevel = (int)ship.Level;
                    backPackUgcBuildingInfo.mType = ship.ShipType;
                    backPackUgcBuildingInfo.IsGuard = ship.IsGuard;
                    // The guard cost is stored as both mCost and GuardCost;
                    // OnClickGuardBuildButtonCallBack compares mCost with the player's grog.
                    backPackUgcBuildingInfo.mCost = (uint)ship.GuardCost;
                    backPackUgcBuildingInfo.GuardCost = (uint)ship.GuardCost;
                    backPackUgcBuildingInfo.ugc_roam_radius = ship.ugc_roam_radius;
                    backPackUgcBuildingInfo.mBuildingName = StringManager.Sington().GetShipNameByTemplateId(ship.GetTID());
                    backPackUgcBuildingInfo.BuildingIconPath = FireResMgr.Sington().GetBundleFileFullPathFromAssetId(ship.Icon);
                    backPackUgcBuildingInfo.shipLevel = (int)ship.Level;
                    backPackUgcBuildingInfo.shipClass = (int)ship.GetTID();
                    backPackUgcBuildingInfo.mHp = (uint)ship.Hp;
                    backPackUgcBuildingInfo.mAttack = (uint)ship.Attack;
                    backPackUgcBuildingInfo.mQuality = ship.ShipQuality;
                    backPackUgcBuildingInfo.mCreatTime = 0;
                    // mIdList ends up holding just this ship's id.
                    backPackUgcBuildingInfo.mIdList.Clear();
                    backPackUgcBuildingInfo.mIdList.Add(backPackUgcBuildingInfo.mId);
                    backPackUgcBuildingInfo.mHobit = "Aggressive";
                    // The attack type text is filled only for a positive AttackTypeUI; otherwise
                    // mAttackType keeps its default.
                    if (ship.AttackTypeUI > 0)
                    {
                        backPackUgcBuildingInfo.mAttackType = StringManager.Sington().GetShipAttackType(ship.AttackTypeUI);
                    }
                    // A ship in a battle array is PS_GUARD_LOCK with its counts left unset.
                    // Otherwise a ship not guarding is PS_UNLOCK with 0 of 1 built, and a guarding
                    // ship is PS_GUARD_LOCK with 1 of 1 built.
                    bool zh_res = BattleArrayModel.Sington().ShipInBattleArray(ship.ID);
                    backPackUgcBuildingInfo.mIsInFleet = zh_res;
                    if (zh_res)
                    {
                        backPackUgcBuildingInfo.mBuildInPackState = BuildInPackState.PS_GUARD_LOCK;
                    }
                    else
                    {
                        if (!backPackUgcBuildingInfo.IsGuard)
                        {
                            backPackUgcBuildingInfo.mBuildedCount = 0;
                            backPackUgcBuildingInfo.mUnlockedCount = 1;
                            backPackUgcBuildingInfo.mBuildInPackState = BuildInPackState.PS_UNLOCK;
                        }
                        else
                        {
                            backPackUgcBuildingInfo.mBuildedCount = 1;
                            backPackUgcBuildingInfo.mUnlockedCount = 1;
                            backPackUgcBuildingInfo.mBuildInPackState = BuildInPackState.PS_GUARD_LOCK;
                        }
                    }

                    InfoList.Add(backPackUgcBuildingInfo);
                }
                if (mUgcMainViewManager == null)
                {
                    mUgcMainViewManager = Frame.GameObject.GetComponent<UIUgcMainViewManager>();
                }
                if (mUgcMainViewManager != null)
                {
                    List<GuardRegionData> guardDataList = new List<GuardRegionData>();
                    // Packs entries two per row. The first slot takes InfoList[i], i is advanced
                    // inside the body, the second slot takes the next entry if there is one, and
                    // the loop's own increment then moves past it. With five ships the rows are
                    // (0,1), (2,3) and (4, empty), giving three GuardRegionData; with none, an
                    // empty list is sent.
                    for (int i = 0; i < InfoList.Count; i++)
                    {
                        if (i >= InfoList.Count)
                        {
                            continue;
                        }
                        GuardRegionData guardRegion = new GuardRegionData();
                        guardRegion.firstGuardData = null;
                        guardRegion.secondGuardData = null;
                        if (i < InfoList.Count)
                        {
                            BackPackUgcBuildingInfo info = InfoList[i];
                            guardRegion.firstGuardData = new GuardData();
                            guardRegion.firstGuardData.mGuardData = info;
                            guardRegion.firstGuardData.mRID = (uint)info.mId;
                            guardRegion.firstGuardData.mRName = info.mBuildingName;
                            guardRegion.firstGuardData.mRLevel = (uint)info.mLevel;
                            guardRegion.firstGuardData.mRQuality = info.mQuality;
                            guardRegion.firstGuardData.mRArtId = info.mIcon;
                            guardRegion.firstGuardData.mRAttack = info.mAttack;
                            guardRegion.firstGuardData.mRHp = info.mHp;
                            guardRegion.firstGuardData.mRHobit = info.mHobit;
                            guardRegion.firstGuardData.mRAttackType = info.mAttackType;
                            ++i;
                        }
                        if (i < InfoList.Count)
                        {
                            BackPackUgcBuildingInfo info = InfoList[i];
                            guardRegion.secondGuardData = new GuardData();
                            guardRegion.secondGuardData.mGuardData = info;
                            guardRegion.secondGuardData.mRID = (uint)info.mId;
                            guardRegion.secondGuardData.mRName = info.mBuildingName;
                            guardRegion.secondGuardData.mRLevel = (uint)info.mLevel;
                            guardRegion.secondGuardData.mRQuality = info.mQuality;
                            guardRegion.secondGuardData.mRArtId = info.mIcon;
                            guardRegion.secondGuardData.mRAttack = info.mAttack;
                            guardRegion.secondGuardData.mRHp = info.mHp;
                            guardRegion.secondGuardData.mRHobit = info.mHobit;
                            guardRegion.secondGuardData.mRAttackType = info.mAttackType;
                        }
                        guardDataList.Add(guardRegion);
                    }
                    // Sends the rows with the current and maximum guard counts and the grog
                    // balance, each cast to int.
                    mUgcMainViewManager.OpenGuardListRegion(guardDataList,
                        (int)RoleModel.Sington().CurrGuard, (int)RoleModel.Sington().MaxGuard, (int)RoleModel.Sington().Grog, "Guards");
                }
            }
        }

        /// <summary>
        /// Splits entries into three groups and joins them in order. First come entries with a free
        /// slot (built below unlocked). Next come entries whose built count has reached the
        /// unlocked count while the unlocked count is still below the maximum. Last come entries
        /// whose unlocked count has reached the maximum. Example: built 1 of 2 goes first; built 2
        /// of 2 with max 4 goes second; built 3 of 3 with max 3 goes last. The three conditions
        /// cover every case, so no entry is dropped.
        /// </summary>
        private List<BackPackUgcBuildingInfo> SortBuildingList(List<BackPackUgcBuildingInfo> buildingInfoList)
        {
            List<BackPackUgcBuildingInfo> hasBuildInfo = new List<BackPackUgcBuildingInfo>();
            List<BackPackUgcBuildingInfo> hasUnLockInfo = new List<BackPackUgcBuildingInfo>();
            List<BackPackUgcBuildingInfo> hasLockInfo = new List<BackPackUgcBuildingInfo>();
            foreach (BackPackUgcBuildingInfo info in buildingInfoList)
            {
                if (info.mBuildedCount < info.mUnlockedCount)
                {
                    hasBuildInfo.Add(info);
                }
                else if (info.mBuildedCount >= info.mUnlockedCount
                    && info.mUnlockedCount < info.mMaxUnlockedCount)
                {
                    hasUnLockInfo.Add(info);
                }
                else if (info.mBuildedCount >= info.mUnlockedCount
                    && info.mUnlockedCount >= info.mMaxUnlockedCount)
                {
                    hasLockInfo.Add(info);
                }
            }
            // Each group is ordered on its own, so grouping outranks mType.
            hasBuildInfo.Sort(new Comparison<BackPackUgcBuildingInfo>(CompareBuildingFunc));
            hasUnLockInfo.Sort(new Comparison<BackPackUgcBuildingInfo>(CompareBuildingFunc));
            hasLockInfo.Sort(new Comparison<BackPackUgcBuildingInfo>(CompareBuildingFunc));
            List<BackPackUgcBuildingInfo> rsInfoList = new List<BackPackUgcBuildingInfo>();
            foreach (BackPackUgcBuildingInfo info in hasBuildInfo)
            {
                rsInfoList.Add(info);
            }
            foreach (BackPackUgcBuildingInfo info in hasUnLockInfo)
            {
                rsInfoList.Add(info);
            }
            foreach (BackPackUgcBuildingInfo info in hasLockInfo)
            {
                rsInfoList.Add(info);
            }
            return rsInfoList;
        }

        /// <summary>
        /// Returns 1 when the left mType is greater and -1 otherwise, which gives ascending mType
        /// order.
        /// </summary>
        private int CompareBuildingFunc(BackPackUgcBuildingInfo lInfo, BackPackUgcBuildingInfo rInfo)
        {
            if (lInfo.mType > rInfo.mType)
            {
                return 1;
            }
            return -1;
        }

        /// <summary>
        /// The title and button text are the same for all currencies. Only the body text varies
        /// with mMarketType, and gold or any type not listed keeps the gold text.
        /// </summary>
        private void OpenNotEnoughResourceDialog()
        {
            string title = StringManager.Sington().GetUIString("MONITIZATION_POPUP_TITLE");
            string btStr = StringManager.Sington().GetUIString("MONITIZATION_POPUP_BUTTON_NAME");
            string centerStr = StringManager.Sington().GetUIString("MONITIZATION_POPUP_NO_GOLD");
            if (mMarketType == ShopItemType.ITEM_GROG_VIEW)
            {
                centerStr = StringManager.Sington().GetUIString("MONITIZATION_POPUP_NO_GROG");
            }
            else if (mMarketType == ShopItemType.ITEM_PEARL_VIEW)
            {
                centerStr = StringManager.Sington().GetUIString("MONITIZATION_POPUP_NO_PEARL");
            }
            else if (mMarketType == ShopItemType.ITEM_STAMINA_VIEW)
            {
                centerStr = StringManager.Sington().GetUIString("MONITIZATION_POPUP_NO_STAMINA");
            }
            else if (mMarketType == ShopItemType.ITEM_TOOLKIT_VIEW)
            {
                centerStr = StringManager.Sington().GetUIString("MONITIZATION_POPUP_NO_TOOLKIT");
            }
            else if (mMarketType == ShopItemType.ITEM_FRIENDUSE_VIEW)
            {
                centerStr = StringManager.Sington().GetUIString("MONITIZATION_POPUP_NO_FRIENDUSE");
            }

            UIProptDialogHandler.OpenDialog(centerStr, title, OnDialogButtonCallBack, btStr, string.Empty);
        }

        /// <summary>
        /// Opens the shop at the tab matching mMarketType only when the dialog returns a non-empty
        /// message. An empty or null message closes without action.
        /// </summary>
        private void OnDialogButtonCallBack(string msg)
        {
            if (!string.IsNullOrEmpty(msg))
            {
                UIShopViewHandler.OpenShopView(mMarketType);
            }
        }

        /// <summary>
        /// Building tile click; entries tagged "guard" are ignored here. If the cost exceeds gold,
        /// the gold shop dialog opens instead. Otherwise UgcMgr is asked for a placeable scene
        /// building. A null result ends silently, and a non-null one is sent in
        /// UGC_CHOOSE_OBJ_FROM_UI before the view plays its unload animation with Hide as the
        /// callback.
        /// </summary>
        private void OnClickBuildingCreateButtonCallBack(GameObject obj)
        {
            if (obj != null)
            {
                UIBuildingObject uiBuildingObj = obj.GetComponent<UIBuildingObject>();
                if (uiBuildingObj != null && uiBuildingObj.PBuildingData != null && uiBuildingObj.PBuildingData.mBuildingData != null)
                {
                    // The tile data must be a BackPackUgcBuildingInfo, because the explicit cast
                    // throws for any other type.
                    mTagCreateBuildingInfo = (BackPackUgcBuildingInfo)uiBuildingObj.PBuildingData.mBuildingData;
                    if (mTagCreateBuildingInfo != null && mTagCreateBuildingInfo.mItemType != "guard")
                    {
                        // Example: with mCost 500 and 300 gold, the gold dialog opens and nothing
                        // is placed.
                        if (mTagCreateBuildingInfo.mCost > RoleModel.Sington().Gold)
                        {
                            mMarketType = ShopItemType.ITEM_GOLD_VIEW;
                            OpenNotEnoughResourceDialog();
                            return;
                        }
                        // Kept in a field so the later UGC_PUT_OBJ_SUCCESS reply can be matched by
                        // id.
                        mTempBuildingInfo = UgcMgr.Sington().BuildCanCreateInScene(mTagCreateBuildingInfo.mType);
                        if (mTempBuildingInfo == null)
                        {
                            return;
                        }
                        LogicEvent ev = new LogicEvent();
                        ev.Event = EventDef.UGC_CHOOSE_OBJ_FROM_UI;
                        ev.ObjectParam0 = mTempBuildingInfo;
                        EventMgr.Sington().PushEvent(ev);
                        PlayAnimation("UIUgcMainView_OnUnload", Hide);
                    }
                }
            }
        }

        /// <summary>
        /// Guard tile click. The checks run in order: guard cap, then grog cost, then player level.
        /// The first one that fails shows its message and stops. Example: with 5 of 5 guards
        /// placed, the cap text shows even if grog is also short. Passing all three sends the pack
        /// entry itself in UGC_CHOOSE_GUARD_FROM_UI and hides the view.
        /// </summary>
        private void OnClickGuardBuildButtonCallBack(GameObject obj)
        {
            if (obj != null)
            {
                UIGuardObject uiBuildingObj = obj.GetComponent<UIGuardObject>();
                if (uiBuildingObj != null && uiBuildingObj.PGuardData != null && uiBuildingObj.PGuardData.mGuardData != null)
                {
                    mTagCreateBuildingInfo = (BackPackUgcBuildingInfo)uiBuildingObj.PGuardData.mGuardData;
                    if (mTagCreateBuildingInfo != null && mTagCreateBuildingInfo.mItemType == "guard")
                    {
                        if (RoleModel.Sington().CurrGuard >= RoleModel.Sington().MaxGuard)
                        {
                            NotificationMgr.Sington().ShowText("UGC_D_GUARD_TO_TOP_TEXT_STRING", null, null);
                            return;
                        }
                        // Grog is the currency for guards, so a shortfall sets the grog shop tab
                        // before opening the dialog.
                        if (mTagCreateBuildingInfo.mCost > RoleModel.Sington().Grog)
                        {
                            mMarketType = ShopItemType.ITEM_GROG_VIEW;
                            OpenNotEnoughResourceDialog();
                            return;
                        }

                        // The ship's level must not exceed the player's level; equal levels pass.
                        if (RoleModel.Sington().Level < mTagCreateBuildingInfo.mLevel)
                        {
                            NotificationMgr.Sington().ShowText("UGC_GUARD_PLACED_REQUIRE_LEVEL_ERR", null, null);
                            return;
                        }

                        LogicEvent ev = new LogicEvent();
                        ev.Event = EventDef.UGC_CHOOSE_GUARD_FROM_UI;
                        ev.ObjectParam0 = mTagCreateBuildingInfo;
                        EventMgr.Sington().PushEvent(ev);
                        PlayAnimation("UIUgcMainView_OnUnload", Hide);
                    }
                }
            }
        }

        /// <summary>
        /// Lock-icon click on a guard. Ships in the fleet and ships not yet guarding show nothing;
        /// only a guarding ship outside the fleet shows the already-placed text.
        /// </summary>
        private void OnClickGuardLockButtonCallBack(GameObject obj)
        {
            if(obj != null)
            {
                UIGuardObject uiBuildingObj = obj.GetComponent<UIGuardObject>();
                if (uiBuildingObj != null)
                {
                    BackPackUgcBuildingInfo info = (BackPackUgcBuildingInfo)uiBuildingObj.PGuardData.mGuardData;
                    if (info.mIsInFleet)
                    {
                        return;
                    }
                    if (info.mBuildInPackState == BuildInPackState.PS_UNLOCK)
                    {
                        return;
                    }
                    if (info.mBuildInPackState == BuildInPackState.PS_GUARD_LOCK )
                    {
                        NotificationMgr.Sington().ShowText("UGC_GUARD_PLACED", null, null);
                    }
                }
            }
        }

        /// <summary>
        /// List-item click that explains, from the entry's state, why it cannot be built. Guard
        /// entries get the same placed text in every handled state. PS_UNLOCK and any other state
        /// reach the empty branch and show nothing.
        /// </summary>
        private void OnClickBuildBar02ListItemButtonCallBack(GameObject obj)
        {
            if(obj != null)
            {
                UIBuildingObject uiBuildingObj = obj.GetComponent<UIBuildingObject>();
                if (uiBuildingObj != null)
                {
                    BackPackUgcBuildingInfo info = (BackPackUgcBuildingInfo)uiBuildingObj.PBuildingData.mBuildingData;
                    if (info.mBuildInPackState == BuildInPackState.PS_FULL)
                    {
                        //超过最大建造数
                        if (info.mItemType != "guard")
                        {
                            NotificationMgr.Sington().ShowText("Harbor_TapToBuildBuildingExeedMaxAmount_Ntfctn", null, null);
                        }
                        else
                        {
                            NotificationMgr.Sington().ShowText("UGC_GUARD_PLACED", null, null);
                        }
                    }
                    else if (info.mBuildInPackState == BuildInPackState.PS_TOTOP)
                    {
                        //超过已解锁的数量
                        if (info.mItemType != "guard")
                        {
                            NotificationMgr.Sington().ShowText("Harbor_TapToBuildBuildingExeedFullAmount_Ntfctn", null, null);
                        }
                        else
                        {
                            NotificationMgr.Sington().ShowText("UGC_GUARD_PLACED", null, null);
                        }
                    }
                    else if (info.mBuildInPackState == BuildInPackState.PS_LOCK)
                    {
                        if (info.mItemType != "guard")
                        {
                            NotificationMgr.Sington().ShowText("Harbor_TapToBuildBuildingLock_Ntfctn", null, null);
                        }
                        else
                        {
                            NotificationMgr.Sington().ShowText("UGC_GUARD_PLACED", null, null);
                        }
                    }
                    else
                    {

                    }
                }
            }
        }

        private void OnClickCloseButtonCallBack(GameObject obj)
        {
            // Close only plays the unload animation, passing Hide as its callback.
            PlayAnimation("UIUgcMainView_OnUnload", Hide);
        }

        //请注意，这个方法已经完全废弃
        private void OnClickBuildBar02ListItemButton(GameObject go)
        {
            if (go != null && go.transform.parent != null)
            {
                // The list item component is read from the clicked object's parent, not from the
                // object itself.
                UIUgcListItem uiItem = go.transform.parent.GetComponent<UIUgcListItem>();
                if (uiItem != null)
                {
                    mTagCreateBuildingInfo = uiItem.UgcBuildingInfo;

                    if (mTagCreateBuildingInfo != null)
                    {
                        if (mTagCreateBuildingInfo.mItemType != "guard")
                        {
                            // 建造判断
                            if (mTagCreateBuildingInfo.mCost > RoleModel.Sington().Gold)
                            {
                                string title = StringManager.Sington().GetUIString("UGC_D_CREATE_BUILDING_GOLD_TITLE");
                                string centerStr = StringManager.Sington().GetUIString("UGC_D_CREATE_BUILDING_GOLD_CENTER");
                                // The "[0]" token in the localized text is replaced with the
                                // building name.
                                centerStr = centerStr.Replace("[0]", mTagCreateBuildingInfo.mBuildingName);
                                string btStr = StringManager.Sington().GetUIString("UGC_D_CREATE_BUILDING_GOLD_BUTTON");

                                UIProptDialogHandler.OpenDialog(centerStr, title, null, btStr, string.Empty);
                                return;
                            }

                            mTempBuildingInfo = UgcMgr.Sington().BuildCanCreateInScene(mTagCreateBuildingInfo.mType);
                            if (mTempBuildingInfo == null)
                            {
                                return;
                            }

                            LogicEvent ev = new LogicEvent();
                            ev.Event = EventDef.UGC_CHOOSE_OBJ_FROM_UI;
                            ev.ObjectParam0 = mTempBuildingInfo;
                            EventMgr.Sington().PushEvent(ev);
                            PlayAnimation("UIUgcMainView_OnUnload", Hide);
                        }
                        else
                        {
                            // 怪物朗姆酒创建判断
                            if (mTagCreateBuildingInfo.mCost > RoleModel.Sington().Grog)
                            {
                                string title = StringManager.Sington().GetUIString("UGC_D_CREATE_GUARD_GROG_TITLE");
                                string centerStr = StringManager.Sington().GetUIString("UGC_D_CREATE_GUARD_GROG_CENTER");
                                centerStr = centerStr.Replace("[0]", mTagCreateBuildingInfo.mBuildingName);
                                string btStr = StringManager.Sington().GetUIString("UGC_D_CREATE_GUARD_GROG_BUTTON");

                                UIProptDialogHandler.OpenDialog(centerStr, title, null, btStr, string.Empty);
                                return;
                            }

                            LogicEvent ev = new LogicEvent();
                            ev.Event = EventDef.UGC_CHOOSE_GUARD_FROM_UI;
                            ev.ObjectParam0 = mTagCreateBuildingInfo;
                            EventMgr.Sington().PushEvent(ev);
                            PlayAnimation("UIUgcMainView_OnUnload", Hide);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Proceeds only while the last clicked entry still has a free slot (built below unlocked).
        /// It then follows the same scene-choice path as the building create callback.
        /// </summary>
        private void OnClickBuildBar03DialogButton(GameObject go)
        {
            if (mTagCreateBuildingInfo != null && mTagCreateBuildingInfo.mBuildedCount < mTagCreateBuildingInfo.mUnlockedCount)
            {
                mTempBuildingInfo = UgcMgr.Sington().BuildCanCreateInScene(mTagCreateBuildingInfo.mType);
                if (mTempBuildingInfo == null)
                {
                    return;
                }
                LogicEvent ev = new LogicEvent();
                ev.Event = EventDef.UGC_CHOOSE_OBJ_FROM_UI;
                ev.ObjectParam0 = mTempBuildingInfo;
                EventMgr.Sington().PushEvent(ev);
                PlayAnimation("UIUgcMainView_OnUnload", Hide);
            }
        }

        /// <summary>
        /// Copies the in-pack, not-in-pack and total counts from UgcMgr's matching tag onto the
        /// passed building itself, so the caller's object is changed. With no match the counts stay
        /// as they were. The upgrade view then opens if the frame and its control exist.
        /// </summary>
        private void OpenBuldingUpgradeView(UgcBuildingInfo buildingInfo)
        {
            UgcBuildingInfo tagInfo = UgcMgr.Sington().GetSimilarBuildingTag(buildingInfo);
            if (tagInfo != null)
            {
                buildingInfo.mInPack = tagInfo.mInPack;
                buildingInfo.mNotInPack = tagInfo.mNotInPack;
                buildingInfo.mTotal = tagInfo.mTotal;
            }

            if (Frame != null && Frame.GameObject != null)
            {
                mUgcViewControl = Frame.GameObject.GetComponent<UIUgcViewControl>();
                if (mUgcViewControl != null)
                {
                    mUgcViewControl.OpenBuldingUpgradeView(buildingInfo);
                }
            }
        }

        /// <summary>
        /// If the building cannot be upgraded, a dock gets its own failure dialog and every other
        /// type shares one, and nothing is sent. Otherwise only the mId goes to the server. A null
        /// argument does nothing.
        /// </summary>
        private void OnClickBuildUpgradeDialogButton(object buildingInfo)
        {
            mTagCurrUpgradeBuilding = (UgcBuildingInfo)buildingInfo;
            if (mTagCurrUpgradeBuilding != null)
            {
                if (!mTagCurrUpgradeBuilding.CanUpgrade)
                {
                    if (mTagCurrUpgradeBuilding.mType != UgcBuildingType.UGCBUILDINGTYPE_DOCK)
                    {
                        string title = StringManager.Sington().GetUIString("UGC_D_OTHER_LVLUP_FAIL_TITLE");
                        string centerStr = StringManager.Sington().GetUIString("UGC_D_OTHER_LVLUP_FAIL_CENTER");
                        string btStr = StringManager.Sington().GetUIString("UGC_D_OTHER_LVLUP_FAIL_BUTTON");
                        UIProptDialogHandler.OpenDialog(centerStr, title, null, btStr, string.Empty);
                    }
                    else
                    {
                        string title = StringManager.Sington().GetUIString("UGC_D_DOCK_LVLUP_FAIL_TITLE");
                        string centerStr = StringManager.Sington().GetUIString("UGC_D_DOCK_LVLUP_FAIL_CENTER");
                        string btStr = StringManager.Sington().GetUIString("UGC_D_DOCK_LVLUP_FAIL_BUTTON");
                        UIProptDialogHandler.OpenDialog(centerStr, title, null, btStr, string.Empty);
                    }

                    return;
                }

                SendMsgMgr.Sington().SendUgcUpgrade(mTagCurrUpgradeBuilding.mId);
            }
        }

        private void OnClickBottomInformationButton(object buildingInfo)
        {
            // Same count copy as OpenBuldingUpgradeView, followed by the info view instead of the
            // upgrade view.
            UgcBuildingInfo uiBuildingInfo = (UgcBuildingInfo)buildingInfo;

            UgcBuildingInfo tagInfo = UgcMgr.Sington().GetSimilarBuildingTag(uiBuildingInfo);
            if (tagInfo != null)
            {
                uiBuildingInfo.mInPack = tagInfo.mInPack;
                uiBuildingInfo.mNotInPack = tagInfo.mNotInPack;
                uiBuildingInfo.mTotal = tagInfo.mTotal;
            }

            if (Frame != null && Frame.GameObject != null)
            {
                mUgcViewControl = Frame.GameObject.GetComponent<UIUgcViewControl>();
                if (mUgcViewControl != null)
                {
                    mUgcViewControl.OpenBuldingInfoView(uiBuildingInfo);
                }
            }
        }

        private void OnClickBottomCollectButton(object buildingInfo)
        {
            // Sends a collect request by mId; a null argument sends nothing.
            UgcBuildingInfo uiBuildingInfo = (UgcBuildingInfo)buildingInfo;
            if (uiBuildingInfo != null)
            {
                SendMsgMgr.Sington().SendUgcCollect(uiBuildingInfo.mId);
            }
        }

        private void OnClickBottomUpgradeButton(object buildingInfo)
        {
            UgcBuildingInfo uiBuildingInfo = (UgcBuildingInfo)buildingInfo;
            OpenBuldingUpgradeView(uiBuildingInfo);
        }

        private void OnClickBottomSpeedButton(object buildingInfo)
        {
        }

        private void OnClickBottomStopButton(object buildingInfo)
        {
        }

        /// <summary>
        /// Registers six events. UnBindListener must remove exactly the same set, so an event added
        /// here must be added there too.
        /// </summary>
        public override void BindListener()
        {
            base.BindListener();
            RegisterEvent(EventDef.UGC_SELECT_OBJ);
            RegisterEvent(EventDef.UGC_PUT_OBJ_SUCCESS);
            RegisterEvent(EventDef.REFRESH_BUILD_INFO_DATA);
            RegisterEvent(EventDef.UGC_UPGRADE_SUCCESS);
            RegisterEvent(EventDef.UGC_PUT_OBJ_FAIL);
            RegisterEvent(EventDef.GET_SHIP_INFO_RESPONSE);
        }

        public override void UnBindListener()
        {
            base.UnBindListener();
            UnRegisterEvent(EventDef.UGC_SELECT_OBJ);
            UnRegisterEvent(EventDef.UGC_PUT_OBJ_SUCCESS);
            UnRegisterEvent(EventDef.REFRESH_BUILD_INFO_DATA);
            UnRegisterEvent(EventDef.UGC_UPGRADE_SUCCESS);
            UnRegisterEvent(EventDef.UGC_PUT_OBJ_FAIL);
            UnRegisterEvent(EventDef.GET_SHIP_INFO_RESPONSE);
        }

        /// <summary>
        /// The base handler runs first, then one branch per registered event.
        /// </summary>
        public override void UIHandleEvent(EventDef ev, LogicEvent le)
        {
            base.UIHandleEvent(ev, le);
            if (ev == EventDef.UGC_SELECT_OBJ)
            {
                // A non-null object opens the bottom buttons for it. If it is not a
                // UgcBuildingInfo, the as-cast yields null and that null is passed on. A null
                // object closes the buttons.
                if (le.ObjectParam0 != null)
                {
                    UgcBuildingInfo curUgcBuildingInfo = le.ObjectParam0 as UgcBuildingInfo;
                    if (Frame != null && Frame.GameObject != null)
                    {
                        mUgcViewControl = Frame.GameObject.GetComponent<UIUgcViewControl>();
                        if (mUgcViewControl != null)
                        {
                            mUgcViewControl.OpenBottomAllButtons(curUgcBuildingInfo);
                        }
                    }
                }
                else
                {
                    if (Frame != null && Frame.GameObject != null)
                    {
                        mUgcViewControl = Frame.GameObject.GetComponent<UIUgcViewControl>();
                        if (mUgcViewControl != null)
                        {
                            mUgcViewControl.CloseBottomAllButtons();
                        }
                    }
                }
            }
            else if (ev == EventDef.UGC_PUT_OBJ_SUCCESS)
            {
                // Acts only when a choice was made on this view and the reply's MoveBuild id
                // equals the chosen building's mId. Replies for other buildings, or a payload that
                // is not a MoveBuild, are ignored.
                if (mTempBuildingInfo != null)
                {
                    MoveBuild moveBuildRes = le.ObjectParam0 as MoveBuild;
                    if (moveBuildRes != null)
                    {
                        UgcBuildingInfo ugcBuildInfo = mTempBuildingInfo as UgcBuildingInfo;
                        if (ugcBuildInfo != null && moveBuildRes.id == ugcBuildInfo.mId)
                        {
                            OnFinishedPutBuilding();
                        }
                    }
                }

            }
            else if (ev == EventDef.UGC_PUT_OBJ_FAIL)
            {

            }
            else if (ev == EventDef.UGC_UPGRADE_SUCCESS)
            {
                // Asks other views to refresh player information after an upgrade.
                EventMgr.Sington().FireEvent(EventDef.UPDATE_PlAYER_INFOMATION, null, null);
            }
            else if (ev == EventDef.REFRESH_BUILD_INFO_DATA)
            {
                // Ship info is requested before the list is rebuilt. Its reply,
                // GET_SHIP_INFO_RESPONSE, is what ends the data phase started in StartNetData.
                SendMsgMgr.Sington().SendGetShipInfo();
                RefreshBuildingData();
            }
            else if (ev == EventDef.GET_SHIP_INFO_RESPONSE)
            {
                EndInitData();
            }
        }

        /// <summary>
        /// Rebuilds mBackPackBuildingItems from UgcModel's unlock list. The list is left empty when
        /// the source is null, and null entries are skipped.
        /// </summary>
        private void RefreshBuildingData()
        {
            mBackPackBuildingItems.Clear();
            List<BuildUnlock> BuildUnlockInfo = UgcModel.Sington().PUgcBuildUnlockList;
            if (BuildUnlockInfo == null)
            {
                return;
            }
            foreach (BuildUnlock unlock in BuildUnlockInfo)
            {
                if (unlock != null)
                {
                    BackPackUgcBuildingInfo backPackUgcBuildingInfo = new BackPackUgcBuildingInfo();
                    backPackUgcBuildingInfo.mType = unlock.mType;
                    backPackUgcBuildingInfo.mBuildingType = unlock.mType;
                    backPackUgcBuildingInfo.mIcon = unlock.mIcon;
                    // Overwritten below by the computed next unlock level.
                    backPackUgcBuildingInfo.mMinBaseLevel = unlock.mMinBaseLevel;
                    backPackUgcBuildingInfo.BuildingIconPath = unlock.BuildingIconPath;
                    backPackUgcBuildingInfo.mCreatTime = unlock.mCreateTime;
                    backPackUgcBuildingInfo.mCost = unlock.mCreateCost;
                    backPackUgcBuildingInfo.mBuildedCount = unlock.mBuildedCount;
                    backPackUgcBuildingInfo.mUnlockedCount = unlock.mUnlockedCount;
                    backPackUgcBuildingInfo.mMaxUnlockedCount = unlock.mMaxUnlockedCount;
                    backPackUgcBuildingInfo.mInPack = (int)unlock.mBuildedCount;
                    backPackUgcBuildingInfo.mTotal = (int)unlock.mUnlockedCount;
                    // Free count is unlocked minus built: unlocked 3 and built 1 give 2. Built
                    // above unlocked gives a negative number.
                    backPackUgcBuildingInfo.mNotInPack = backPackUgcBuildingInfo.mTotal - backPackUgcBuildingInfo.mInPack;
                    backPackUgcBuildingInfo.mUgcBuildingInfo = null;
                    // Name, descriptions and art come from the target building info only when it
                    // exists; otherwise they keep their defaults and mUgcBuildingInfo stays null.
                    if (unlock.mTargetBuidldInfo != null)
                    {
                        backPackUgcBuildingInfo.mBuildingName = unlock.mTargetBuidldInfo.mName;
                        backPackUgcBuildingInfo.mDesc = unlock.mTargetBuidldInfo.mDesc;
                        backPackUgcBuildingInfo.mDesc01 = unlock.mTargetBuidldInfo.mDesc1;
                        backPackUgcBuildingInfo.mDesc02 = unlock.mTargetBuidldInfo.mDesc2;
                        backPackUgcBuildingInfo.mDesc03 = unlock.mTargetBuidldInfo.mDesc3;
                        backPackUgcBuildingInfo.mNormaArt = unlock.mTargetBuidldInfo.mNormaArt;
                        backPackUgcBuildingInfo.mAttackArt = unlock.mTargetBuidldInfo.mAttackArt;
                        backPackUgcBuildingInfo.mDestroyArt = unlock.mTargetBuidldInfo.mDestroyArt;
                        backPackUgcBuildingInfo.mUgcBuildingInfo = unlock.mTargetBuidldInfo;
                    }

                    // Looks ahead for the base level that adds a slot. Starting from the unlocked
                    // count, it adds each higher level's grant for this type until the total
                    // exceeds the built count. Example: built 2, unlocked 2, base level 3. If
                    // level 4 grants nothing for this type and level 5 grants 1, the sum reaches 3
                    // at level 5, so nextRoleLevel is 5. It stays 0 when a slot is free, the base
                    // is already at the maximum level, a template is missing, or no level adds
                    // enough.
                    uint nextNum = backPackUgcBuildingInfo.mUnlockedCount;
                    uint nextRoleLevel = 0;
                    uint maxLevelId = TemplateInfoModel.Sington().mUnlockTemplateMaxBaseLevel;
                    Dictionary<uint, BaseUnlockTemplate> dicBaseUnlockTemplate = TemplateInfoModel.Sington().mDicBaseUnlockTemplate;
                    if (dicBaseUnlockTemplate != null)
                    {
                        //如果达上限之后预显示出下一级别玩家级别
                        if (backPackUgcBuildingInfo.mBuildedCount >= backPackUgcBuildingInfo.mUnlockedCount)
                        {
                            if (UgcModel.Sington().mBaseLevel < maxLevelId)
                            {
                                for (uint i = UgcModel.Sington().mBaseLevel + 1; i <= maxLevelId; i++)
                                {
                                    BaseUnlockTemplate template = TemplateInfoModel.Sington().GetBaseUnlockTemplate(i);
                                    if (template == null)
                                    {
                                        break;
                                    }
                                    // Only the first of the five slots whose type matches counts
                                    // for a given template.
                                    if (template.unlock_buildings.ugc_building_1_type == backPackUgcBuildingInfo.mType)
                                    {
                                        nextNum += template.unlock_buildings.ugc_building_1_num;
                                    }
                                    else if (template.unlock_buildings.ugc_building_2_type == backPackUgcBuildingInfo.mType)
                                    {
                                        nextNum += template.unlock_buildings.ugc_building_2_num;
                                    }
                                    else if (template.unlock_buildings.ugc_building_3_type == backPackUgcBuildingInfo.mType)
                                    {
                                        nextNum += template.unlock_buildings.ugc_building_3_num;
                                    }
                                    else if (template.unlock_buildings.ugc_building_4_type == backPackUgcBuildingInfo.mType)
                                    {
                                        nextNum += template.unlock_buildings.ugc_building_4_num;
                                    }
                                    else if (template.unlock_buildings.ugc_building_5_type == backPackUgcBuildingInfo.mType)
                                    {
                                        nextNum += template.unlock_buildings.ugc_building_5_num;
                                    }
                                    // A level whose grant does not push the total past the built
                                    // count is passed over, and the search goes on to the next
                                    // level.
                                    if (nextNum > backPackUgcBuildingInfo.mBuildedCount)
                                    {
                                        nextRoleLevel = i;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    backPackUgcBuildingInfo.mMinBaseLevel = nextRoleLevel;
                    // State rules: built below unlocked is PS_UNLOCK; otherwise it is PS_TOTOP
                    // while built is below the maximum, else PS_FULL. Example: built 2, unlocked
                    // 2, max 4 gives PS_TOTOP; built 4 with max 4 gives PS_FULL. This compares the
                    // built count with the maximum, while SortBuildingList compares the unlocked
                    // count with it.
                    backPackUgcBuildingInfo.mBuildInPackState = BuildInPackState.PS_COUNT;
                    if (backPackUgcBuildingInfo.mBuildedCount < backPackUgcBuildingInfo.mUnlockedCount)
                    {
                        backPackUgcBuildingInfo.mBuildInPackState = BuildInPackState.PS_UNLOCK;
                    }
                    else if (backPackUgcBuildingInfo.mBuildedCount >= backPackUgcBuildingInfo.mUnlockedCount)
                    {
                        if (backPackUgcBuildingInfo.mBuildedCount < backPackUgcBuildingInfo.mMaxUnlockedCount)
                        {
                            backPackUgcBuildingInfo.mBuildInPackState = BuildInPackState.PS_TOTOP;
                        }
                        else
                        {
                            backPackUgcBuildingInfo.mBuildInPackState = BuildInPackState.PS_FULL;
                        }
                    }
                    else
                    {
                        backPackUgcBuildingInfo.mBuildInPackState = BuildInPackState.PS_LOCK;
                    }
                    mBackPackBuildingItems.Add(backPackUgcBuildingInfo);
                }
            }
        }

        /// <summary>
        /// Reached only from the matched UGC_PUT_OBJ_SUCCESS branch.
        /// </summary>
        private void OnFinishedPutBuilding()
        {
        }
    }
}
