/*
 * Drives two post-game panels: a defeat screen shown after a failed stage battle, and a reward box
 * that rises into place and then hides. Both derive from AUIPostGameBase and supply GetCtrl,
 * OnDisplayRefresh and OnHideRefresh through it. Their InitView overrides bind widgets by node
 * name. The defeat panel reads the battle-end reason from BattleInfoModel to pick its texts. Its
 * buttons either leave for another view through LoadingProcessManager or ask the server to restart
 * the current stage after a stamina check. The reward box is filled by SetBoxData and animated by
 * PlayAnimationMovePos, which hides it again when its one-second tween ends.
 */
using System;
using FireEngine;
using FireGui;
using UnityEngine;

namespace PririVia
{
    /// <summary>
    /// Defeat panel for stage battles: two titles, a description and two tips chosen by how the
    /// battle ended, plus buttons for the dock, a replay and the adventure view.
    /// </summary>
    public class AUIPvEFailedControl : AUIPostGameBase
    {
        /// <summary>
        /// Widgets bound in InitView; any of them stays null when its node is not found, which is
        /// why every later use is null-checked.
        /// </summary>
        FireLabel mTitleLabel01;
        FireLabel mTitleLabel02;
        FireLabel mDescription;
        FireLabel mTip1;
        FireLabel mTip2;
        FireWindow mNavegationPanel;
        FireButton mPvERewardDockButton;
        FireButton mPvENormalAgainButton;
        FireButton mPvEAdVentereButtonl;

        /// <summary>
        /// Only this constructor runs Initialization; the four-argument one passes straight to the
        /// base and leaves the fields at their default null.
        /// </summary>
        public AUIPvEFailedControl()
        {
            Initialization();
        }

        public AUIPvEFailedControl(PostGameType type, string name, AUIHandler handle, GameObject obj)
            : base(type, name, handle, obj)
        {
        }

        void Initialization()
        {
            mTitleLabel01 = null;
            mTitleLabel02 = null;
            mDescription = null;
            mTip1 = null;
            mTip2 = null;
            mNavegationPanel = null;
            mPvERewardDockButton = null;
            mPvENormalAgainButton = null;
            mPvEAdVentereButtonl = null;
        }

        /// <summary>
        /// Looks up the top node, tooltip node and navigation panel by name, then looks up each
        /// widget beneath them. A widget object is created only when its own lookup returns an
        /// object, so a missing node leaves its field null rather than failing here.
        /// </summary>
        protected override void InitView()
        {
            GameObject TopNodeObj = GetCtrl("PvpTopNode");
            if (TopNodeObj != null)
            {
            }

            GameObject obj = GetCtrl(TopNodeObj, "titleLabel01");
            if (null != obj)
                mTitleLabel01 = new FireLabel(obj);

            obj = GetCtrl(TopNodeObj, "titleLabel02");
            if (null != obj)
                mTitleLabel02 = new FireLabel(obj);

            GameObject ToopTipsObj = GetCtrl("ToolTips");
            if (ToopTipsObj != null)
            {
            }

            obj = GetCtrl(ToopTipsObj, "TooltipImage");
            if (null != obj)
            {
            }

            obj = GetCtrl(ToopTipsObj, "Description");
            if (null != obj)
                mDescription = new FireLabel(obj);

            obj = GetCtrl(ToopTipsObj, "Tip1");
            if (null != obj)
                mTip1 = new FireLabel(obj);

            obj = GetCtrl(ToopTipsObj, "Tip2");
            if (null != obj)
                mTip2 = new FireLabel(obj);

            GameObject NavegationPanelObj = GetCtrl("Button_Navegation");
            if (null != NavegationPanelObj)
            {
                // The navigation panel is forced visible as soon as it is bound, so the buttons
                // below it show with the panel.
                mNavegationPanel = new FireWindow(NavegationPanelObj);
                mNavegationPanel.Visible = true;
            }

            GameObject bottom_left_regionObj = GetCtrl(NavegationPanelObj, "bottom_left_region");
            obj = GetCtrl(bottom_left_regionObj, "game_pve_reward_dock_button");
            if (null != obj)
            {
                // The click handlers are registered here once per InitView; each button routes to
                // one of the callbacks below.
                mPvERewardDockButton = new FireButton(obj);
                mPvERewardDockButton.RegClickHandlerParam(new _GameObjectDelegate(OnDockClickCallBack));
            }

             GameObject bottom_right_regionObj = GetCtrl(NavegationPanelObj, "bottom_right_region");
            obj = GetCtrl(bottom_right_regionObj, "game_pve_normal_again_button");
            if (null != obj)
            {
                mPvENormalAgainButton = new FireButton(obj);
                mPvENormalAgainButton.RegClickHandlerParam(new _GameObjectDelegate(OnReplayClickCallBack));
            }

            obj = GetCtrl(bottom_right_regionObj, "game_pve_normal_next_button");
            if (null != obj)
            {
            }

            GameObject bottomObj = GetCtrl(NavegationPanelObj, "bottom");
            obj = GetCtrl(bottomObj, "game_pve_reward_adventure_button");
            if (null != obj)
            {
                mPvEAdVentereButtonl = new FireButton(obj);
                mPvEAdVentereButtonl.RegClickHandlerParam(new _GameObjectDelegate(OnAdventureClickCallBack));
            }
        }

