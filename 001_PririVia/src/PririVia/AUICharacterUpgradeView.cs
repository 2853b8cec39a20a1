/*
 * Builds and refreshes a fleet character screen. The screen has a grid of ship portraits taken
 * from ShipModel and a detail panel for the selected ship: its 3D model, level bar and wisp slot,
 * plus either two passive attribute rows and two global skill rows or a promotion panel. It also
 * has a wisp picker popup and stat and skill tooltip panels. Selection lives in mSelectedShipID
 * and mSelectedWispID. UpdateView fills the grid and auto-selects the first listed ship when
 * nothing is selected, and SelectShip and UpdateSelectedShip redraw everything that depends on
 * that ship. Button handlers compare gold or grog with template costs and open a shop prompt
 * through OpenNotEnoughResourceDialog when short; otherwise they play feedback and send upgrade,
 * promotion, hire or wisp requests through the message helpers, and none of them redraws
 * afterwards, so new values appear only once UpdateView runs again.
 */
using UnityEngine;
using System.Collections.Generic;
using FireEngine;
using System;
using pxprotocol;
using System.Text;

namespace PririVia {
    public class AUICharacterUpgradeView : AUIHandler {
        /// <summary>
        /// Chooses both the message of the not-enough-resource dialog and the shop tab that
        /// OnDialogButtonCallBack opens. Each cost check sets it just before calling
        /// OpenNotEnoughResourceDialog, so it always matches the last failed check; the handlers
        /// here only ever set the gold or grog values.
        /// </summary>
        private ShopItemType mMarketType = ShopItemType.ITEM_GOLD_VIEW;

        #region Unity
        /// <summary>
        /// Caches the fleet grid and the four upgrade rows, each with its splash effect, then binds
        /// every button by object name. The cached rows are what UpdateSelectedShip later passes to
        /// UpdateBasicAttribute and UpdateSkill. If "UpgradableSkills" is not found, the rows stay
        /// null and those methods return at once.
        /// </summary>
        protected override void Awake() {
            base.Awake();

            GameObject fleetCharacter = GetItem("FleetCharacter");
            if (fleetCharacter != null) {
                mFleetCharacterGrid = GetItem(fleetCharacter, "grid");
            }

            // Only HireExplorerSuccess sets this flag, and UpdateView clears it when it shows the
            // highlight.
            mHiredExplorerGlow = false;

            GameObject upgradableSkills = GetItem("UpgradableSkills");
            if (upgradableSkills != null) {
                mPassive1 = GetItem(upgradableSkills, "Attribute1");
                // Each splash effect is looked up inside its own row; the matching purchase
                // handler switches it off and on to restart it.
                mPassive1SuccessEffect = GetItem(mPassive1, "EffectUIMediumGrogSplash", true);

                mPassive2 = GetItem(upgradableSkills, "Attribute2");
                mPassive2SuccessEffect = GetItem(mPassive2, "EffectUIMediumGrogSplash", true);

                mGlobalSkill1 = GetItem(upgradableSkills, "GlobalSkill1");
                mGlobalSkill1SuccessEffect = GetItem(mGlobalSkill1, "EffectUIMediumGrogSplash", true);

                mGlobalSkill2 = GetItem(upgradableSkills, "GlobalSkill2");
                mGlobalSkill2SuccessEffect = GetItem(mGlobalSkill2, "EffectUIMediumGrogSplash", true);
            }

            // The names must match objects in the view's hierarchy for the callbacks to fire.
            RegisterButtonClick("BackButton", OnBackButtonClicked);

            RegisterButtonClick("ButtonBGPassive1", OnButtonBGPassive1);
            RegisterButtonClick("ButtonBGPassive2", OnButtonBGPassive2);
            RegisterButtonClick("ButtonBGSkill1", OnButtonBGSkill1);
            RegisterButtonClick("ButtonBGSkill2", OnButtonBGSkill2);

            RegisterButtonClick("explorerItem", OnExplorerItem);

            RegisterButtonClick("WispNone", OnWispNone);
            RegisterButtonClick("WispActivated", OnWispActivated);
            RegisterButtonClick("WispCloseButton", OnWispCloseButton);
            RegisterButtonClick("WispEquipButton", OnWispEquipButton);
            RegisterButtonClick("WispUpgradeButton", OnWispUpgradeButton);
            RegisterButtonClick("WispPackageItem", OnWispPackageItem);

            RegisterButtonClick("ButtonPromote", OnButtonPromote);

            RegisterButtonClick("UpgradeButtonBG", OnUpgradeButtonBG);
            RegisterButtonClick("UpgradeCloseButton", OnUpgradeCloseButton);

            RegisterButtonClick("HireExplorerButton", OnHireExplorerButton);
            RegisterButtonClick("HireExplorerCloseButton", OnHireExplorerCloseButton);

            RegisterButtonClick("StatsButton", OnStatsButton);
            RegisterButtonClick("GlobalSkill1Icon", OnGlobalSkill1Icon);
            RegisterButtonClick("GlobalSkill2Icon", OnGlobalSkill2Icon);

            RegisterButtonClick("ExplorerStats", OnExplorerStats);
            RegisterButtonClick("GlobalSkillInformation1", OnGlobalSkillInformation1);
            RegisterButtonClick("GlobalSkillInformation2", OnGlobalSkillInformation2);
        }

        /// <summary>
        /// Hides the main game view, clears the ship selection, closes every popup and tooltip, and
        /// then fills the screen. Because mSelectedShipID is 0 when UpdateView runs, UpdateView
        /// selects the first non-null ship in the list. Each opening therefore starts on that ship,
        /// not on the one viewed last.
        /// </summary>
        protected override void OnEnable() {
            base.OnEnable();
            UIManager.Instance.HideView(FrameDefine.UIGameMain, "UIGameMainView_OnUnload");

            // Must happen before UpdateView; a non-zero value would skip the auto-selection in its
            // loop.
            mSelectedShipID = 0;
            ShowItem("PopUp_UpgradeSkill", false);
            ShowItem("PopUp_HireExplorer", false);
            ShowItem("PopUp_WispSelect", false);
            ShowItem("ExplorerStats", false);
            ShowItem("GlobalSkillInformation1", false);
            ShowItem("GlobalSkillInformation2", false);
            UpdateView();

            // Runs after the content is filled, so the load animation shows current data.
            PlayAnimation("UICharacterUpgradeView_OnLoad");            
        }

        /// <summary>
        /// Empty override; the base Update is not called, so this view does no per-frame work.
        /// </summary>
        protected override void Update() {
        }
        #endregion

        #region Update View
        /// <summary>
        /// Redraws the grid and the detail panel from the current models. Returns early, leaving
        /// the currency labels and the wisp list untouched, when the ship list is null, when the
        /// grid has no children, or when InitList yields null.
        /// </summary>
        public void UpdateView() {
            List<pxprotocol.Ship> shipList = ShipModel.Sington().mShipList;
            if (shipList == null)
                return;

            // With a ship already selected, the detail panel is refreshed first; with none,
            // SelectShip in the loop below fills it instead.
            if (mSelectedShipID != 0) {
                UpdateSelectedShip();
            }

            // There are no children attached to the grid.
            if (mFleetCharacterGrid.transform.childCount <= 0)
                return;

            // The entry list is rebuilt only when its count differs from the ship count; otherwise
            // the same objects are refilled in place on every call.
            if (mListShipGO == null || mListShipGO.Count != shipList.Count) {
                mListShipGO = InitList(mFleetCharacterGrid, shipList.Count);
            }
            // Without entries nothing else here is drawn, not even the currency labels.
            if (mListShipGO == null)
                return;

            for (int i = 0; i < shipList.Count; ++i) {
                pxprotocol.Ship shipInfo = shipList[i];
                if (shipInfo == null)
                    continue;

                // Guards against InitList returning fewer entries than there are ships.
                if (i >= mListShipGO.Count)
                    continue;

                GameObject shipGO = mListShipGO[i];
                if (shipGO != null) {
                    // Stores the ship id on the entry so that OnExplorerItem can read it back with
                    // GetID when the entry is clicked.
                    SetID(shipGO, shipInfo.id);
                    // The icon depends on both template id and level, so the portrait can change
                    // as the ship levels up.
                    string iconAssetName = FireResMgr.Sington().GetBundleFileFullPathFromAssetId(TemplateInfoModel.Sington().GetShipIcon(shipInfo.tid, shipInfo.level));
                    GameObject characterPortraitAvailable = GetItem(shipGO, "CharacterPortraitAvailable");
                    GameObject characterPortraitLocked = GetItem(shipGO, "CharacterPortraitLocked");
                    GameObject characterPortraitUnlocked = GetItem(shipGO, "CharacterPortraitUnlocked");
                    // All three portrait variants receive the same icon; the status below decides
                    // which one is visible.
                    UIManager.Instance.SetItemIcon(iconAssetName, GetComponent<UITexture>(characterPortraitAvailable, "CharacterPortrait", false));
                    UIManager.Instance.SetItemIcon(iconAssetName, GetComponent<UITexture>(characterPortraitLocked, "CharacterPortrait", false));
                    UIManager.Instance.SetItemIcon(iconAssetName, GetComponent<UITexture>(characterPortraitUnlocked, "CharacterPortrait", false));

                    // Status 1 shows the locked portrait, 2 the available one and 3 the unlocked
                    // one. Any other value hides all three.
                    ShowItem(shipGO, "CharacterPortraitLocked", shipInfo.status == 1, false);
                    ShowItem(shipGO, "CharacterPortraitAvailable", shipInfo.status == 2, false);
                    ShowItem(shipGO, "CharacterPortraitUnlocked", shipInfo.status == 3, false);

                    // Only the unlocked variant carries a level label.
                    if (characterPortraitUnlocked != null)
                        SetItemText(characterPortraitUnlocked, "Level", shipInfo.level.ToString(), false);

                    // The hire highlight plays once, on the selected ship's entry, because the
                    // flag is cleared as it is shown. If the selected ship has no entry, the flag
                    // stays set for a later pass.
                    if ((mSelectedShipID == shipInfo.id) && mHiredExplorerGlow) {
                        mHiredExplorerGlow = false;
                        ShowItem(shipGO, "EffectNewCharHighlight", true, true);
                    }
                }

                // The first non-null ship becomes selected, and SelectShip makes the id non-zero,
                // so later iterations skip this. For example, a list [null, A, B] with nothing
                // selected ends with A selected.
                if (mSelectedShipID == 0) {
                    SelectShip(shipInfo.id);
                }
            }

            // Currency labels are refreshed on every full pass, so spent gold or grog appears
            // after the next UpdateView.
            SetItemText("GoldCurrency", RoleModel.Sington().Gold.ToString());
            SetItemText("GrogCurrency", RoleModel.Sington().Grog.ToString());

            // Wisp list
            UpdateWispView();
        }
        #endregion

