/*
 * Drives the in-battle pause window, which has a front menu with resume, retry and exit buttons
 * and a back confirmation panel. Retry or exit hides the front, shows the back with only the
 * matching confirm button, and fills the title and description; close plays a deny animation, then
 * returns to the front. Confirming exit hides the window and pushes MANUAL_EXIT_BATTLE. Confirming
 * retry checks stamina and gold, opens a pearl-restore or prompt dialog when they fall short, and
 * otherwise sends a stage or event begin request. During a guide, locked systems disable the front
 * retry and exit buttons.
 */
using UnityEngine;

using pxprotocol;

namespace PririVia
{
    /// <summary>
    /// AUIManagerBase.Attach adds this component to the instance loaded for
    /// FrameDefine.UIPauseView.
    /// </summary>
    public class AUIPause : AUIHandler
    {
        /// <summary>
        /// Panel holding the resume, retry and exit buttons; Awake and _OnButtonClose make it
        /// visible.
        /// </summary>
        private GameObject mFrontNode = null;

        // 내용을 누르면.... 다시 시도하거나 포기 질문을 보여줌
        private GameObject mBackNode = null;

        // Front
        private GameObject mConfirmExitNode = null;
        /// <summary>
        /// These are the same GameObjects registered as the back panel's exit and retry buttons;
        /// _OnButtonRetry and _OnButtonExit keep only one of them active.
        /// </summary>
        private GameObject mConfirmRetryNode = null;

        // Back
        private GameObject mPreConfirmExitNode = null;
        /// <summary>
        /// Front exit and retry buttons, kept so the guide checks can disable them.
        /// </summary>
        private GameObject mPreConfirmPauseNode = null;

        /// <summary>
        /// Each click handler is registered by its child object's name, and the nodes are then
        /// found the same way. A missing node leaves its field null, and every later use checks for
        /// that. The window starts on the front panel with the back hidden.
        /// </summary>
        protected override void Awake()
        {
            base.Awake();

            // Front
            RegisterButtonClick("pauseview_resume_button", OnButtonResume);
            RegisterButtonClick("pauseview_retry_button", OnButtonRetry);
            RegisterButtonClick("pauseview_exit_button", OnButtonExit);
            RegisterButtonClick("close_button", OnButtonClose);

            ////Back 
            RegisterButtonClick("exit_battle_button", OnButtonRetreatFromBattle);
            RegisterButtonClick("retry_battle_button", OnButtonRetryBattle);


            mFrontNode = GetItem("PauseMenu");
            mBackNode = GetItem("backnode");

            mConfirmExitNode = GetItem("exit_battle_button");
            mConfirmRetryNode = GetItem("retry_battle_button");

            mPreConfirmExitNode = GetItem("pauseview_exit_button");
            mPreConfirmPauseNode = GetItem("pauseview_retry_button");

            if (mFrontNode != null)
            {
                mFrontNode.SetActive(true);
            }

            if (mBackNode != null)
            {
                mBackNode.SetActive(false);
            }
        }

        /// <summary>
        /// Runs on every activation, including when the manager reactivates a reused instance, so
        /// the guide locks are applied again and the load animation replays.
        /// </summary>
        protected override void OnEnable()
        {
            base.OnEnable();

            SetExitButtonStat();
            SetPauseButtonStat();

            PlayAnimation("UIPauseView_OnLoad");
        }

        protected override void Update()
        {
            base.Update();
        }

