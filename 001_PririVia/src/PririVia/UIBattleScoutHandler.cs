/*
 * Drives the PvP scout screen shown before attacking a matched enemy: it fills labels from the
 * role, stage and reward models, wires the back, attack and next buttons, and runs a countdown.
 * One FireTimer is shared by every stage, and each handler calls StopTimer before starting it
 * again. When PvpTimerAndTarget is unlocked, a 3 second delay leads into a 20 tick
 * player-selection countdown. Attack or timeout then leads into a 10 tick attack-point countdown,
 * and AttackPvpBattle later pans the camera and pushes the attack event. The back, attack, next
 * and launch paths play an animation first and do their work in its completion callback.
 */
using FireEngine;
using FireGui;
using UnityEngine;

namespace PririVia
{
    class UIBattleScoutHandler : GuiHandler
    {
        private FireButton mBackButton;
        private FireButton mAttackButton;
        private FireButton mNextButton;

        private FireLabel mTimeLabel;
        private FireLabel mLeftTimesLabel;
        private FireLabel mNickNameLabel;
        private FireLabel mPlayerLevelLabel;
        private FireLabel mMaxGoldLabel;
        private FireLabel mMaxGrogLabel;
        private FireLabel mMatchCostLabel;
        private FireLabel mSelectPointHintLabel;

        // Debug
        private GameObject mRankingNode;

        private FireLabel mAttackerRankingLabel;
        private FireLabel mDefenderRankingLabel;

        /// <summary>
        /// Which countdown phase is running; SetTimer reads it when the counter hits zero to choose
        /// between starting the attack and auto-picking an attack point.
        /// </summary>
        private EnumScoutStep mStep;
        /// <summary>
        /// Shared by the start delay, both countdowns and the launch delay, so every path stops it
        /// before starting a new callback on it.
        /// </summary>
        private FireTimer mTimer = new FireTimer();
        /// <summary>
        /// Seconds left in the current phase, reset to 20 in InitView and to 10 in
        /// BeginToSelectAttackPoint.
        /// </summary>
        private int mCounter = 20;

        /// <summary>
        /// Gold charged by MatchNextPlayer, computed once per open in InitView.
        /// </summary>
        private uint mNeedGold;

        public UIBattleScoutHandler()
        {
            mGuiName = FrameDefine.UIBattleScoutView;
        }

        private static UIBattleScoutHandler mSington = null;
        /// <summary>
        /// Returns null until OnOpenFrame has stored an instance, and also while that frame's
        /// resources are not in the OK state.
        /// </summary>
        public static UIBattleScoutHandler Sington()
        {
            if (mSington != null && mSington.Frame.ResStatus != FireEngine.ResStatus.OK)
            {
                return null;
            }
            return mSington;
        }

        public override void StartNetData()
        {
            base.StartNetData();
            EndInitData();
        }

        private void EndInitData()
        {
            this.EndNetData();
        }

        public override void OnOpenFrame()
        {
            base.OnOpenFrame();
            // Stored before InitView runs, so Sington() returns this handler from now on.
            mSington = this;
            InitView();
            PlayAnimation("UIBattleScoutView_OnLoad");
        }

        public override void BindListener()
        {
            base.BindListener();
        }

        public override void UnBindListener()
        {
            base.UnBindListener();
        }