        #region Market
        /// <summary>
        /// Title and button text come from fixed keys. The message depends on mMarketType: grog,
        /// pearl, stamina, toolkit and friend-use each have their own key, and gold or any other
        /// type falls back to the no-gold message. The dialog's result goes to
        /// OnDialogButtonCallBack.
        /// </summary>
        private void OpenNotEnoughResourceDialog() {
            string title = StringManager.Sington().GetUIString("MONITIZATION_POPUP_TITLE");
            string button_name = StringManager.Sington().GetUIString("MONITIZATION_POPUP_BUTTON_NAME");
            string msg = StringManager.Sington().GetUIString("MONITIZATION_POPUP_NO_GOLD");
            if (mMarketType == ShopItemType.ITEM_GROG_VIEW) {
                msg = StringManager.Sington().GetUIString("MONITIZATION_POPUP_NO_GROG");
            } else if (mMarketType == ShopItemType.ITEM_PEARL_VIEW) {
                msg = StringManager.Sington().GetUIString("MONITIZATION_POPUP_NO_PEARL");
            } else if (mMarketType == ShopItemType.ITEM_STAMINA_VIEW) {
                msg = StringManager.Sington().GetUIString("MONITIZATION_POPUP_NO_STAMINA");
            } else if (mMarketType == ShopItemType.ITEM_TOOLKIT_VIEW) {
                msg = StringManager.Sington().GetUIString("MONITIZATION_POPUP_NO_TOOLKIT");
            } else if (mMarketType == ShopItemType.ITEM_FRIENDUSE_VIEW) {
                msg = StringManager.Sington().GetUIString("MONITIZATION_POPUP_NO_FRIENDUSE");
            }
            UIProptDialogHandler.OpenDialog(msg, title, OnDialogButtonCallBack, button_name, string.Empty);
        }

        /// <summary>
        /// Opens the shop on the tab held in mMarketType only when the dialog returns a non-empty
        /// string; a null or empty result opens nothing.
        /// </summary>
        private void OnDialogButtonCallBack(string msg) {
            if (!string.IsNullOrEmpty(msg)) {
                UIShopViewHandler.OpenShopView(mMarketType);
            }
        }
        #endregion

        #region Button Callback

        /// <summary>
        /// Hides the whole view without the unload animation or any of the navigation done in
        /// _OnBackButtonClicked.
        /// </summary>
        private void OnButtonClose(GameObject go) {
            Show(false);
        }

        /// <summary>
        /// Checks grog against the first passive's upgrade cost, which is read from the progression
        /// row for passive_1_level rather than the ship level. A missing row counts as cost 0, so
        /// the request is still sent. For example, with 40 grog and a cost of 50, the grog shop
        /// prompt opens and nothing is sent. The effect and animations play before the request goes
        /// out and do not wait for any reply.
        /// </summary>
        private void OnButtonBGPassive1(GameObject go) {
            pxprotocol.Ship shipInfo = ShipModel.Sington().GetShipByID(mSelectedShipID);
            if (shipInfo == null) {
                return;
            }

            dataconfig.SHIP_PROGRESSION progression = TemplateInfoModel.Sington().GetShipProgression(shipInfo.tid, shipInfo.passive_1_level);
            if (RoleModel.Sington().Grog < (progression != null ? progression.passive_upgrade_1_cost : 0)) {
                mMarketType = ShopItemType.ITEM_GROG_VIEW;
                OpenNotEnoughResourceDialog();
                return;
            }

            if (mPassive1SuccessEffect != null) {
                mPassive1SuccessEffect.SetActive(false);
                // Switching the effect off first restarts it from the beginning even if a previous
                // click left it still playing.
                mPassive1SuccessEffect.SetActive(true);//重新播放
            }            

            PlayAnimation("UICharacterUpgradeView_Attribute1_Purchase");
            // Plays the victory animation on the 3D model, if one is loaded.
            PlayVictoryAnim(AnimationStatus.Victory);
       
            // Only sends the request; the row is redrawn when UpdateView runs again.
            CSShipMsgHelper.Sington().ExplorerUpgrade(shipInfo, CSShipMsgHelper.ExplorerUpgradeType.BasicAttribute1);
        }

        /// <summary>
        /// Same flow as the first passive, using passive_2_level, passive_upgrade_2_cost and the
        /// second row's effect and animation.
        /// </summary>
        private void OnButtonBGPassive2(GameObject go) {
            pxprotocol.Ship shipInfo = ShipModel.Sington().GetShipByID(mSelectedShipID);
            if (shipInfo == null) {
                return;
            }

            dataconfig.SHIP_PROGRESSION progression = TemplateInfoModel.Sington().GetShipProgression(shipInfo.tid, shipInfo.passive_2_level);
            if (RoleModel.Sington().Grog < (progression != null ? progression.passive_upgrade_2_cost : 0)) {
                mMarketType = ShopItemType.ITEM_GROG_VIEW;
                OpenNotEnoughResourceDialog();
                return;
            }

            if (mPassive2SuccessEffect != null) {
                mPassive2SuccessEffect.SetActive(false);
                mPassive2SuccessEffect.SetActive(true);//重新播放
            }           

            PlayAnimation("UICharacterUpgradeView_Attribute2_Purchase");
            PlayVictoryAnim(AnimationStatus.Victory);            

            CSShipMsgHelper.Sington().ExplorerUpgrade(shipInfo, CSShipMsgHelper.ExplorerUpgradeType.BasicAttribute2);
        }

        /// <summary>
        /// Returns silently when the ship has no first skill. After the grog check passes, it still
        /// stops without sending anything if no skill template exists for that id and level. The
        /// cost comes from the progression row for the skill's own level.
        /// </summary>
        private void OnButtonBGSkill1(GameObject go) {
            pxprotocol.Ship shipInfo = ShipModel.Sington().GetShipByID(mSelectedShipID);
            if (shipInfo == null || shipInfo.skill_1 == null) {
                return;
            }

            dataconfig.SHIP_PROGRESSION progression = TemplateInfoModel.Sington().GetShipProgression(shipInfo.tid, shipInfo.skill_1.level);
            if (RoleModel.Sington().Grog < (progression != null ? progression.skill_upgrade_1_cost : 0)) {
                mMarketType = ShopItemType.ITEM_GROG_VIEW;
                OpenNotEnoughResourceDialog();
                return;
            }

            SkillInfo skillInfo = TemplateInfoModel.Sington().GetSkill(shipInfo.skill_1.id, shipInfo.skill_1.level);
            if (skillInfo == null) {
                return;
            }

            if (mGlobalSkill1SuccessEffect != null) {
                mGlobalSkill1SuccessEffect.SetActive(false);
                mGlobalSkill1SuccessEffect.SetActive(true);
            }

            PlayAnimation("UICharacterUpgradeView_GlobalSkill1_Purchase");
            PlayVictoryAnim(AnimationStatus.Victory);

            CSShipMsgHelper.Sington().ExplorerUpgrade(shipInfo, CSShipMsgHelper.ExplorerUpgradeType.Skill1);
        }

        /// <summary>
        /// Mirror of the first skill handler for skill_2, using skill_upgrade_2_cost and the second
        /// skill row's effect and animation.
        /// </summary>
        private void OnButtonBGSkill2(GameObject go) {
            pxprotocol.Ship shipInfo = ShipModel.Sington().GetShipByID(mSelectedShipID);
            if (shipInfo == null || shipInfo.skill_2 == null) {
                return;
            }

            dataconfig.SHIP_PROGRESSION progression = TemplateInfoModel.Sington().GetShipProgression(shipInfo.tid, shipInfo.skill_2.level);
            if (RoleModel.Sington().Grog < (progression != null ? progression.skill_upgrade_2_cost : 0)) {
                mMarketType = ShopItemType.ITEM_GROG_VIEW;
                OpenNotEnoughResourceDialog();
                return;
            }

            SkillInfo skillInfo = TemplateInfoModel.Sington().GetSkill(shipInfo.skill_2.id, shipInfo.skill_2.level);
            if (skillInfo == null) {
                return;
            }

            if (mGlobalSkill2SuccessEffect != null) {
                mGlobalSkill2SuccessEffect.SetActive(false);
                mGlobalSkill2SuccessEffect.SetActive(true);
            }
            
            PlayAnimation("UICharacterUpgradeView_GlobalSkill2_Purchase");
            PlayVictoryAnim(AnimationStatus.Victory);

            CSShipMsgHelper.Sington().ExplorerUpgrade(shipInfo, CSShipMsgHelper.ExplorerUpgradeType.Skill2);
        }