        /// <summary>
        /// 处理战斗中退出按钮状态设置(新手引导)
        /// </summary>
        private void SetExitButtonStat()
        {
            // The button is left as is outside a guide or once BattleExitBtn is unlocked.
            // Otherwise both its visual state and its collider are disabled; turning off the
            // collider stops clicks from reaching it.
            if (GuideMgr.Sington().IsGuiding == false)
            {
                return;
            }

            if(RoleModel.Sington().IsCurSystemUnlocked(UnLockSystemEnum.BattleExitBtn))
            {
                return;
            }

            UIButton var_Button = null;
            if (mPreConfirmExitNode != null)
            {
                var_Button = mPreConfirmExitNode.GetComponent<UIButton>();
            }
            
            if (var_Button != null)
            {
                var_Button.SetState(UIButtonColor.State.Disabled, true);
            }

            BoxCollider boxCollider = null;
            if (mPreConfirmExitNode != null)
            {
                boxCollider = mPreConfirmExitNode.GetComponent<BoxCollider>();
            }
            
            if (boxCollider != null)
            {
                boxCollider.enabled = false;
            }
        }

        private void SetPauseButtonStat()
        {
            // Same lock as SetExitButtonStat, applied to the front retry button and gated on
            // BattlePauseButton.
            if(GuideMgr.Sington().IsGuiding == false)
            {
                return;
            }

            if(RoleModel.Sington().IsCurSystemUnlocked(UnLockSystemEnum.BattlePauseButton))
            {
                return;
            }
            
            UIButton var_Button = null;
            if (mPreConfirmPauseNode != null)
            {
                var_Button = mPreConfirmPauseNode.GetComponent<UIButton>();
            }
            
            if (var_Button != null)
            {
                var_Button.SetState(UIButtonColor.State.Disabled, true);
            }

            BoxCollider boxCollider = null;
            if (mPreConfirmPauseNode != null)
            {
                boxCollider = mPreConfirmPauseNode.GetComponent<BoxCollider>();
            }
            
            if (boxCollider != null)
            {
                boxCollider.enabled = false;
            }
        }

        private void OnButtonResume(GameObject go)
        {
            // The battle is marked unpaused at once; the window is hidden only through Hide, which
            // is passed as the unload animation's callback.
            BattleInfoModel.Sington().isBattlePaused = false;
            PlayAnimation("UIPauseView_OnUnload", Hide);
        }

        private void OnButtonRetry(GameObject go)
        {
            PlayAnimation("UIPauseView_OnRetry");

            // Unlike close, the panel swap is called right after PlayAnimation rather than being
            // passed as its callback.
            _OnButtonRetry();
        }

        private void _OnButtonRetry()
        {
            if (mFrontNode != null)
            {
                mFrontNode.SetActive(false);
            }

            if (mBackNode != null)
            {
                mBackNode.SetActive(true);
            }

            if (mConfirmRetryNode != null)
            {
                mConfirmRetryNode.SetActive(true);
            }

            if (mConfirmExitNode != null)
            {
                mConfirmExitNode.SetActive(false);
            }

            SetItemText("pauseview_title_label", StringManager.Sington().GetUIString("PAUSE_VIEW_CONFIRM_RETRY_TITLE"));
            string desc = StringManager.Sington().GetUIString("PAUSE_VIEW_CONFIRM_RETRY_DESC");
            uint staminaCost = BattleInfoModel.Sington().staminaCostInThisBattle;
            // Every {0} in the template is replaced. Example: a stamina cost of 6 shows 6 in its
            // place.
            desc = desc.Replace("{0}", staminaCost.ToString());
            SetItemText("pauseview_desc_label", desc);
        }

        private void OnButtonExit(GameObject go)
        {
            // Uses the same animation as the retry button, then fills the back panel for the exit
            // question.
            PlayAnimation("UIPauseView_OnRetry");

            _OnButtonExit();
        }