        /// <summary>
        /// Leaves the defeat screen for the main game view. The current ship tag is cleared, and
        /// the start view is set on UgcMgr before loading starts. The rewards view is hidden, and
        /// the load is then started with Game's LoadUGCLevel.
        /// </summary>
        void OnDockClickCallBack(GameObject obj)
        {
            UIShipHandler.mTagCurrViewName = string.Empty;

            UgcMgr.Sington().mInitUI = FrameDefine.UIGameMain;
            AUIManager.Sington().Show(FrameDefine.UIGameRewardsView, false);
            LoadingProcessManager.Sington().BeforeStartLoading(Game.Sington().LoadUGCLevel);
        }

        /// <summary>
        /// Restarts the stage that was just lost. The battle mode is reset to stage mode and any
        /// helper ship is dropped first. When PStageData is null, StageId keeps its earlier value
        /// and usedStamina stays 0, so the stamina check below always passes.
        /// </summary>
        void OnReplayClickCallBack(GameObject obj)
        {
            uint usedStamina = 0;
            BattleMgr.Sington().BattleMode = EnumBattleMode.BATTLE_MODE_STAGE;
            BattleMgr.Sington().StageShipHelper = null;
            if (BattleMgr.Sington().PStageData != null)
            {
                BattleMgr.Sington().StageId = BattleMgr.Sington().PStageData.ID;
                usedStamina = BattleMgr.Sington().PStageData.ConsumeStamina;
            }

            // Example: a stage costing 6 stamina with 4 in hand opens the purchase dialog and
            // returns without sending anything; with 6 or more the stage-begin request goes out.
            if (usedStamina > RoleModel.Sington().Stamina)
            {
                string title = StringManager.Sington().GetUIString("ADVENTRUE_D_BUY_STAMINE_TITLE");
                string text = StringManager.Sington().GetUIString("ADVENTRUE_D_STAMINE_CENTER");
                // The dialog text has its {0} placeholder filled with the recharge cost, and the
                // yes-button label ends up as that same cost number.
                text = text.Replace("{0}", RoleModel.Sington().RechargeStaminaCost.ToString());
                string yesButtonText = StringManager.Sington().GetUIString("ADVENTRUE_D_STAMINE_BUTTON");
                yesButtonText = RoleModel.Sington().RechargeStaminaCost.ToString();
                UIMonetiaztionViewHandler.OpenRestorePearlDialog(title, text, yesButtonText, new DataReturnStringCallback(UIAdventrueHandler.OpenRestorePearlDialogCallBack));
                return;
            }

            // The begin request is sent before the rewards view is hidden; the stage id is the one
            // set above, or the previous one when there was no stage data.
            SendMsgMgr.Sington().SendStageBegin(BattleMgr.Sington().StageId);
            AUIManager.Sington().Show(FrameDefine.UIGameRewardsView, false);
        }

        void OnNextClickCallBack(GameObject obj)
        {

        }

        /// <summary>
        /// Returns to the adventure view. BattleMgr is cleared first, so no battle state carries
        /// over into the next entry. The main menu's sub-menu state is reset, and the load runs the
        /// same way as the dock button.
        /// </summary>
        void OnAdventureClickCallBack(GameObject obj)
        {
            BattleMgr.Sington().Clear();
            UIGameMainHandler.mEnterSubMenuState = string.Empty;
            UgcMgr.Sington().mInitUI = FrameDefine.UIAdventureNewView;
            AUIManager.Sington().Show(FrameDefine.UIGameRewardsView, false);
            LoadingProcessManager.Sington().BeforeStartLoading(Game.Sington().LoadUGCLevel);
            
        }