        /// <summary>
        /// Reads the ship id that UpdateView stored on the clicked entry; 0 means the entry was
        /// never filled. Ships with status 1 cannot be selected and show a notification instead.
        /// Any other status selects the ship and plays its sound, which is taken from the ship base
        /// template.
        /// </summary>
        private void OnExplorerItem(GameObject go) {
            ulong shipID = GetID(go);

            if (shipID == 0) {
                return;
            }

            pxprotocol.Ship shipInfo = ShipModel.Sington().GetShipByID(shipID);
            if (shipInfo == null) {
                return;
            }

            if (shipInfo.status == 1) {
                NotificationMgr.Sington().ShowTextContent(StringManager.Sington().GetString("STRING_1027_NAME"));
                return;
            }

            SelectShip(shipID);

            dataconfig.SHIP_BASE shipBase = TemplateInfoModel.Sington().GetShipBase(shipInfo.tid);
            AudioManager.Sington().PlaySound((ulong)shipBase.sfx_asset_id);
        }

        /// <summary>
        /// Clearing the wisp selection makes UpdateWispView fall back to the wisp the ship has
        /// equipped before the popup animates in.
        /// </summary>
        private void OnWispNone(GameObject go) {
            mSelectedWispID = 0;
            ShowItem("PopUp_WispSelect", true);
            UpdateWispView();
            PlayAnimation("UICharacterUpgradeView_WispSelect_OnLoad");
        }

        /// <summary>
        /// Same as OnWispNone: the empty and equipped wisp slots open the same picker in the same
        /// way.
        /// </summary>
        private void OnWispActivated(GameObject go) {
            mSelectedWispID = 0;
            ShowItem("PopUp_WispSelect", true);
            UpdateWispView();
            PlayAnimation("UICharacterUpgradeView_WispSelect_OnLoad");
        }

        /// <summary>
        /// Fills the wisp picker from WispModel and syncs the wisp selection with the selected
        /// ship. It stops early when the wisp list is null or the grid is missing or has no
        /// children.
        /// </summary>
        private void UpdateWispView() {
            List<WispModel.WispInfo> listWisp = WispModel.Sington().mListWisp;
            if (listWisp == null)
                return;

            var package_wisp_grid = GetItem("wisp_package_grid");
            // There are no children attached to the grid. 
            if (package_wisp_grid == null || package_wisp_grid.transform.childCount <= 0)
                return;

            // Same rule as the ship grid: entries are rebuilt only when the counts differ.
            if (mListWispGO == null || mListWispGO.Count != listWisp.Count) {
                mListWispGO = InitList(package_wisp_grid, listWisp.Count);
            }
            if (mListWispGO == null)
                return;

            // With no wisp selected, the ship's equipped wisp is selected. If nothing is equipped,
            // wisp_sid is 0 and SelectWisp returns without redrawing. Otherwise the current
            // selection's details are refreshed. With no ship selected, the selection is left
            // untouched.
            pxprotocol.Ship ship = ShipModel.Sington().GetShipByID(mSelectedShipID);
            if (ship != null) {
                if (mSelectedWispID == 0) {
                    SelectWisp(ship.wisp_sid);
                } else {
                    UpdateSelectedWisp();
                }
            }

            for (int i = 0; i < listWisp.Count; ++i) {
                WispModel.WispInfo wispInfo = listWisp[i];
                if (wispInfo == null)
                    continue;

                if (i >= mListWispGO.Count)
                    continue;

                GameObject wispGO = mListWispGO[i];
                if (wispGO == null)
                    continue;

                // Stores the wisp sid for OnWispPackageItem to read back.
                SetID(wispGO, wispInfo.wisp.sid);

                // Without a template, the entry keeps whatever texts it showed before.
                var wispTemplate = TemplateInfoModel.Sington().GetWisp(wispInfo.wisp.tid);
                if (wispTemplate == null)
                    continue;

                SetItemText(wispGO, "item_name", StringManager.Sington().GetWispNameByTemplateId(wispTemplate.id), true);
                SetItemText(wispGO, "item_level", wispInfo.GetLevel().ToString(), true);

                SetItemText(wispGO, "item_descrip", StringManager.Sington().GetWispDescByTemplateId(wispTemplate.id), true);

                var wispIconAsset = FireResMgr.Sington().GetBundleFileFullPathFromAssetId(wispTemplate.icon_art_id);
                UIManager.Instance.SetItemIcon(wispIconAsset, GetComponent<UITexture>(wispGO, "item_icon", true));

                // Builds up to three requirement parts: class, ship level and player level.
                // Localized strings may hold a literal backslash-n pair, which Replace turns into
                // a real newline. A separator newline is added before the ship-level and
                // player-level parts whether or not an earlier part was added.
                StringBuilder requireInfoStrBuilder = new StringBuilder();
                if (wispTemplate.class_requirement != 0) {
                    string reguireCaptain = StringManager.Sington().GetUIString("wisp_request_captain_class").Replace("\\n", "\n");
                    string captainClass = StringManager.Sington().GetClassNameByClassID(wispTemplate.class_requirement);
                    requireInfoStrBuilder.Append(string.Format(reguireCaptain, captainClass));
                }
                // This format gets two arguments: the required level and the class name from
                // class_requirement.
                if (wispTemplate.ship_level_requirement != 0) {
                    requireInfoStrBuilder.Append("\n");
                    string reguireCaptainLevel = StringManager.Sington().GetUIString("wisp_requset_captain_level").Replace("\\n", "\n");
                    string captainClass = StringManager.Sington().GetClassNameByClassID(wispTemplate.class_requirement);
                    requireInfoStrBuilder.Append(string.Format(reguireCaptainLevel, wispTemplate.ship_level_requirement, captainClass));
                }
                if (wispTemplate.level_requirement != 0) {
                    requireInfoStrBuilder.Append("\n");
                    string reuqireType = StringManager.Sington().GetUIString("wisp_request_player_level").Replace("\\n", "\n");
                    requireInfoStrBuilder.Append(string.Format(reuqireType, wispTemplate.level_requirement));
                }
                SetItemText(wispGO, "item_require_info", requireInfoStrBuilder.ToString(), true);

                // The mark appears only on the wisp the selected ship has equipped.
                ShowItem(wispGO, "status_mark", ship != null && ship.wisp_sid == wispInfo.wisp.sid, true);
            }
        }

        private void OnWispCloseButton(GameObject go) {
            ShowItem("PopUp_WispSelect", false);
        }

        /// <summary>
        /// Sends the equip request only when both a ship and a wisp are selected and the wisp
        /// differs from the one equipped. The popup closes in every case, including when nothing
        /// was sent.
        /// </summary>
        private void OnWispEquipButton(GameObject go) {
            if (mSelectedShipID != 0 && mSelectedWispID != 0) {
                pxprotocol.Ship ship = ShipModel.Sington().GetShipByID(mSelectedShipID);
                if (ship != null && ship.wisp_sid != mSelectedWispID) {
                    CSWispMsgHelper.Sington().RequestSetWisp(mSelectedShipID, mSelectedWispID);
                }
            }
            ShowItem("PopUp_WispSelect", false);
        }

        /// <summary>
        /// Sends the level-up request for the current selection, which may be 0 if nothing is
        /// selected.
        /// </summary>
        private void OnWispUpgradeButton(GameObject go) {
            CSWispMsgHelper.Sington().RequestLvUpWisp(mSelectedWispID);
        }

        /// <summary>
        /// Reads the sid stored by UpdateWispView; 0 means the entry was never filled.
        /// </summary>
        private void OnWispPackageItem(GameObject go) {
            ulong wispSID = GetID(go);
            if (wispSID == 0)
                return;

            SelectWisp(wispSID);
        }

        /// <summary>
        /// Selecting the already selected wisp does nothing, so the panel is not redrawn.
        /// </summary>
        private void SelectWisp(ulong id) {
            // Same wisp info.
            if (mSelectedWispID == id)
                return;


            mSelectedWispID = id;
            UpdateSelectedWisp();
        }

        /// <summary>
        /// Fills the selected wisp's detail panel. The upgrade button and the next-level rows show
        /// only when GetGrog gives a non-zero cost; no wisp counts as 0. The upgrade labels and
        /// icon are written only in the non-zero case, so while hidden they keep earlier values.
        /// </summary>
        private void UpdateSelectedWisp() {
            uint upgradeGrog = 0;
            WispModel.WispInfo selectedWispInfo = WispModel.Sington().GetWisp(mSelectedWispID);
            if (selectedWispInfo != null) {
                upgradeGrog = selectedWispInfo.GetGrog();
            }
            ShowItem("WispUpgradeTotalButton", upgradeGrog != 0);
            if (upgradeGrog != 0) {
                SetItemText("WispUpgradeLabel", upgradeGrog.ToString());
                SetItemText("wisp_ship_level", selectedWispInfo != null ? selectedWispInfo.GetLevel().ToString() : string.Empty);
                UIManager.Instance.SetItemIcon(selectedWispInfo != null ? selectedWispInfo.GetIcon() : string.Empty, GetComponent<UITexture>("wisp_ship_item_icon"));
            }
            ShowItem("SelectedWispNextLevel", upgradeGrog != 0);
            ShowItem("SelectedWispDescNextLevel", upgradeGrog != 0);

            // The description block shows only when the selected sid resolves to a wisp.
            ShowItem("WispDescription", selectedWispInfo != null);
            if (selectedWispInfo != null) {
                SetItemText("SelectedWispLevel", selectedWispInfo.GetLevel().ToString() + ":");
                SetItemText("SelectedWispDesc", selectedWispInfo.GetEffectTypeString());
                SetItemText("SelectedWispDescNextLevel", selectedWispInfo.GetEffectTypeString(true));
            }
        }

