/*
 * Shows the PvP matchmaking dialog. StartNetData asks the server for PvP status, and a
 * PVP_STATUS_RESPONSE with IntParam0 of 0 finishes loading through EndInitData. OnOpenFrame fills
 * in the texts, the gold cost and the remaining attack count, and wires the two buttons. A scout
 * click checks attacks and gold, deducts the cost from the local RoleModel and plays the accept
 * animation. When that animation ends, the handler arms mCanUpdateSeverData and sends the match
 * request. UIHandleEvent drops every event while that flag is false.
 */
using System;
using UnityEngine;
using FireEngine;
using FireGui;

namespace PririVia
{
    #region UIMatchmakingHandler
    class UIMatchmakingHandler : GuiHandler
    {
        FireButton mMatchButton;
        FireButton mCloseButton;

        FireLabel mRemainTimesLabel;
        FireLabel mRemainTimesBackLabel;
        FireLabel mMatchCostLabel;

        UInt32 mNeedGold;

        public UIMatchmakingHandler()
        {
            mGuiName = FrameDefine.UIMatchmakingView;
        }

        public override void StartNetData()
        {
            base.StartNetData();
            SendMsgMgr.Sington().SendGetPvpStatus();
        }

        void EndInitData()
        {
            EndNetData();
        }

        public override void OnOpenFrame()
        {
            base.OnOpenFrame();
            InitView();

            PlayAnimation("UIMatchmakingView_OnLoad");
        }

        public override void BindListener()
        {
            base.BindListener();
            RegisterEvent(EventDef.PVP_STATUS_RESPONSE);
        }
        public override void UnBindListener()
        {
            UnRegisterEvent(EventDef.PVP_STATUS_RESPONSE);
            base.UnBindListener();
        }

        #region Data Init
        void InitView()
        {
            Transform top = mFrame.GameObject.transform;

            //texts
            UILabel rivalLabel = UIManager.FindNode(top, "top_title_label").GetComponent<UILabel>();
            if (rivalLabel != null)
            {
                rivalLabel.text = StringManager.Sington().GetUIString("matchmaking_top_title_label");
            }
            rivalLabel = UIManager.FindNode(top, "title_desc_label").GetComponent<UILabel>();
            if (rivalLabel != null)
            {
                rivalLabel.text = StringManager.Sington().GetUIString("matchmaking_title_desc_label");
            }

            rivalLabel = UIManager.FindNode(top, "pvp_match_making_label").GetComponent<UILabel>();
            if (rivalLabel != null)
            {
                rivalLabel.text = StringManager.Sington().GetUIString("matchmaking_left_times_label");
            }

            //Scout button
            mMatchButton = mFrame.MakeButton("bottom_scout_button");
            // The null checks let the view open even when a button node is missing.
            if (mMatchButton != null)
            {
                mMatchButton.RegClickHandler(OnClickScoutButton);
            }

            //close button
            mCloseButton = mFrame.MakeButton("dialog_close_button");
            if (mCloseButton != null)
            {
                mCloseButton.RegClickHandler(OnClickCloseButton);
            }

            mMatchCostLabel = mFrame.MakeLabel("match_cost_label");
            if (mMatchCostLabel != null)
            {
                // The cost is 5% of MaxGold, truncated toward zero by the cast: MaxGold 20000
                // gives 1000, and MaxGold 30 gives 1.5, so 1. It is computed once per opening, so
                // later MaxGold changes do not reach the click check.
                mNeedGold = (UInt32)(RoleModel.Sington().MaxGold * 0.05f);
                string needGoldStr = FireSysUtil.GetNumberToString(mNeedGold);
                // This only colours the label red; the button stays clickable, and
                // OnClickScoutButton repeats the gold check.
                if (RoleModel.Sington().Gold < mNeedGold)
                {
                    mMatchCostLabel.SetColor(Color.red);
                }
                mMatchCostLabel.Text = needGoldStr;
            }

            mRemainTimesLabel = mFrame.MakeLabel("left_times_label");
            if (mRemainTimesLabel != null)
            {
                // Both remaining-times labels show the same count, read once when the view opens.
                mRemainTimesLabel.Text = FireSysUtil.GetNumberToString(SystemInfoModel.Sington().availablePvpCount);
            }
            mRemainTimesBackLabel = mFrame.MakeLabel("left_times_back_label");
            if (mRemainTimesBackLabel != null)
            {
                mRemainTimesBackLabel.Text = FireSysUtil.GetNumberToString(SystemInfoModel.Sington().availablePvpCount);
            }
        }
        #endregion

        void OnClickScoutButton()
        {
            // When no attacks are left this shows a notice and returns before the gold check.
            if (SystemInfoModel.Sington().availablePvpCount <= 0)
            {
                NotificationMgr.Sington().ShowText("PvP_NoAttacksLeft_Ntfctn");
                return;
            }
            // Gold is deducted here on the client before the match request goes out, and that
            // request is sent only after the accept animation completes.
            if (RoleModel.Sington().Gold >= mNeedGold)
            {
                RoleModel.Sington().Gold -= mNeedGold;
                PlayAnimation("UIMatchmakingView_OnAccept", _OnClickScoutButton);
            }
            else
            {
                NotificationMgr.Sington().ShowText("Battle_InsufficientScoutGold_Ntfctn");
            }
        }
        void _OnClickScoutButton()
        {
            // Arms the gate in UIHandleEvent so the next incoming event is processed.
            mCanUpdateSeverData = true;
            BattleMgr.Sington().BattleMode = EnumBattleMode.BATTLE_MODE_PVP;
            BattleMgr.Sington().StageId = 0;
            BattleInfoModel.Sington().isRevengeBattle = false;
            SendMsgMgr.Sington().SendPvpMatch(1);
            BattleInfoModel.Sington().staminaCostInThisBattle = 0;
        }

        void OnClickCloseButton()
        {
            PlayAnimation("UIMatchmakingView_OnClose", Hide);
        }

        public override void UIHandleEvent(EventDef ev, LogicEvent le)
        {
            // While the flag is false, the event is ignored entirely, base handling included. Any
            // event that passes clears the flag, so one arming admits one event, whatever its
            // type.
            if (!mCanUpdateSeverData) return;
            base.UIHandleEvent(ev, le);
            mCanUpdateSeverData = false;
            // Only a PVP_STATUS_RESPONSE with IntParam0 of 0 ends data loading; any other result
            // leaves EndNetData uncalled.
            if (ev == EventDef.PVP_STATUS_RESPONSE && 0 == le.IntParam0)
            {
                EndInitData();
            }
        }
    }
    #endregion UIMatchmakingHandler
}