        /// <summary>
        /// Fills the five labels from the current battle-end reason without calling the base
        /// refresh. Role death from a hit selects the collision texts and timer completion selects
        /// the time-out texts. Every other reason falls to the no-collision texts, so a new end
        /// type shows those until it gets its own branch.
        /// </summary>
        public override void OnlyDisplayDataInfo()
        {
           string reason = string.Empty;
           string description = string.Empty;
           string detail1 = string.Empty;
           string detail2 = string.Empty;
           if (BattleInfoModel.Sington().battleEndReason == EnumBattleEndType.BATTLE_END_TYPE_TOHIT_ROLE_DIE)
           {
               reason = StringManager.Sington().GetUIString("DEFEAT_COLLISION_DAMAGE");
               description = StringManager.Sington().GetUIString("DEFEAT_COLLISION_SYNOPSIS01");
               detail1 = StringManager.Sington().GetUIString("DEFEAT_COLLISION_SYNOPSIS02");
               detail2 = StringManager.Sington().GetUIString("DEFEAT_COLLISION_SYNOPSIS03");
           }
           else if (BattleInfoModel.Sington().battleEndReason == EnumBattleEndType.BATTLE_END_TYPE_TIMMER_COMPLETE)
           {
                reason = StringManager.Sington().GetUIString("DEFEAT_TIME_OUT");
                description = StringManager.Sington().GetUIString("DEFEAT_TIME_OUT_SYNOPSIS01");
                detail1 = StringManager.Sington().GetUIString("DEFEAT_TIME_OUT_SYNOPSIS02");
                detail2 = StringManager.Sington().GetUIString("DEFEAT_TIME_OUT_SYNOPSIS03");
           }
           else
           {
                reason = StringManager.Sington().GetUIString("DEFEAT_NO_COLLISION_DAMAGE");
                description = StringManager.Sington().GetUIString("DEFEAT_NO_COLLISION_SYNOPSIS01");
                detail1 = StringManager.Sington().GetUIString("DEFEAT_NO_COLLISION_SYNOPSIS02");
                detail2 = StringManager.Sington().GetUIString("DEFEAT_NO_COLLISION_SYNOPSIS03");
           }

           // Both title labels receive the same reason string; each label is skipped if its node
           // was not found.
           if (mTitleLabel01 != null)
           {
               mTitleLabel01.SetText(reason);
           }

           if (mTitleLabel02 != null)
           {
               mTitleLabel02.SetText(reason);
           }

           if (mDescription != null)
           {
               mDescription.SetText(description);
           }

           if (mTip1 != null)
           {
               mTip1.SetText(detail1);
           }

           if (mTip2 != null)
           {
               mTip2.SetText(detail2);
           }
        }

        /// <summary>
        /// Runs the base display refresh first, then writes the same texts as OnlyDisplayDataInfo
        /// using the same three-way choice, so the two methods must be changed together to stay in
        /// step.
        /// </summary>
        public override void OnDisplayRefresh()
        {
            base.OnDisplayRefresh();

            string reason = string.Empty;
            string description = string.Empty;
            string detail1 = string.Empty;
            string detail2 = string.Empty;
            if (BattleInfoModel.Sington().battleEndReason == EnumBattleEndType.BATTLE_END_TYPE_TOHIT_ROLE_DIE)
            {
                reason = StringManager.Sington().GetUIString("DEFEAT_COLLISION_DAMAGE");
                description = StringManager.Sington().GetUIString("DEFEAT_COLLISION_SYNOPSIS01");
                detail1 = StringManager.Sington().GetUIString("DEFEAT_COLLISION_SYNOPSIS02");
                detail2 = StringManager.Sington().GetUIString("DEFEAT_COLLISION_SYNOPSIS03");
            }
            else if (BattleInfoModel.Sington().battleEndReason == EnumBattleEndType.BATTLE_END_TYPE_TIMMER_COMPLETE)
            {
                reason = StringManager.Sington().GetUIString("DEFEAT_TIME_OUT");
                description = StringManager.Sington().GetUIString("DEFEAT_TIME_OUT_SYNOPSIS01");
                detail1 = StringManager.Sington().GetUIString("DEFEAT_TIME_OUT_SYNOPSIS02");
                detail2 = StringManager.Sington().GetUIString("DEFEAT_TIME_OUT_SYNOPSIS03");
            }
            else
            {
                reason = StringManager.Sington().GetUIString("DEFEAT_NO_COLLISION_DAMAGE");
                description = StringManager.Sington().GetUIString("DEFEAT_NO_COLLISION_SYNOPSIS01");
                detail1 = StringManager.Sington().GetUIString("DEFEAT_NO_COLLISION_SYNOPSIS02");
                detail2 = StringManager.Sington().GetUIString("DEFEAT_NO_COLLISION_SYNOPSIS03");
            }

            if (mTitleLabel01 != null)
            {
                mTitleLabel01.SetText(reason);
            }

            if (mTitleLabel02 != null)
            {
                mTitleLabel02.SetText(reason);
            }

            if (mDescription != null)
            {
                mDescription.SetText(description);
            }

            if (mTip1 != null)
            {
                mTip1.SetText(detail1);
            }

            if (mTip2 != null)
            {
                mTip2.SetText(detail2);
            }
        }
    }