        /// <summary>
        /// Checks gold against promo_cost from the row for the ship's current level. A missing row
        /// counts as cost 0, so the request is sent. Short on gold, it sets the gold market type
        /// and opens the prompt.
        /// </summary>
        private void OnButtonPromote(GameObject go) {
            if (mSelectedShipID == 0) {
                return;
            }
            var shipInfo = ShipModel.Sington().GetShipByID(mSelectedShipID);
            if (shipInfo == null) {
                return;
            }
            dataconfig.SHIP_PROGRESSION progression = TemplateInfoModel.Sington().GetShipProgression(shipInfo.tid, shipInfo.level);
            if (RoleModel.Sington().Gold < (progression != null ? progression.promo_cost : 0)) {
                mMarketType = ShopItemType.ITEM_GOLD_VIEW;
                OpenNotEnoughResourceDialog();
                return;
            }

            CSShipMsgHelper.Sington().ExplorerPromotion(mSelectedShipID);
        }

        #region Upgrade calllback
        /// <summary>
        /// Sends an upgrade of the type currently held in mSelectedType, then closes the upgrade
        /// popup without waiting for a reply.
        /// </summary>
        private void OnUpgradeButtonBG(GameObject go) {
            pxprotocol.Ship shipInfo = ShipModel.Sington().GetShipByID(mSelectedShipID);
            if (shipInfo == null) {
                return;
            }

            CSShipMsgHelper.Sington().ExplorerUpgrade(shipInfo, mSelectedType);
            ShowItem("PopUp_UpgradeSkill", false);
        }

        private void OnUpgradeCloseButton(GameObject go) {
            ShowItem("PopUp_UpgradeSkill", false);
        }
        #endregion

        #region HireExploreButtonCallback
        /// <summary>
        /// Public entry for a successful hire. It arms the one-shot grid highlight, which the next
        /// UpdateView pass uses for the selected ship, and plays the second victory animation on
        /// the model.
        /// </summary>
        public void HireExplorerSuccess() {
            mHiredExplorerGlow = true;
            PlayVictoryAnim(AnimationStatus.Victory2);
        }

        /// <summary>
        /// Compares gold with the ship base template's cost; a missing template counts as 0. When
        /// gold is enough, it sends the hire request and closes the popup right away; the portrait
        /// and status change only after a later refresh.
        /// </summary>
        private void OnHireExplorerButton(GameObject go) {
            if (mSelectedShipID == 0) {
                return;
            }
            pxprotocol.Ship shipInfo = ShipModel.Sington().GetShipByID(mSelectedShipID);
            if (shipInfo == null) {
                return;
            }

            dataconfig.SHIP_BASE ship_based = TemplateInfoModel.Sington().GetShipBase(shipInfo.tid);
            if (RoleModel.Sington().Gold < (ship_based != null ? ship_based.cost : 0)) {
                mMarketType = ShopItemType.ITEM_GOLD_VIEW;
                OpenNotEnoughResourceDialog();
                return;
            }
            CSShipMsgHelper.Sington().HireExplorer(mSelectedShipID);
            // 关掉界面
            ShowItem("PopUp_HireExplorer", false);
        }

        private void OnHireExplorerCloseButton(GameObject go) {
            ShowItem("PopUp_HireExplorer", false);
        }
        #endregion

        #region StatsButtonCallback
        /// <summary>
        /// Toggles the stats panel and plays the load animation only when it opens.
        /// UpdateExplorerStats runs in both cases.
        /// </summary>
        private void OnStatsButton(GameObject go) {
            bool showing = IsItemShow("ExplorerStats");
            if (showing) {
                ShowItem("ExplorerStats", false);
            } else {
                ShowItem("ExplorerStats", true);
                PlayAnimation("UICharacterUpgradeView_ExplorerStats_OnLoad");
            }
            UpdateExplorerStats();
        }

        // Global skill tips
        private void OnGlobalSkill1Icon(GameObject go) {
            // The animation plays before the checks, so it runs even when the ship has no first
            // skill. A click while the tooltip is active closes it. Otherwise the tooltip is
            // filled, and the other skill tooltip is hidden so at most one is visible.
            PlayAnimation("UICharacterUpgradeView_GlobalSkills1_OnLoad");//全局技能信息弹出
            pxprotocol.Ship shipInfo = ShipModel.Sington().GetShipByID(mSelectedShipID);
            if (shipInfo == null || shipInfo.skill_1 == null) {
                return;
            }

            GameObject goGlobalSkillInformation1 = GetItem("GlobalSkillInformation1");
            if (goGlobalSkillInformation1.activeInHierarchy) {
                goGlobalSkillInformation1.SetActive(false);
                return;
            }
            UpdateGlobalSkillStats(goGlobalSkillInformation1, shipInfo.skill_1.id, shipInfo.skill_1.level);

            ShowItem("GlobalSkillInformation2", false);
        }

        // Global skill tips
        private void OnGlobalSkill2Icon(GameObject go) {
            // Mirror of OnGlobalSkill1Icon for the second skill; opening it hides the first
            // skill's tooltip.
            PlayAnimation("UICharacterUpgradeView_GlobalSkills2_OnLoad");
            pxprotocol.Ship shipInfo = ShipModel.Sington().GetShipByID(mSelectedShipID);
            if (shipInfo == null || shipInfo.skill_2 == null) {
                return;
            }

            GameObject goGlobalSkillInformation2 = GetItem("GlobalSkillInformation2");
            if (goGlobalSkillInformation2.activeInHierarchy) {
                goGlobalSkillInformation2.SetActive(false);
                return;
            }
            UpdateGlobalSkillStats(goGlobalSkillInformation2, shipInfo.skill_2.id, shipInfo.skill_2.level);

            ShowItem("GlobalSkillInformation1", false);
        }

        // Explorer Stats
        private void OnExplorerStats(GameObject go) {
            // Clicking the stats panel itself closes it.
            ShowItem("ExplorerStats", false);
        }
        private void OnGlobalSkillInformation1(GameObject go) {
            // Clicking the tooltip closes it; the same goes for the second tooltip below.
            ShowItem("GlobalSkillInformation1", false);
        }
        private void OnGlobalSkillInformation2(GameObject go) {
            ShowItem("GlobalSkillInformation2", false);
        }
        #endregion

        /// <summary>
        /// Shows the tooltip only when a skill template exists for the id and level, otherwise
        /// hides it. The description is looked up by skill id alone. Two rows come from
        /// GetSkillIncreaseInfo, first with the main increase type and then with minor_increase_1.
        /// The ref outputs are reused, so the second call overwrites the first.
        /// </summary>
        private void UpdateGlobalSkillStats(GameObject root, uint skill_id, uint skill_level) {
            if (root == null) {
                return;
            }
            SkillInfo skillInfo = TemplateInfoModel.Sington().GetSkill(skill_id, skill_level);
            if (skillInfo == null) {
                root.SetActive(false);
                return;
            }
            root.SetActive(true);

            string desc = StringManager.Sington().GetSkillDesBySkillID(skill_id);
            SetItemText(root, "Desc", desc, false);

            float num1 = 0, num2 = 0;
            string sIncrease1 = string.Empty;
            string sIncrease2 = string.Empty;
            string sSkillText = string.Empty;
            string sSkillText2 = string.Empty;
            skillInfo.GetSkillIncreaseInfo((EnumDef.SkillIncreaseType)skillInfo.mSkillConfig.main_increase_ui, ref num1, ref num2, ref sIncrease1, ref sIncrease2, ref sSkillText, ref sSkillText2);
            // Following the parameter names in UpdateSkill, the sixth output is the next-level
            // skill text and the fourth the base increase string.
            SetItemText(root, "toSkill1", sSkillText2, false);
            SetItemText(root, "SkilNumber1", sIncrease1, false);
            skillInfo.GetSkillIncreaseInfo((EnumDef.SkillIncreaseType)skillInfo.mSkillConfig.minor_increase_1_ui, ref num1, ref num2, ref sIncrease1, ref sIncrease2, ref sSkillText, ref sSkillText2);
            SetItemText(root, "toSkill2", sSkillText2, false);
            SetItemText(root, "SkilNumber2", sIncrease1, false);
        }