        private void _OnButtonExit()
        {
            if (mFrontNode != null)
            {
                mFrontNode.SetActive(false);
            }


            if (mBackNode != null)
            {
                mBackNode.SetActive(true);
            }

            if (mConfirmRetryNode != null)
            {
                mConfirmRetryNode.SetActive(false);
            }

            if (mConfirmExitNode != null)
            {
                mConfirmExitNode.SetActive(true);
            }

            SetItemText("pauseview_title_label", StringManager.Sington().GetUIString("PAUSE_VIEW_CONFIRM_RETREAT_TITLE"));
            // A stage helper that is not free selects a separate warning text; a null helper or a
            // free one gets the plain retreat description.
            if(BattleMgr.Sington().StageShipHelper != null && BattleMgr.Sington().StageShipHelper.mHelperIsFree == false)
            {
                SetItemText("pauseview_desc_label", StringManager.Sington().GetUIString("PAUSE_VIEW_CONFIRM_HELPER_RETREAT_DESC"));
            }
            else
            {
                SetItemText("pauseview_desc_label", StringManager.Sington().GetUIString("PAUSE_VIEW_CONFIRM_RETREAT_DESC"));
            }
        }

        private void OnButtonClose(GameObject go)
        {
            // The front panel returns only when the deny animation calls _OnButtonClose.
            PlayAnimation("UIPauseView_OnRetryDeny", _OnButtonClose);
        }

        private void _OnButtonClose()
        {
            if (mFrontNode != null)
            {
                mFrontNode.SetActive(true);
            }

            if (mBackNode != null)
            {
                mBackNode.SetActive(false);
            }
        }

        private void OnButtonRetreatFromBattle(GameObject go)
        {
            PlayAnimation("UIPauseView_OnUnload", _OnButtonRetreatFromBattle);
        }

        private void _OnButtonRetreatFromBattle()
        {
            // The window is hidden first, and only then is MANUAL_EXIT_BATTLE queued through
            // EventMgr.
            Show(false);

            LogicEvent newEvent = new LogicEvent();
            newEvent.Event = EventDef.MANUAL_EXIT_BATTLE;
            EventMgr.Sington().PushEvent(newEvent);
        }


        private void OnButtonRetryBattle(GameObject go)
        {
            // Stage-mode resource checks run before the accept animation; event-mode checks run
            // later, inside _OnButtonRetryBattle. Stamina is checked first. Example: a battle
            // costing 6 stamina with 4 left opens the pearl-restore dialog and stops. With enough
            // stamina but stage gold 100 against 80 owned, the gold prompt opens instead.
            if (BattleMgr.Sington().BattleMode == EnumBattleMode.BATTLE_MODE_STAGE
                && BattleMgr.Sington().PStageData != null)
            {
                if (BattleInfoModel.Sington().staminaCostInThisBattle > RoleModel.Sington().Stamina)
                {
                    string title = StringManager.Sington().GetUIString("REWARD_D_STAMINE_TITLE");
                    string centerMSG = StringManager.Sington().GetUIString("REWARD_D_STAMINE_CENTER");
                    centerMSG = centerMSG.Replace("{0}", RoleModel.Sington().RechargeStaminaCost.ToString());

                    string button2Desc = StringManager.Sington().GetUIString("REWARD_D_STAMINE_BUTTON");
                    button2Desc = button2Desc.Replace("{0}", RoleModel.Sington().RechargeStaminaCost.ToString());
                    UIMonetiaztionViewHandler.OpenRestorePearlDialog(title, centerMSG, button2Desc, OpenRestorePearlDialogCallBack, MoneyType.PEARL);
                    return;
                }


                if (BattleMgr.Sington().PStageData.Gold > RoleModel.Sington().Gold)
                {
                    string title = StringManager.Sington().GetUIString("REWARD_D_GOLD_TITLE");
                    string centerMSG = StringManager.Sington().GetUIString("REWARD_D_GOLD_CENTER");
                    string button2Desc = StringManager.Sington().GetUIString("REWARD_D_GOLD_BUTTON");
                    UIProptDialogHandler.OpenDialog(centerMSG, title, null, button2Desc, string.Empty);
                    return;
                }
            }

            // Reached when no stage check failed, or directly in any other battle mode.
            PlayAnimation("UIPauseView_OnRetryAccept", _OnButtonRetryBattle);
        }