    /// <summary>
    /// Reward box that shows one objective's payout, either a monster or wisp item with a count, or
    /// a currency amount. It plays particle bursts and rises 50 units over one second before hiding
    /// itself.
    /// </summary>
    public class AUIBoxPrize : AUIPostGameBase
    {
        FireImage mGoldIcon;
        FireImage mWhiteIcon;
        FireLabel mIconCount;
        FireWindow mMonstaerPanel;
        FireLabel mItemCount;
        FireTexture mTextureItem;
        /// <summary>
        /// The resting position and the raised target of the rise; both are captured in InitView
        /// and shifted together by PostionChange.
        /// </summary>
        Vector3 mBoxOriginPos;
        Vector3 mDestinationPos;
        /// <summary>
        /// The running tween, if any. It is non-null only between PlayAnimationMovePos and the
        /// tween's end or OnDestroy, and OnDestinationCallBack relies on that to decide whether to
        /// hide.
        /// </summary>
        TweenPosition mMoveCompenttPos;
        GameObject mEffectUIRewardScreen;
        GameObject mEffectUIArmsl;
        GameObject mEffectCrown;
        GameObject mEffectDrops;
        GameObject mEffectUIRewardExplosion;
        GameObject mGoldMesh;
        GameObject mSmokeBurst;

        public AUIBoxPrize()
        {
        }
 
        public AUIBoxPrize(PostGameType type, string name, AUIHandler handle, GameObject obj)
            : base(type, name, handle, obj)
        {
        }

        /// <summary>
        /// Snaps any running tween to its current value and drops the reference, so a finish
        /// callback that still fires afterwards finds it null and does not hide the panel.
        /// </summary>
        public override void OnDestroy()
        {
            if (mMoveCompenttPos != null)
            {
                mMoveCompenttPos.SetEndToCurrentValue();
                mMoveCompenttPos = null;
            }
        }

        /// <summary>
        /// Hides the box when its rise ends, but only while the tween is still held; a tween
        /// already dropped by OnDestroy or a restart leaves the panel as it is.
        /// </summary>
        void OnDestinationCallBack()
        {
            if (mMoveCompenttPos != null)
            {
                base.OnHideRefresh();
                mMoveCompenttPos = null;
            }
        }