        /// <summary>
        /// Fills the stats panel with up to eight rows for the selected ship. The attribute list
        /// depends on the template id: ids 1 to 8 each get six or seven attributes, and any other
        /// id gets none, so every row is blank. Without a progression row for the ship's level,
        /// nothing is written, not even the description.
        /// </summary>
        private void UpdateExplorerStats() {
            pxprotocol.Ship shipInfo = ShipModel.Sington().GetShipByID(mSelectedShipID);
            if (shipInfo == null) {
                return;
            }

            List<EnumDef.ShipBasicAttribute> shipBasicAttributes = new List<EnumDef.ShipBasicAttribute>();

            switch (shipInfo.tid) {
                case 1:
                    shipBasicAttributes.Add(EnumDef.ShipBasicAttribute.DAMAGE);
                    shipBasicAttributes.Add(EnumDef.ShipBasicAttribute.ATTACK_RATE);
                    shipBasicAttributes.Add(EnumDef.ShipBasicAttribute.HEALTH);
                    shipBasicAttributes.Add(EnumDef.ShipBasicAttribute.ARMOR);
                    shipBasicAttributes.Add(EnumDef.ShipBasicAttribute.RANGE);
                    shipBasicAttributes.Add(EnumDef.ShipBasicAttribute.MOVE_SPEED);
                    break;
                case 2:
                    shipBasicAttributes.Add(EnumDef.ShipBasicAttribute.HEALING);
                    shipBasicAttributes.Add(EnumDef.ShipBasicAttribute.ATTACK_RATE);
                    shipBasicAttributes.Add(EnumDef.ShipBasicAttribute.HEALTH);
                    shipBasicAttributes.Add(EnumDef.ShipBasicAttribute.ARMOR);
                    shipBasicAttributes.Add(EnumDef.ShipBasicAttribute.RANGE);
                    shipBasicAttributes.Add(EnumDef.ShipBasicAttribute.MOVE_SPEED);
                    break;
                case 3:
                    shipBasicAttributes.Add(EnumDef.ShipBasicAttribute.DAMAGE);
                    shipBasicAttributes.Add(EnumDef.ShipBasicAttribute.ATTACK_RATE);
                    shipBasicAttributes.Add(EnumDef.ShipBasicAttribute.HEALTH);
                    shipBasicAttributes.Add(EnumDef.ShipBasicAttribute.ARMOR);
                    shipBasicAttributes.Add(EnumDef.ShipBasicAttribute.RANGE);
                    shipBasicAttributes.Add(EnumDef.ShipBasicAttribute.MOVE_SPEED);
                    break;
                case 4:
                    shipBasicAttributes.Add(EnumDef.ShipBasicAttribute.DAMAGE);
                    shipBasicAttributes.Add(EnumDef.ShipBasicAttribute.ATTACK_RATE);
                    shipBasicAttributes.Add(EnumDef.ShipBasicAttribute.HEALTH);
                    shipBasicAttributes.Add(EnumDef.ShipBasicAttribute.ARMOR);
                    shipBasicAttributes.Add(EnumDef.ShipBasicAttribute.RANGE);
                    shipBasicAttributes.Add(EnumDef.ShipBasicAttribute.MOVE_SPEED);
                    shipBasicAttributes.Add(EnumDef.ShipBasicAttribute.EXPLOSION_RADIUS);
                    break;
                case 5:
                    shipBasicAttributes.Add(EnumDef.ShipBasicAttribute.DAMAGE);
                    shipBasicAttributes.Add(EnumDef.ShipBasicAttribute.HEALING);
                    shipBasicAttributes.Add(EnumDef.ShipBasicAttribute.ATTACK_RATE);
                    shipBasicAttributes.Add(EnumDef.ShipBasicAttribute.HEALTH);
                    shipBasicAttributes.Add(EnumDef.ShipBasicAttribute.ARMOR);
                    shipBasicAttributes.Add(EnumDef.ShipBasicAttribute.RANGE);
                    shipBasicAttributes.Add(EnumDef.ShipBasicAttribute.MOVE_SPEED);
                    break;
                case 6:
                    shipBasicAttributes.Add(EnumDef.ShipBasicAttribute.HEALING);
                    shipBasicAttributes.Add(EnumDef.ShipBasicAttribute.ATTACK_RATE);
                    shipBasicAttributes.Add(EnumDef.ShipBasicAttribute.HEALTH);
                    shipBasicAttributes.Add(EnumDef.ShipBasicAttribute.ARMOR);
                    shipBasicAttributes.Add(EnumDef.ShipBasicAttribute.RANGE);
                    shipBasicAttributes.Add(EnumDef.ShipBasicAttribute.MOVE_SPEED);
                    break;
                case 7:
                    shipBasicAttributes.Add(EnumDef.ShipBasicAttribute.DAMAGE);
                    shipBasicAttributes.Add(EnumDef.ShipBasicAttribute.ATTACK_RATE);
                    shipBasicAttributes.Add(EnumDef.ShipBasicAttribute.HEALTH);
                    shipBasicAttributes.Add(EnumDef.ShipBasicAttribute.ARMOR);
                    shipBasicAttributes.Add(EnumDef.ShipBasicAttribute.RANGE);
                    shipBasicAttributes.Add(EnumDef.ShipBasicAttribute.MOVE_SPEED);
                    break;
                case 8:
                    shipBasicAttributes.Add(EnumDef.ShipBasicAttribute.DAMAGE);
                    shipBasicAttributes.Add(EnumDef.ShipBasicAttribute.ATTACK_RATE);
                    shipBasicAttributes.Add(EnumDef.ShipBasicAttribute.HEALTH);
                    shipBasicAttributes.Add(EnumDef.ShipBasicAttribute.ARMOR);
                    shipBasicAttributes.Add(EnumDef.ShipBasicAttribute.RANGE);
                    shipBasicAttributes.Add(EnumDef.ShipBasicAttribute.MOVE_SPEED);
                    break;
            }

            dataconfig.SHIP_PROGRESSION shipProgression = TemplateInfoModel.Sington().GetShipProgression(shipInfo.tid, shipInfo.level);
            if (shipProgression == null) {
                return;
            }

            // The description key is built from the template id, the same key used for the hire
            // popup label.
            SetItemText("ExplorerStatsDescription", StringManager.Sington().GetString("CLASS_" + shipInfo.tid + "_DESC"));

            // Slots past the end of the list use id 0 and get blank name and value texts. For
            // example, template 4 fills seven slots, so slot eight is blank.
            const int MAX_ATTRIBUTES = 8;
            for (int i = 0; i < MAX_ATTRIBUTES; ++i) {
                int attributeID = 0;
                if (i < shipBasicAttributes.Count) {
                    attributeID = (int)shipBasicAttributes[i];
                }
                SetItemText("ExplorerStatsPower" + (i + 1), (attributeID != 0) ? StringManager.Sington().GetString("EXPLORER_BASIC_ATTRIBUTE_" + attributeID + "_NAME") : string.Empty);

                // Starts from the base value at the ship's level. When the attribute is one of the
                // ship's passives, it adds that passive's upgrade amount from the row for the
                // passive's own level. For example, if passive_1_id matches the attribute and
                // passive_1_level is 12, the shown value is the base value plus
                // passive_upgrade_1_amount of row 12.
                float attributeValue = TemplateInfoModel.GetShipBasicalAttributeData(shipProgression, (EnumDef.ShipBasicAttribute)attributeID);
                if (shipInfo.passive_1_id == attributeID) {
                    dataconfig.SHIP_PROGRESSION nextShipProgression = TemplateInfoModel.Sington().GetShipProgression(shipInfo.tid, shipInfo.passive_1_level);
                    if (nextShipProgression != null) {
                        attributeValue += nextShipProgression.passive_upgrade_1_amount;
                    }
                }
                if (shipInfo.passive_2_id == attributeID) {
                    dataconfig.SHIP_PROGRESSION nextShipProgression = TemplateInfoModel.Sington().GetShipProgression(shipInfo.tid, shipInfo.passive_2_level);
                    if (nextShipProgression != null) {
                        attributeValue += nextShipProgression.passive_upgrade_2_amount;
                    }
                }
                SetItemText("ExplorerStatsStat" + (i + 1), (attributeID != 0) ? attributeValue.ToString() : string.Empty);
            }
        }
        #endregion

        /// <summary>
        /// Closes the tooltips and the stats panel only when the selection changes, since they
        /// describe the previous ship. The detail panel is redrawn even when the same id is
        /// selected again.
        /// </summary>
        private void SelectShip(ulong id) {
            if (mSelectedShipID != id) {
                ShowItem("GlobalSkillInformation1", false);
                ShowItem("GlobalSkillInformation2", false);
                ShowItem("ExplorerStats", false);
            }

            // update selected ship.
            mSelectedShipID = id;
            UpdateSelectedShip();
        }

        #region Back to FleetList
        private void OnBackButtonClicked(GameObject go) {
            // _OnBackButtonClicked is passed to the unload animation as its callback rather than
            // called directly.
            PlayAnimation("UICharacterUpgradeView_OnUnload", _OnBackButtonClicked);
        }

        /// <summary>
        /// Decides where leaving goes. A pending reward unlock with a ship sid is cleared and the
        /// view is simply hidden. The guide can block leaving, and so can an empty first fleet
        /// slot, which shows a no-captain warning; in both cases the view stays. Otherwise it
        /// hides, marks the main menu's submenu as "fleet", clears the ship view tag, switches the
        /// scene to the editor mode, and reopens the main view that OnEnable hid.
        /// </summary>
        private void _OnBackButtonClicked() {
            if (RewardModel.Sington().mUnlockShipInfo != null && RewardModel.Sington().mUnlockShipInfo.ship_sid > 0) {
                // Clearing the sid makes the next back press take the normal path.
                RewardModel.Sington().mUnlockShipInfo.ship_sid = 0;
                Show(false);
                return;
            }
            // guide
            if (!GuideMgr.Sington().CanExistFromFleet()) {
                return;
            }
            // Slot 0 of the fleet holder must be filled before the player can leave to the editor.
            if (UgcMgr.Sington().mFleetHolderData[0] == null) {
                GameWarning.ShipUIWarning.WarningNoCaptain();
                return;
            }

            Show(false);
            UIGameMainHandler.mEnterSubMenuState = "fleet";
            UIShipHandler.mTagCurrViewName = string.Empty;
            UgcMgr.Sington().ChangeToMode(MainSceneType.MST_UgcEditorUI, true);
            UIManager.Instance.OpenView(FrameDefine.UIGameMain);
            CameraAttachManager.Singtion().SetUGCDollyObjectPosition();
           }

        /// <summary>
        /// Counts BattleList entries whose ship field is non-zero, so empty slots are skipped. For
        /// example, ships [5, 0, 9] give 2.
        /// </summary>
        private int GetNumberOfShipInFleet() {
            int count = 0;
            for (int i = 0; i < BattleArrayModel.Sington().BattleList.Count; ++i) {
                if (BattleArrayModel.Sington().BattleList[i].ship != 0) {
                    ++count;
                }
            }
            return count;
        }
        #endregion

        #region ShipModel
        /// <summary>
        /// Does nothing until OnCharacterModelLoaded has created the model. NeedDelayPlay is
        /// cleared before the animation is set on the first AnimComponent found under the model.
        /// </summary>
        private void PlayVictoryAnim(AnimationStatus status = AnimationStatus.Victory) {
            if (mExplorerModel != null) {
                AnimComponent anim = mExplorerModel.GetComponentInChildren<AnimComponent>();
                if (anim != null) {
                    anim.NeedDelayPlay = false;
                    anim.SetAniamtion(status);
                }
            }
        }
        #endregion