        private void _OnButtonRetryBattle()
        {
            // A stage retry clears the helper and requests the same stage again, with 0 as the
            // second argument. An event retry repeats the stamina and gold checks against the
            // difficulty data, then sets StageId to the event ID and requests it with the
            // difficulty cast to uint. Any other mode does nothing here.
            if (BattleMgr.Sington().BattleMode == EnumBattleMode.BATTLE_MODE_STAGE
                && BattleMgr.Sington().PStageData != null)
            {
                BattleMgr.Sington().BattleMode = EnumBattleMode.BATTLE_MODE_STAGE;
                BattleMgr.Sington().StageShipHelper = null;
                BattleMgr.Sington().StageId = BattleMgr.Sington().PStageData.ID;
                SendMsgMgr.Sington().SendStageBegin(BattleMgr.Sington().PStageData.ID, 0);
            }
            else if (BattleMgr.Sington().BattleMode == EnumBattleMode.BATTLE_MODE_EVENT
                 && BattleMgr.Sington().PDefficultyData != null)
            {
                if (BattleInfoModel.Sington().staminaCostInThisBattle > RoleModel.Sington().Stamina)
                {
                    string title = StringManager.Sington().GetUIString("REWARD_D_STAMINE_TITLE");
                    string centerMSG = StringManager.Sington().GetUIString("REWARD_D_STAMINE_CENTER");
                    centerMSG = centerMSG.Replace("{0}", RoleModel.Sington().RechargeStaminaCost.ToString());

                    string button2Desc = StringManager.Sington().GetUIString("REWARD_D_STAMINE_BUTTON");
                    button2Desc = button2Desc.Replace("{0}", RoleModel.Sington().RechargeStaminaCost.ToString());
                    UIMonetiaztionViewHandler.OpenRestorePearlDialog(title, centerMSG, button2Desc, OpenRestorePearlDialogCallBack, MoneyType.PEARL);
                    return;
                }


                if (BattleMgr.Sington().PDefficultyData.Gold > RoleModel.Sington().Gold)
                {
                    string title = StringManager.Sington().GetUIString("REWARD_D_GOLD_TITLE");
                    string centerMSG = StringManager.Sington().GetUIString("REWARD_D_GOLD_CENTER");
                    string button2Desc = StringManager.Sington().GetUIString("REWARD_D_GOLD_BUTTON");
                    UIProptDialogHandler.OpenDialog(centerMSG, title, null, button2Desc, string.Empty);
                    return;
                }

                BattleMgr.Sington().BattleMode = EnumBattleMode.BATTLE_MODE_EVENT;
                BattleMgr.Sington().StageId = BattleMgr.Sington().PDefficultyData.PEventData.ID;
                BattleMgr.Sington().EventDifficulty = BattleMgr.Sington().PDefficultyData.PEventLeveType;
                SendMsgMgr.Sington().SendEventBegin(BattleMgr.Sington().StageId, (uint)BattleMgr.Sington().EventDifficulty);
            }
        }

        /// <summary>
        /// Callback from the pearl-restore dialog, where any message containing close ends it.
        /// Otherwise the stamina shop opens when pearls cover the recharge cost (e.g. 50 against
        /// 50) and the pearl shop when they do not (e.g. 30 against 50). The monetization view is
        /// then hidden with its unload animation.
        /// </summary>
        private void OpenRestorePearlDialogCallBack(string msg)
        {
            if (msg.Contains("close"))
            {
                return;
            }

            if (RoleModel.Sington().Pearl >= RoleModel.Sington().RechargeStaminaCost)
            {
                UIShopViewHandler.OpenShopView(ShopItemType.ITEM_STAMINA_VIEW);
            }
            else
            {
                UIShopViewHandler.OpenShopView(ShopItemType.ITEM_PEARL_VIEW);
            }
            UIManager.Instance.HideView(FrameDefine.UIMonetiaztionView, "UIMonetiaztionView_OnUnload");
        }
    }
}