        /// <summary>
        /// Binds the currency icons, counters, item texture and item panel. Each particle child is
        /// set to neither play on awake nor loop, so it only bursts when SetBoxData triggers it.
        /// The box starts hidden at the end.
        /// </summary>
        protected override void InitView()
        {   
            GameObject obj = null;
            obj = GetCtrl("icon1");
            if (obj != null)
            {
                mGoldIcon = new FireImage(obj);
            }

            // The explosion effect is looked up under the gold icon's object, and the splash
            // effect under the second icon's object; obj still holds that icon lookup at this
            // point.
            mEffectUIRewardExplosion = GetCtrl(obj, "EffectUIRewardScreenGoldExplosion");
            if (mEffectUIRewardExplosion != null)
            {
                mGoldMesh = GetCtrl(mEffectUIRewardExplosion, "GoldMesh");
                mSmokeBurst = GetCtrl(mEffectUIRewardExplosion, "Smoke Burst");
                if (mGoldMesh != null && mGoldMesh.particleSystem != null)
                {
                    mGoldMesh.particleSystem.playOnAwake = false;
                    mGoldMesh.particleSystem.loop = false;
                }

                if (mSmokeBurst != null && mSmokeBurst.particleSystem != null)
                {
                    mSmokeBurst.particleSystem.playOnAwake = false;
                    mSmokeBurst.particleSystem.loop = false;
                }
                mEffectUIRewardExplosion.SetActive(true);
            }

            obj = GetCtrl("icon2");

            if (obj != null)
            {
                mWhiteIcon = new FireImage(obj);
            }

            mEffectUIRewardScreen = GetCtrl(obj, "EffectUIRewardScreenGrogSplash");
            if (mEffectUIRewardScreen != null)
            {
                mEffectUIArmsl = GetCtrl(mEffectUIRewardScreen, "Arms");
                mEffectCrown = GetCtrl(mEffectUIRewardScreen, "Crown");
                mEffectDrops = GetCtrl(mEffectUIRewardScreen, "Drops");
                if (mEffectUIRewardScreen != null)
                {
                    if (mEffectUIArmsl != null && mEffectUIArmsl.particleSystem != null)
                    {
                        mEffectUIArmsl.particleSystem.playOnAwake = false;
                        mEffectUIArmsl.particleSystem.loop = false;
                    }
                    if (mEffectCrown != null && mEffectCrown.particleSystem != null)
                    {
                        mEffectCrown.particleSystem.playOnAwake = false;
                        mEffectCrown.particleSystem.loop = false;
                    }
                    if (mEffectDrops != null && mEffectDrops.particleSystem != null)
                    {
                        mEffectDrops.particleSystem.loop = false;
                        mEffectDrops.particleSystem.playOnAwake = false;
                    }
                    mEffectUIRewardScreen.SetActive(true);
                }
            }

            obj = GetCtrl("reward_grog_value");
            if (obj != null)
            {
                mIconCount = new FireLabel(obj);
            }

            obj = GetCtrl("reward_item_number");
            if (obj != null)
            {
                mItemCount = new FireLabel(obj);
            }

            obj = GetCtrl("reward_ship_icon_texture");
            if(obj != null)
            {
                mTextureItem = new FireTexture(obj);
            }

            obj = GetCtrl("reward_monster_item_AnimLayer");
            if(obj != null)
            {
                mMonstaerPanel = new FireWindow(obj);
            }
            
            // Example: a box resting at local y 100 gets a target of y 150, and the tween in
            // PlayAnimationMovePos moves it from 100 to 150.
            mBoxOriginPos = mGameobj.transform.localPosition;
            mDestinationPos = mBoxOriginPos;
            mDestinationPos.y += 50;
            base.OnHideRefresh();
        }

        /// <summary>
        /// Shifts both stored points by the same offset so the rise keeps its 50-unit height.
        /// Example: an offset of (0, 20, 0) moves 100 and 150 to 120 and 170.
        /// </summary>
        protected override void PostionChange(Vector3 offset)
        {
            mBoxOriginPos += offset;
            mDestinationPos += offset;
        }

        /// <summary>
        /// Shows the box and puts it back at its resting position, so every play starts from the
        /// same place.
        /// </summary>
        public void PlayAnimationMovePos()
        {
            base.OnDisplayRefresh();

            mGameobj.transform.localPosition = mBoxOriginPos;

            // A tween still running from an earlier call is snapped to its current value and
            // released before a new one starts. Without this, two tweens would drive the same
            // transform.
            if (mMoveCompenttPos != null)
            {
                mMoveCompenttPos.SetEndToCurrentValue();
                mMoveCompenttPos = null;
            }

            mMoveCompenttPos = TweenPosition.Begin(mGameobj, 1.0f, mDestinationPos);
            // The finish delegate is one-shot, so each tween hides the box at most once through
            // OnDestinationCallBack.
            EventDelegate callback = new EventDelegate(OnDestinationCallBack);
            callback.oneShot = true;
            mMoveCompenttPos.SetOnFinished(callback);
        }