        #region Refresh Ship Info
        /// <summary>
        /// Redraws everything tied to the selected ship: its model, the hire popup, the wisp slot,
        /// name, level bar, the promotion or upgrade rows, and the stats panel. Returns at once if
        /// the id does not resolve to a ship.
        /// </summary>
        private void UpdateSelectedShip() {
            pxprotocol.Ship shipInfo = ShipModel.Sington().GetShipByID(mSelectedShipID);
            if (shipInfo == null) {
                return;
            }

            // Show Model.
            string modelAssetName = null;
            dataconfig.SHIP_BASE shipBase = TemplateInfoModel.Sington().GetShipBase(shipInfo.tid);
            dataconfig.SHIP_PROGRESSION progression = TemplateInfoModel.Sington().GetShipProgression(shipInfo.tid, shipInfo.level);
            if (shipBase != null && progression != null) {
                // The model asset comes from the progression row for the ship's level, so the
                // model can change as the ship levels up. Without a base or progression row, the
                // name stays null.
                modelAssetName = FireVersionFile.Sington().GetAssetByID(progression.model);
            }
            // With an unchanged asset name, the loaded model is kept and no new load starts.
            if ((mExplorerModelAssetName != null) && (mExplorerModelAssetName == modelAssetName)) {            
            } else {
                // The name is recorded before the asynchronous load, so repeated refreshes while
                // loading do not request the asset again. A null or empty name removes the current
                // model.
                mExplorerModelAssetName = modelAssetName;
                if (mExplorerModelAssetName != null && mExplorerModelAssetName.Length > 0) {
                    FireResMgr.Sington().GetAsset(mExplorerModelAssetName, OnCharacterModelLoaded);
                } else {
                    DestroyModel();
                }
            }

            // The popup shows only for status 2. Its load animation plays only when ShowItem
            // reports it visible after it was hidden before, not on every refresh.
            bool isShowingHireExplorer = IsItemShow("PopUp_HireExplorer");
            bool isShowHire = ShowItem("PopUp_HireExplorer", shipInfo.status == 2);
            if (!isShowingHireExplorer && isShowHire) {
                PlayAnimation("UICharacterUpgradeView_HireExplorer_OnLoad");
            }

            // The hire popup's level, description, portrait and cost are filled only while it can
            // be visible.
            if (shipInfo.status == 2) {
                SetItemText("HireExplorerLevel", shipInfo.level.ToString());
                SetItemText("HireExplorerLabel", StringManager.Sington().GetString("CLASS_" + shipInfo.tid + "_DESC"));
                string iconAssetName = FireResMgr.Sington().GetBundleFileFullPathFromAssetId(TemplateInfoModel.Sington().GetShipIcon(shipInfo.tid, shipInfo.level));
                UIManager.Instance.SetItemIcon(iconAssetName, GetComponent<UITexture>("HireExplorerCharacterPortrait"));
                SetItemText("HireExplorerCostLabel", shipBase != null ? shipBase.cost.ToString() : string.Empty);
            }

            // Without an equipped wisp, an empty icon path and an empty level are set.
            WispModel.WispInfo selectedWispInfo = WispModel.Sington().GetWisp(shipInfo.wisp_sid);
            UIManager.Instance.SetItemIcon(selectedWispInfo != null ? selectedWispInfo.GetIcon() : string.Empty, GetComponent<UITexture>("WispActivatedCharacterPortrait"));
            SetItemText("WispActivatedLevel", selectedWispInfo != null ? selectedWispInfo.GetLevel().ToString() : string.Empty);

            // Update CharacterName
            GameObject characterName = GetItem("CharacterName");
            if (characterName != null) {
                SetItemText(characterName, "Name", StringManager.Sington().GetString("SHIP_" + shipInfo.tid + "_NAME"), false);
                SetItemText(characterName, "ClassType", StringManager.Sington().GetString("CLASS_" + shipInfo.tid + "_NAME"), false);
            }

            // Update LevelProgressBar
            GameObject levelProgressBar = GetItem("LevelProgressBar");
            if (levelProgressBar != null) {
                string capital_level_exp = string.Empty;
                // The debug flag appends raw experience. For example, level 12 with 30 of 120
                // experience reads "12  exp:30/120".
                if (AUIDebugCommand.showExp) {
                    capital_level_exp = "  exp:" + shipInfo.current_level_exp.ToString() + "/";
                    capital_level_exp += (progression != null ? progression.xp.ToString() : "0");
                }
                SetItemText(levelProgressBar, "Level", shipInfo.level.ToString() + capital_level_exp, false);
                UISlider levelProgress = levelProgressBar.GetComponent<UISlider>();
                if (levelProgress != null) {
                    // The fill is experience divided by the row's xp, so 30 of 120 gives 0.25. A
                    // missing row or an xp of 0 gives 0.
                    if (progression != null && progression.xp > 0) {
                        levelProgress.value = (float)shipInfo.current_level_exp / (float)progression.xp;
                    } else {
                        levelProgress.value = 0;
                    }
                }
            }

            // Update Wisp 
            GameObject wispGO = GetItem("Wisp");
            if (wispGO != null) {
                string foundState = string.Empty;
                // The wisp slot stays locked through level 50. Above that, it shows the activated
                // state when a wisp is equipped and the empty state otherwise. Exactly one of the
                // three states is visible.
                if (shipInfo.level <= 50) {
                    foundState = "WispLocked";
                } else {
                    foundState = (shipInfo.wisp_sid) != 0 ? "WispActivated" : "WispNone";
                }

                string[] allState = { "WispLocked", "WispActivated", "WispNone" };
                foreach (string state in allState) {
                    ShowItem(wispGO, state, state == foundState, false);
                }
            }

            // RightCenter
            bool promoting = false;
            GameObject rightCenter = GetItem("RightCenter");
            // Promotion is offered only when all of these hold: the current row has a non-zero
            // promo_target; both passives and the first skill are at least the ship's level; the
            // second skill is at least that level or still locked; and experience has reached the
            // row's xp. For example, at level 20 with passives 20 and 20, skill 1 at 20, skill 2
            // locked and 500 of 500 experience, the promote panel replaces the upgrade rows. Both
            // skills must exist.
            if (progression != null && progression.promo_target != 0 && shipInfo.level <= shipInfo.passive_1_level && shipInfo.level <= shipInfo.passive_2_level && shipInfo.skill_1 != null && shipInfo.level <= shipInfo.skill_1.level && shipInfo.skill_2 != null && (shipInfo.level <= shipInfo.skill_2.level || shipInfo.skill_2.is_unlock == 0)) {
                if (shipInfo.current_level_exp >= progression.xp) {
                    promoting = true;
                }
            }
            bool showingPromote = IsItemShow(rightCenter, "Promote", true);
            bool showPromote = ShowItem(rightCenter, "Promote", promoting, true);
            // As with the hire popup, the promote animation plays only on the change from hidden
            // to shown.
            if (!showingPromote && showPromote) {
                PlayAnimation("UICharacterUpgradeView_Promote_OnLoad");
            }
            // While promoting, the upgrade rows are hidden and not refreshed.
            ShowItem(rightCenter, "UpgradableSkills", !promoting, true);
            if (promoting) {
                UpdatePromotion(shipInfo, GetItem(rightCenter, "Promote", true));
            } else {
                UpdateBasicAttribute(mPassive1, shipInfo, shipInfo.passive_1_id, shipInfo.passive_1_level);
                UpdateBasicAttribute(mPassive2, shipInfo, shipInfo.passive_2_id, shipInfo.passive_2_level);
                if (shipInfo.skill_1 != null)
                    UpdateSkill(mGlobalSkill1, shipInfo, shipInfo.skill_1.id, shipInfo.skill_1.level);
                if (shipInfo.skill_2 != null)
                    UpdateSkill(mGlobalSkill2, shipInfo, shipInfo.skill_2.id, shipInfo.skill_2.level);
            }

            // The stats panel is refreshed on every ship update, even while hidden.
            UpdateExplorerStats();
        }

        /// <summary>
        /// Fills the promotion panel with the portrait, level, cost and before-and-after values of
        /// the two base passives. The attribute ids come from the ship base template, not from the
        /// ship's own passive ids.
        /// </summary>
        private void UpdatePromotion(pxprotocol.Ship ship, GameObject promotionGO) {
            if (ship == null) {
                return;
            }

            // CharacterPortrait.
            string iconAssetName = FireResMgr.Sington().GetBundleFileFullPathFromAssetId(TemplateInfoModel.Sington().GetShipIcon(ship.tid, ship.level));
            UIManager.Instance.SetItemIcon(iconAssetName, GetComponent<UITexture>(promotionGO, "CharacterPortrait", true));
            GameObject characterPortraitLocked = GetItem(promotionGO, "CharacterPortraitUnlocked");
            // The level text is written into the panel's "CharacterPortraitUnlocked" child.
            SetItemText(characterPortraitLocked, "Level", ship.level.ToString(), false);

            dataconfig.SHIP_BASE shipBase = TemplateInfoModel.Sington().GetShipBase(ship.tid);
            dataconfig.SHIP_PROGRESSION progression = TemplateInfoModel.Sington().GetShipProgression(ship.tid, ship.level);
            if (progression != null && shipBase != null) {
                SetItemText("ButtonPromoteLabel", progression.promo_cost.ToString());
                // The target row is looked up by promo_target alone, without a template id.
                dataconfig.SHIP_PROGRESSION nextProgression = TemplateInfoModel.Sington().GetShipProgression(progression.promo_target);
                // The new maximum level is shown as the current level plus 10, so level 20 shows
                // 30. It is shown only when the target row exists.
                SetItemText("IncreaseMaxLevelNum", nextProgression != null ? (ship.level + 10).ToString() : string.Empty);

                // Attribute 1
                SetItemText("Skill1Summary", StringManager.Sington().GetString("EXPLORER_BASIC_ATTRIBUTE_" + shipBase.passive1_id + "_NAME"));
                // The current value is the base attribute at the current row plus that row's first
                // passive upgrade amount.
                float attributeValue = TemplateInfoModel.GetShipBasicalAttributeData(progression, (EnumDef.ShipBasicAttribute)(int)(shipBase.passive1_id));
                attributeValue += progression.passive_upgrade_1_amount;
                SetItemText("CurrentSkill1", attributeValue.ToString());
                attributeValue = 0;
                if (nextProgression != null) {
                    // The future value is the base attribute at the target row plus the current
                    // row's upgrade amount. A result equal to 0 shows as blank.
                    attributeValue = TemplateInfoModel.GetShipBasicalAttributeData(nextProgression, (EnumDef.ShipBasicAttribute)(int)(shipBase.passive1_id));
                    attributeValue += progression.passive_upgrade_1_amount;
                }
                SetItemText("FutureSkill1", !Global.IsEqual(attributeValue, 0) ? attributeValue.ToString() : string.Empty);

                // Attribute 2                
                SetItemText("Skill2Summary", StringManager.Sington().GetString("EXPLORER_BASIC_ATTRIBUTE_" + shipBase.passive2_id + "_NAME"));
                attributeValue = TemplateInfoModel.GetShipBasicalAttributeData(progression, (EnumDef.ShipBasicAttribute)(int)(shipBase.passive2_id));
                attributeValue += progression.passive_upgrade_2_amount;
                SetItemText("CurrentSkill2", attributeValue.ToString());
                attributeValue = 0;
                if (nextProgression != null) {
                    attributeValue = TemplateInfoModel.GetShipBasicalAttributeData(nextProgression, (EnumDef.ShipBasicAttribute)(int)(shipBase.passive2_id));
                    attributeValue += progression.passive_upgrade_2_amount;
                }
                SetItemText("FutureSkill2", !Global.IsEqual(attributeValue, 0) ? attributeValue.ToString() : string.Empty);
            }
        }