        private void InitView()
        {
            Transform trans = mFrame.GameObject.transform;

            if (BattleInfoModel.Sington().isRevengeBattle) //如果是复仇
            {
                GameObject BottomMiddle = UIManager.FindNode(trans, "BottomMiddle").gameObject;
                if (BottomMiddle != null)
                    BottomMiddle.SetActive(false);
            }
            //调试下不用隐藏rangkin
            mRankingNode = UIManager.FindNode(trans, "RankingNode").gameObject;
            if (mRankingNode != null)
            {
                if (RoleModel.Sington().debugModeEnable)
                {
                    mRankingNode.SetActive(true);
                }
                else
                {
                    mRankingNode.SetActive(false);
                }
            }

            UILabel uiLabel = UIManager.FindNode(trans, "attack_left_desc_label").GetComponent<UILabel>();
            if (uiLabel != null)
            {
                uiLabel.text = StringManager.Sington().GetUIString("battlescout_attack_left_desc_label");
            }

            uiLabel = UIManager.FindNode(trans, "desc1_label").GetComponent<UILabel>();
            if (uiLabel != null)
            {
                uiLabel.text = StringManager.Sington().GetUIString("battlescout_desc1_label");
            }

            if (UIManager.FindNode(trans, "desc2_label") != null)
            {
                uiLabel = UIManager.FindNode(trans, "desc2_label").GetComponent<UILabel>();
                if (uiLabel != null)
                {
                    uiLabel.text = StringManager.Sington().GetUIString("battlescout_desc2_label");
                }
            }

            uiLabel = UIManager.FindNode(trans, "button_name").GetComponent<UILabel>();
            if (uiLabel != null)
            {
                uiLabel.text = StringManager.Sington().GetUIString("battlescout_attack_button_name");
            }

            mBackButton = mFrame.MakeButton("BackButton");
            if (mBackButton != null)
            {
                mBackButton.RegClickHandler(new _VoidDelegate(ExitBattleBtnClicked));
            }

            mAttackButton = mFrame.MakeButton("AttackButton");
            if (mAttackButton != null)
            {
                mAttackButton.RegClickHandler(new _VoidDelegate(AttackButtonClicked));
            }

            mNextButton = mFrame.MakeButton("NextButton");
            if (mNextButton != null)
            {
                mNextButton.RegClickHandler(new _VoidDelegate(MatchNextPlayer));
            }

            mMatchCostLabel = mFrame.MakeLabel("cost_gold_label");
            if (null != mMatchCostLabel)
            {
                // The uint cast truncates: MaxGold 10010 gives 500.5, so 500 gold. Below that
                // amount the label turns red, but the button stays enabled and MatchNextPlayer
                // checks the gold again.
                mNeedGold = (uint)(RoleModel.Sington().MaxGold * 0.05f);// 跳过一个玩家需要花费最大黄金的百分之五 服务器逻辑
                string goldToString = FireSysUtil.GetNumberToString(mNeedGold);
                if (RoleModel.Sington().Gold < mNeedGold)
                {
                    mMatchCostLabel.SetColor(Color.red);
                }
                mMatchCostLabel.Text = goldToString;
            }

            // Reset on every open so a reopened view starts the player-selection countdown from 20
            // again.
            mCounter = 20;
            mTimeLabel = mFrame.MakeLabel("timer_label");
            if (mTimeLabel != null)
            {
                mTimeLabel.Text = string.Format("{0}s", mCounter.ToString());
            }

            mLeftTimesLabel = mFrame.MakeLabel("left_times_label");
            if (mLeftTimesLabel != null)
            {
                mLeftTimesLabel.Text = string.Format("{0}", SystemInfoModel.Sington().availablePvpCount);
            }

            mNickNameLabel = mFrame.MakeLabel("player_nick_name");
            if (mNickNameLabel != null)
            {
                if (AUIDebugCommand.showID)
                {
                    mNickNameLabel.Text = "Uid:" + StageInfoModel.Sington().enemyUid;
                }
                else
                {
                    mNickNameLabel.Text = StageInfoModel.Sington().enemyName;
                }
            }

            mPlayerLevelLabel = mFrame.MakeLabel("player_level");
            if (mPlayerLevelLabel != null)
            {
                string tempString = StringManager.Sington().GetUIString("battlescout_player_level");
                mPlayerLevelLabel.Text = string.Format("{0} {1}", tempString, StageInfoModel.Sington().enemyLevel.ToString());
            }

            mMaxGoldLabel = mFrame.MakeLabel("max_gold_label");
            if (mMaxGoldLabel != null)
            {
                mMaxGoldLabel.Text = PVPRewardMgr.Sington().GetMaxGoldCanSteal().ToString();
            }

            mMaxGrogLabel = mFrame.MakeLabel("max_grog_label");
            if (mMaxGrogLabel != null)
            {
                mMaxGrogLabel.Text = PVPRewardMgr.Sington().GetMaxGrogCanSteal().ToString();
            }

            mSelectPointHintLabel = mFrame.MakeLabel("select_point_hint");
            if (mSelectPointHintLabel != null)
            {
                mSelectPointHintLabel.Text = StringManager.Sington().GetUIString("battlescout_select_attack_point");
                mSelectPointHintLabel.SetVisible(false);
            }


            mAttackerRankingLabel = mFrame.MakeLabel("attack_ranking");
            if (mAttackerRankingLabel != null)
            {
                mAttackerRankingLabel.Text = "Atk:" + StageInfoModel.Sington().attackerRanking.ToString();
            }

            mDefenderRankingLabel = mFrame.MakeLabel("defence_ranking");
            if (mDefenderRankingLabel != null)
            {
                mDefenderRankingLabel.Text = "Def:" + StageInfoModel.Sington().defenderRanking.ToString();
            }

            // Without the PvpTimerAndTarget unlock no timer is started, so the view waits for a
            // button press and never attacks on its own.
            mStep = EnumScoutStep.SELECT_PLAYER;
            if (RoleModel.Sington().IsCurSystemUnlocked(UnLockSystemEnum.PvpTimerAndTarget))
            {
                mTimer.Start(3f, new FireTimer.Handler(BeginScoutCount));
            }
            else
            {
                //计时器隐藏掉不用更新
                Transform headBoard = UIManager.FindNode(trans, "BottomMiddle");
                if (headBoard != null)
                {
                    headBoard.gameObject.SetActive(false);
                }
            }
        }