        /// <summary>
        /// Resets every icon, count and texture to hidden, then shows only what this objective
        /// pays. A null objective returns at once and leaves the previous display untouched.
        /// </summary>
        public void SetBoxData(pxprotocol.ServerReward.Objective data)
        {
            if (data == null)
                return;
            if (mGoldIcon != null)
            {
                mGoldIcon.Visible = false;
            }

            if (mWhiteIcon != null)
            {
                mWhiteIcon.Visible = false;
            }

            if (mIconCount != null)
            {
                mIconCount.Visible = false;
            }

            if (mItemCount != null)
            {
                mItemCount.Visible = false;
            }

            if (mTextureItem != null)
            {
                mTextureItem.Visible = false;
            }

            // A non-zero monster count takes precedence, so the wisp fields are ignored whenever
            // monster_num is set. If the monster template is missing, the item panel keeps
            // whatever visibility it had before and nothing else is shown for the item.
            if (data.monster_num != 0)
            {
                pxtemplate.MonsterTemplate template = TemplateInfoModel.Sington().GetMonsterTemplate(data.monster_tid);
                if (template != null)
                {
                    if (mMonstaerPanel != null)
                    {
                        mMonstaerPanel.Visible = true;
                    }
                    string strIcon = FireEngine.FireResMgr.Sington().GetBundleFileFullPathFromAssetId(template.icon);
                    if (mTextureItem != null)
                    {
                        mTextureItem.Visible = true;
                        UIManager.Instance.SetItemIcon(strIcon, mTextureItem.Textures, false);
                    }

                    if (mItemCount != null)
                    {
                        mItemCount.Visible = true;
                        mItemCount.SetText(data.monster_num.ToString());
                    }
                }
            }
            else if (data.wisp_tid != 0)
            {
                pxtemplate.WispTemplate template = TemplateInfoModel.Sington().GetWisp(data.wisp_tid);
                if (template != null)
                {
                    if (mMonstaerPanel != null)
                    {
                        mMonstaerPanel.Visible = true;
                    }
                    string strIcon = FireEngine.FireResMgr.Sington().GetBundleFileFullPathFromAssetId(template.icon_art_id);
                    if (mTextureItem != null)
                    {
                        mTextureItem.Visible = true;
                        UIManager.Instance.SetItemIcon(strIcon, mTextureItem.Textures, false);
                    }
                }

                // Unlike the monster branch, the wisp count is shown even when the wisp template
                // lookup returns null, so the number can appear without an icon.
                if (mItemCount != null)
                {
                    mItemCount.Visible = true;
                    mItemCount.SetText(data.wisp_num.ToString());
                }
            }
            else
            {
                // With neither a monster nor a wisp, the item panel is hidden; the texture and
                // count were already hidden above.
                if (mMonstaerPanel != null)
                {
                    mMonstaerPanel.Visible = false;
                }
            }

            // Gold, grog and pearls share one count label. Gold and grog turn on their own icons,
            // and when several are non-zero the label carries the amount assigned last.
            if ( 0 != data.gold_num || 0 != data.grog_num || 0 != data.pearl_num)
            {
                uint count = 0;
                if (0 != data.gold_num)
                {
                    if (mGoldIcon != null)
                    {
                        mGoldIcon.Visible = true;
                    }
                    count = data.gold_num;
                }

                if (0 != data.grog_num)
                {
                    if (mWhiteIcon != null)
                    {
                        mWhiteIcon.Visible = true;
                    }
                    count = data.grog_num;
                }

                // Pearls have no icon of their own here: gold 100 with pearl 20 shows the gold
                // icon beside the count "20".
                if (0 != data.pearl_num)
                {
                    count = data.pearl_num;
                }

                if (mIconCount != null)
                {
                    mIconCount.Visible = true;
                    mIconCount.Text = count.ToString();
                }
            }
            else
            {
                if (mGoldIcon != null)
                {
                    mGoldIcon.Visible = false;
                }

                if (mWhiteIcon != null)
                {
                    mWhiteIcon.Visible = false;
                }

                if(mIconCount != null)
                {
                    mIconCount.Visible = false;
                }
            }

            // The five particle objects prepared in InitView are handed to PlayParticleEffect on
            // every call, whatever this objective pays.
            PlayParticleEffect(mGoldMesh, true);
            PlayParticleEffect(mSmokeBurst, false);

            PlayParticleEffect(mEffectUIArmsl, true);
            PlayParticleEffect(mEffectCrown, false);
            PlayParticleEffect(mEffectDrops, false);
        }
    }
}