        /// <summary>
        /// Fills one passive attribute row: name, icons, level pegs, the increase to the next
        /// level, and the button state. It returns without drawing anything if the row object, the
        /// ship or the ship base template is missing.
        /// </summary>
        private void UpdateBasicAttribute(GameObject go, pxprotocol.Ship ship, uint passive_id, uint passive_level) {
            if (go == null || ship == null) {
                return;
            }

            dataconfig.SHIP_BASE shipBase = TemplateInfoModel.Sington().GetShipBase(ship.tid);
            dataconfig.SHIP_PROGRESSION progression = TemplateInfoModel.Sington().GetShipProgression(ship.tid, passive_level);
            // The current and next rows are looked up by the passive's level, not by the ship's
            // level.
            dataconfig.SHIP_PROGRESSION nextProgression = TemplateInfoModel.Sington().GetShipProgression(ship.tid, passive_level + 1);
            if (shipBase == null) {
                return;
            }

            SetItemText(go, "SkillName", StringManager.Sington().GetString("EXPLORER_BASIC_ATTRIBUTE_" + passive_id + "_NAME"), true);
            UITexture icon = GetComponent<UITexture>(go, "Icon", true);
            UITexture icon2 = GetComponent<UITexture>(go, "Icon2", true);
            string iconName = Global.GetExplorerBasicAttributeIcon(passive_id);
            UIManager.Instance.SetItemIcon(iconName, icon);
            UIManager.Instance.SetItemIcon(iconName, icon2);
            GameObject upgradePegs = GetItem(go, "UpgradePegs");
            if (upgradePegs != null) {
                SetItemText(go, "LevelNumber", passive_level.ToString(), true);

                // Pegs cover one band of ten levels, starting at ((level - 1) / 10) * 10, clamped
                // to 0. For example, ship level 23 with passive level 21 gives base 20, so peg 1
                // is active, pegs 2 and 3 are inactive, and pegs 4 to 10 are locked. Level 20
                // gives base 10, so a full band stays shown rather than starting a new one.
                int levelBase = (int)(ship.level - 1) / 10 * 10;
                if (levelBase < 0) {
                    levelBase = 0;
                }
                int progressBorderActive = (int)passive_level - levelBase;
                int progressBorderUnlocked = (int)ship.level - levelBase;
                const int MAX_BORDER = 10;
                for (int i = 0; i < MAX_BORDER; ++i) {
                    GameObject peg = GetItem(upgradePegs, "Peg" + (i + 1).ToString());
                    if (peg == null) {
                        continue;
                    }
                    ShowItem(peg, "PegActive", i < progressBorderActive, false);
                    ShowItem(peg, "PegInactive", i >= progressBorderActive && i < progressBorderUnlocked, false);
                    ShowItem(peg, "PegLocked", i >= progressBorderUnlocked, false);
                }
            }

            GameObject skillInformation = GetItem(go, "SkillInformation");
            if (skillInformation != null) {
                float incrementValue = 0.0f;
                if (nextProgression != null) {
                    // The increase is the next row's amount minus the current row's, for the
                    // passive slot that matches the id in the ship base template. For example, a
                    // current amount of 5 and a next amount of 7.5 shows "+" and 2.5.
                    incrementValue = (passive_id == shipBase.passive1_id) ? nextProgression.passive_upgrade_1_amount : nextProgression.passive_upgrade_2_amount;
                }
                if (progression != null) {
                    incrementValue -= (passive_id == shipBase.passive1_id) ? progression.passive_upgrade_1_amount : progression.passive_upgrade_2_amount;
                }

                ShowItem(skillInformation, "SkillNumber", true, false);
                ShowItem(skillInformation, "toSkill", true, false);
                ShowItem(skillInformation, "plus", true, false);
                // A positive increase shows "+". Anything else shows "-" with the value negated.
                // Ids 7 and 3 are formatted as percentages, all others as plain numbers.
                if (incrementValue > 0.0f) {
                    if (passive_id == 7 || passive_id == 3) {
                        SetItemText(skillInformation, "SkillNumber", Global.GetPercentageString(incrementValue), false);
                    }
                    else {
                        SetItemText(skillInformation, "SkillNumber", incrementValue, false);
                    }
                    SetItemText(skillInformation, "toSkill", StringManager.Sington().GetString("EXPLORER_BASIC_ATTRIBUTE_" + passive_id + "_SUMMARY"), false);
                    SetItemText(skillInformation, "plus", "+", false);
                }
                else {
                    if (passive_id == 7 || passive_id == 3) {
                        SetItemText(skillInformation, "SkillNumber", Global.GetPercentageString(incrementValue * -1), false);
                    } else {
                        SetItemText(skillInformation, "SkillNumber", incrementValue * -1, false);
                    }
                    SetItemText(skillInformation, "toSkill", StringManager.Sington().GetString("EXPLORER_BASIC_ATTRIBUTE_" + passive_id + "_SUMMARY"), false);
                    SetItemText(skillInformation, "plus", "-", false);
                }
            }

            GameObject buttonState = GetItem(go, "Buttons");
            if (buttonState != null) {
                // States are checked in priority order. Status 1 locks the row; level 60 shows
                // maxed; a passive level at or above the ship's level shows the level lock with
                // the next ship level; otherwise the row is active with its cost. For example,
                // ship level 15 with passive level 15 shows the level lock with 16.
                string foundState = string.Empty;
                if (ship.status == 1) {
                    foundState = "ButtonLocked";
                } else if (passive_level == 60) {
                    foundState = "ButtonMaxed";
                } else if (passive_level >= ship.level) {
                    foundState = "ButtonLevelLocked";
                    SetItemText(GetItem(buttonState, foundState), "Locked", StringManager.Sington().GetString("UI_REQUIRE_LEVEL_NAME") + " " + (ship.level + 1).ToString(), true);
                } else if (passive_level < ship.level) {
                    foundState = "ButtonActive";
                    uint cost = 0;
                    if (progression != null) {
                        // The cost comes from slot 1 when passive_id equals the ship's
                        // passive_1_id, otherwise from slot 2.
                        cost = (passive_id == ship.passive_1_id) ? progression.passive_upgrade_1_cost : progression.passive_upgrade_2_cost;
                    }
                    SetItemText(GetItem(buttonState, foundState), "Label", cost.ToString(), true);
                }

                // Every listed state other than the chosen one is hidden. "ButtonMaximum" is never
                // chosen here, so it is always hidden.
                string[] allState = { "ButtonActive", "ButtonLocked", "ButtonLevelLocked", "ButtonMaxed", "ButtonMaximum" };
                foreach (string state in allState) {
                    ShowItem(buttonState, state, state == foundState, false);
                }
            }
        }