        private void BeginScoutCount()
        {
            // Stops the 3 second start delay before the same timer is reused for the countdown.
            StopTimer();
            PvpBattle.Sington().HideFleet();
            // The first tick comes after 0.2s and takes the counter from 20 to 19; SetTimer
            // schedules each later tick 1 second apart.
            mTimer.Start(0.2f, new FireTimer.Handler(SetTimer));
        }

        private void StopTimer()
        {
            if (mTimer != null)
            {
                mTimer.Stop();
            }

        }
        /// <summary>
        /// 每秒更新计时器
        /// </summary>
        public void SetTimer()
        {
            // Cancels the pending callback before the restart below.
            StopTimer();

            if (mCounter > 0)
            {
                mCounter--;
            }

            if (mTimeLabel != null)
            {
                mTimeLabel.Text = string.Format("{0}s", mCounter.ToString());
            }

            if (mCounter > 0)
            {
                mTimer.Start(1f, new FireTimer.Handler(SetTimer));
            }
            else if (mStep == EnumScoutStep.SELECT_PLAYER)
            {
                AttackButtonClicked();
            }
            else
            {
                PvpBattle.Sington().SelectPvpAttackPoint(2);
            }
        }

        /// <summary>
        /// Receives the pressed button's text from the confirm dialog; only the OK text retreats,
        /// and any other text leaves the view open.
        /// </summary>
        private void BackToPreviousView(string str)
        {
            string okStr = StringManager.Sington().GetUIString("retreat_confirm_ok");
            if (str.Equals(okStr))
            {
                PlayAnimation("UIBattleScoutView_OnUnload", _BackToPreviousView);
            }
        }

        private void _BackToPreviousView()
        {
            StopTimer();
            Hide();

            //撤退了，不注册
            PvpBattle.Sington().UnRegistInScoutTap();

            // Pushed only after the view is hidden and the scout tap is unregistered.
            LogicEvent tempLogicEvent = new LogicEvent();
            tempLogicEvent.Event = EventDef.RETURN_FROM_SCOUT_VIEW;
            EventMgr.Sington().PushEvent(tempLogicEvent);
        }

        private void ExitBattleBtnClicked()
        {
            string tittle = StringManager.Sington().GetUIString("retreat_from_scout_title");
            string content = StringManager.Sington().GetUIString("retreat_from_scout_msg");
            string okBtn = StringManager.Sington().GetUIString("retreat_confirm_ok");
            string cancelBtn = StringManager.Sington().GetUIString("retreat_confirm_cancel");

            UIProptDialogHandler.OpenDialog(content, tittle, BackToPreviousView, okBtn, cancelBtn);

        }
        /// <summary>
        /// Plays the unload animation and continues in _AttackPvpBattle once it finishes.
        /// </summary>
        public void AttackPvpBattle(int index)
        {
            PlayAnimation("UIBattleScoutView_OnUnload", _AttackPvpBattle);
        }

        private void _AttackPvpBattle()
        {
            // Stops the attack-point countdown so it cannot call SelectPvpAttackPoint after the
            // choice has been made.
            StopTimer();
            UIProptDialogHandler.CloseDialog();
            
            Hide();
            PvpBattle.Sington().UnRegistInScoutTap();

            //这里要把PLAYER快速移动摄像机中心点
            Vector3 position = ActorCtrlMgr.Sington().FleetCtrl.GetPosition();
            // The camera pans for 1.5s while the battle starts 2.5s from now, which leaves about a
            // second after the pan ends.
            BattleCameraMovement.Sington().MoveCameraFromCurrentPositionToTarget(position, 1.5f);
            mTimer.Start(2.5f, new FireTimer.Handler(StartPvpBattle));
        }