        /// <summary>
        /// Fills one global skill row the same way as a passive row. Only the second skill can be
        /// locked, and a locked skill shows all pegs locked. It returns without drawing if the ship
        /// base template or the skill template for this id and level is missing.
        /// </summary>
        private void UpdateSkill(GameObject go, pxprotocol.Ship ship, uint skill_id, uint skill_level) {
            if (go == null || ship == null) {
                return;
            }

            dataconfig.SHIP_BASE shipBase = TemplateInfoModel.Sington().GetShipBase(ship.tid);
            dataconfig.SHIP_PROGRESSION progression = TemplateInfoModel.Sington().GetShipProgression(ship.tid, skill_level);
            SkillInfo skillInfo = TemplateInfoModel.Sington().GetSkill(skill_id, skill_level);
            if (shipBase == null || skillInfo == null) {
                return;
            }

            bool isSkillUnlocked = true;
            if (ship.skill_2 != null && ship.skill_2.id == skill_id) {
                isSkillUnlocked = ship.skill_2.is_unlock > 0;
            }

            string skillName = StringManager.Sington().GetSkillNameBySkillID(skill_id);
            SetItemText(go, "SkillName", skillName, true);
            // The icons are looked up by name in the whole view rather than inside the row. The
            // first skill's names are used when the id matches skill_1, otherwise the second
            // skill's.
            UITexture icon = GetComponent<UITexture>((ship.skill_1 != null && skill_id == ship.skill_1.id) ? "GlobalSkill1Icon" : "GlobalSkill2Icon");
            UITexture icon2 = GetComponent<UITexture>((ship.skill_1 != null && skill_id == ship.skill_1.id) ? "GlobalSkill1Icon2" : "GlobalSkill2Icon2");
            UIManager.Instance.SetItemIcon(skillInfo.GetIconPathName(), icon);
            UIManager.Instance.SetItemIcon(skillInfo.GetIconPathName(), icon2);
            GameObject upgradePegs = GetItem(go, "UpgradePegs");
            if (upgradePegs != null) {
                SetItemText(go, "LevelNumber", skill_level.ToString(), true);

                // Same ten-level band arithmetic as UpdateBasicAttribute, but with the skill
                // level.
                int levelBase = (int)(ship.level - 1) / 10 * 10;
                if (levelBase < 0) {
                    levelBase = 0;
                }
                int progressBorderActive = (int)skill_level - levelBase;
                int progressBorderUnlocked = (int)ship.level - levelBase;
                const uint MAX_BORDER = 10;
                for (uint i = 0; i < MAX_BORDER; ++i) {
                    GameObject peg = GetItem(upgradePegs, "Peg" + (i + 1).ToString());
                    if (peg == null) {
                        continue;
                    }
                    ShowItem(peg, "PegActive", i < progressBorderActive && isSkillUnlocked, false);
                    ShowItem(peg, "PegInactive", i >= progressBorderActive && i < progressBorderUnlocked && isSkillUnlocked, false);
                    ShowItem(peg, "PegLocked", (i >= progressBorderUnlocked) || (!isSkillUnlocked), false);
                }
            }

            GameObject skillInformation = GetItem(go, "SkillInformation");
            if (skillInformation != null && skillInfo.mSkillConfig != null) {
                float increaseBaseValue = 0, increaseNextLevelValue = 0;
                string increaseBase = string.Empty, increaseNextLevel = string.Empty, skillTextBase = string.Empty, skillTextNextLevel = string.Empty;
                // An increase row is shown only when the next-level value is higher than the base
                // value. The row shows the base text and then the next-level text. The second
                // call, for minor_increase_1, reuses the same ref variables.
                skillInfo.GetSkillIncreaseInfo((EnumDef.SkillIncreaseType)skillInfo.mSkillConfig.main_increase_ui, ref increaseBaseValue, ref increaseNextLevelValue, ref increaseBase, ref increaseNextLevel, ref skillTextBase, ref skillTextNextLevel);
                bool canShowIncrease = (increaseNextLevelValue > increaseBaseValue);
                ShowItem(skillInformation, "SkillNumber1", canShowIncrease, false);
                ShowItem(skillInformation, "toSkill1", canShowIncrease, false);
                ShowItem(skillInformation, "plus1", canShowIncrease, false);
                if (canShowIncrease) {
                    SetItemText(skillInformation, "SkillNumber1", skillTextBase, false);
                    SetItemText(skillInformation, "toSkill1", skillTextNextLevel, false);
                }
                skillInfo.GetSkillIncreaseInfo((EnumDef.SkillIncreaseType)skillInfo.mSkillConfig.minor_increase_1_ui, ref increaseBaseValue, ref increaseNextLevelValue, ref increaseBase, ref increaseNextLevel, ref skillTextBase, ref skillTextNextLevel);
                canShowIncrease = (increaseNextLevelValue > increaseBaseValue);
                ShowItem(skillInformation, "SkillNumber2", canShowIncrease, false);
                ShowItem(skillInformation, "toSkill2", canShowIncrease, false);
                ShowItem(skillInformation, "plus2", canShowIncrease, false);
                if (canShowIncrease) {
                    SetItemText(skillInformation, "SkillNumber2", skillTextBase, false);
                    SetItemText(skillInformation, "toSkill2", skillTextNextLevel, false);
                }
            }

            GameObject buttonState = GetItem(go, "Buttons");
            if (buttonState != null) {
                string foundState = string.Empty;
                // Same priority order as the passive rows, with one extra step after maxed. A
                // locked second skill shows the unlock level from the ship base template instead
                // of the next ship level.
                if (ship.status == 1) {
                    foundState = "ButtonLocked";
                } else if (skill_level == 60) {
                    foundState = "ButtonMaxed";
                } else if (!isSkillUnlocked) {
                    foundState = "ButtonLevelLocked";
                    SetItemText(GetItem(buttonState, foundState), "Locked", StringManager.Sington().GetString("UI_REQUIRE_LEVEL_NAME") + " " + shipBase.skill_2_unlock_level, true);
                } else if (skill_level >= ship.level) {
                    foundState = "ButtonLevelLocked";
                    SetItemText(GetItem(buttonState, foundState), "Locked", StringManager.Sington().GetString("UI_REQUIRE_LEVEL_NAME") + " " + (ship.level + 1).ToString(), true);
                } else if (skill_level < ship.level) {
                    foundState = "ButtonActive";
                    uint cost = 0;
                    if (progression != null) {
                        // The cost comes from slot 1 when the id matches skill_1, otherwise from
                        // slot 2.
                        cost = (ship.skill_1 != null && skill_id == ship.skill_1.id) ? progression.skill_upgrade_1_cost : progression.skill_upgrade_2_cost;
                    }
                    SetItemText(GetItem(buttonState, foundState), "Label", cost.ToString(), true);
                }

                string[] allState = { "ButtonActive", "ButtonLocked", "ButtonLevelLocked", "ButtonMaxed", "ButtonMaximum" };
                foreach (string state in allState) {
                    ShowItem(buttonState, state, state == foundState, false);
                }
            }
        }
        #endregion

        /// <summary>
        /// Destroys the current model instance and clears the reference, so PlayVictoryAnim and
        /// later loads see that no model exists.
        /// </summary>
        private void DestroyModel() {
            if (mExplorerModel != null) {
                Destroy(mExplorerModel);
                mExplorerModel = null;
            }
        }

        /// <summary>
        /// Callback for the asynchronous asset load. It records the asset name and destroys any
        /// previous model, so at most one instance exists. A null asset, a missing "ExplorerModel"
        /// parent or a failed instantiate leaves no model.
        /// </summary>
        private void OnCharacterModelLoaded(string assetName, UnityEngine.Object obj) {
            mExplorerModelAssetName = assetName;
            DestroyModel();

            if (obj == null)
                return;

            GameObject modelParentGO = GetItem("ExplorerModel");
            if (modelParentGO == null)
                return;

            mExplorerModel = Global.Instantiate(obj) as GameObject;
            if (mExplorerModel == null)
                return;

            // The model sits at the parent's origin with no local rotation.
            mExplorerModel.transform.parent = modelParentGO.transform;
            mExplorerModel.transform.localRotation = Quaternion.identity;
            mExplorerModel.transform.localPosition = Vector3.zero;
            // Models whose instance name contains "Astrologer" are scaled to 0.7; all others use
            // unit scale.
            if(mExplorerModel.name.Contains("Astrologer")){
                mExplorerModel.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
            }
            else{
                mExplorerModel.transform.localScale = Vector3.one;
            }
            // Adds RotateWithTouch to the model instance.
            mExplorerModel.AddComponent<RotateWithTouch>();

            //set model UiRoot layer
            Transform[] av_list = mExplorerModel.GetComponentsInChildren<Transform>(true);
            for (int i = 0; i < av_list.Length; ++i) {
                av_list[i].gameObject.layer = gameObject.layer;
            }

            // The model starts in the None animation state, with delayed play turned off.
            AnimComponent anim = mExplorerModel.GetComponentInChildren<AnimComponent>();
            if (anim != null) {
                anim.NeedDelayPlay = false;
                anim.SetAniamtion(AnimationStatus.None);
            }
        }

        #region fields.
        /// <summary>
        /// Parent of the portrait entries, found in Awake under "FleetCharacter".
        /// </summary>
        private GameObject mFleetCharacterGrid = null;
        /// <summary>
        /// Cached grid entries, reused while the ship count is unchanged and rebuilt by InitList
        /// when it changes.
        /// </summary>
        private List<GameObject> mListShipGO = null;
        /// <summary>
        /// Cached wisp picker entries, kept under the same rule as the ship entries.
        /// </summary>
        private List<GameObject> mListWispGO = null;
        private GameObject mPassive1 = null;
        private GameObject mPassive2 = null;
        private GameObject mGlobalSkill1 = null;
        private GameObject mGlobalSkill2 = null;
        /// <summary>
        /// Splash effects restarted by the matching purchase handlers; null when a row or effect
        /// was not found.
        /// </summary>
        private GameObject mPassive1SuccessEffect = null;
        private GameObject mPassive2SuccessEffect = null;
        private GameObject mGlobalSkill1SuccessEffect = null;
        private GameObject mGlobalSkill2SuccessEffect = null;
        /// <summary>
        /// One-shot request to highlight the selected ship's grid entry on the next UpdateView
        /// pass.
        /// </summary>
        private bool mHiredExplorerGlow = false;
        /// <summary>
        /// 0 means no ship is selected. OnEnable resets it so UpdateView can pick the first ship.
        /// </summary>
        private ulong mSelectedShipID = 0;
        /// <summary>
        /// 0 means no wisp is selected. Both wisp slot buttons reset it so that the equipped wisp
        /// is reselected.
        /// </summary>
        private ulong mSelectedWispID = 0;
        /// <summary>
        /// Upgrade type that OnUpgradeButtonBG sends.
        /// </summary>
        private CSShipMsgHelper.ExplorerUpgradeType mSelectedType;
        /// <summary>
        /// The model instance created by OnCharacterModelLoaded, which this view owns; DestroyModel
        /// removes it.
        /// </summary>
        private GameObject mExplorerModel = null;
        /// <summary>
        /// Name of the last requested model asset, compared in UpdateSelectedShip to skip reloading
        /// the same model.
        /// </summary>
        private string mExplorerModelAssetName = null;
        #endregion
    }
}