        private void StartPvpBattle()
        {
            StopTimer();
            SystemInfoModel.Sington().availablePvpCount--;//客户端有次数，保证体验

            LogicEvent tempLogicEvent = new LogicEvent();
            // The attack event is pushed only after the camera delay, not when the button is
            // clicked.
            tempLogicEvent.Event = EventDef.PVP_ATTACK_BUTTON_CLICK;
            EventMgr.Sington().PushEvent(tempLogicEvent);
        }

        /// <summary>
        /// Switches to the attack-point phase: a 10 second counter, the hint shown, the camera
        /// moved to the configured follow point at height 95 and gestures disabled. After 2.5s,
        /// TimeToSelectAttackPoint starts the ticks, so the label shows 10 during the camera move
        /// and the first tick shows 9.
        /// </summary>
        public void BeginToSelectAttackPoint()
        {
            StopTimer();
            mStep = EnumScoutStep.SELECT_ATTACK_POINT;
            mCounter = 10;
            // The label is looked up again from the frame before the new counter is written.
            mTimeLabel = mFrame.MakeLabel("timer_label");
            if (mTimeLabel != null)
            {
                mTimeLabel.Text = string.Format("{0}s", mCounter.ToString());
            }

            if (mSelectPointHintLabel != null)
            {
                mSelectPointHintLabel.SetVisible(true);
            }

            Vector3 vector = new Vector3(FireSysConf.PVP_SELECT_AP_FOLLOW_X, 0, FireSysConf.PVP_SELECT_AP_FOLLOW_Y);
            BattleCameraMovement.Sington().MoveCameraFromCurrentPositionToTarget(vector, 2f);
            BattleCameraMovement.Sington().SetCameraAttachTransformHeight(95f);

            PvpBattle.Sington().DisableGuestures();

            mTimer.Start(2.5f, new FireTimer.Handler(TimeToSelectAttackPoint));
        }

        private void AttackButtonClicked()
        {
            StopTimer();
            // Disabled at once so repeated taps during the animation cannot queue another attack.
            mAttackButton.SetEnable(false);
            PlayAnimation("UIBattleScoutView_OnAttackOrBack",this._AttackButtonClicked);
        }

        /// <summary>
        /// A revenge battle sends the stored target id straight to the server and skips
        /// attack-point selection.
        /// </summary>
        private void _AttackButtonClicked()
        {
            if (BattleInfoModel.Sington().isRevengeBattle)//发送复仇消息
            {
                SendMsgMgr.Sington().SendRevengeAttack(BattleInfoModel.Sington().revengeSid);
            }
            else
            {
                BeginToSelectAttackPoint();
            }

        }
        private void TimeToSelectAttackPoint()
        {
            // Restarts the shared timer so SetTimer ticks every second in the SELECT_ATTACK_POINT
            // phase.
            mTimer.Stop();
            mTimer.Start(1f, new FireTimer.Handler(SetTimer));

            //只有选择攻击点才注册一下
            PvpBattle.Sington().RegisterInScoutTap();
            PvpBattle.Sington().BeginSelectAttackPoint();
        }

        private void MatchNextPlayer()
        {
            // Gold is deducted on the client before the match request is sent; with too little
            // gold only a notification is shown and nothing else changes.
            if (RoleModel.Sington().Gold >= mNeedGold)
            {
                RoleModel.Sington().Gold -= mNeedGold;

                PlayAnimation("UIBattleScoutView_OnUnload", _MatchNextPlayer);

            }
            else
            {
                NotificationMgr.Sington().ShowText("Battle_InsufficientScoutGold_Ntfctn");
            }
        }

        private void _MatchNextPlayer()
        {
            StopTimer();

            //因为在InitPvpAttackInfo已经设置BattleMode为阻塞模式了,必须重新设置回PVP模式
            BattleMgr.Sington().BattleMode = EnumBattleMode.BATTLE_MODE_PVP;
            // Stage id 1 together with the cleared revenge flag makes the requested match a
            // regular PvP match.
            BattleMgr.Sington().StageId = 1;

            BattleInfoModel.Sington().isRevengeBattle = false;

            SendMsgMgr.Sington().SendPvpMatch(1);
        }

        public override void UIHandleEvent(EventDef ev, LogicEvent le)
        {
            base.UIHandleEvent(ev, le);
            return;
        }
    }
}
