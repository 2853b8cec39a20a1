/*
 * Offers the player a choice to resume a battle for a pearl cost or to give up. Resume checks the
 * pearl balance. Below 10 it shows a prompt whose only button leads to the pearl shop. Otherwise
 * it opens a cost confirmation for 10 pearls and, once that is confirmed, sends a buy-resume
 * request for the current stage. The server reply arrives as BUY_RESUME_STAGE_CALL_BACK, and only
 * a zero result resumes the battle and closes the view.
 */
using ProtoBuf;
using UnityEngine;

namespace PririVia
{
    class UIResumeGameHandler : GuiHandler
    {
        public UIResumeGameHandler()
        {
            mGuiName = FrameDefine.UIResumeGame;
        }

        public override void StartNetData()
        {
            base.StartNetData();
            EndNetData();
        }

        public override void OnOpenFrame()
        {
            base.OnOpenFrame();

            FireGui.FireButton rbtn = mFrame.MakeButton("resume_battle_btn");
            rbtn.RegClickHandler(RequestResumeBattle);

            FireGui.FireButton gbtn = mFrame.MakeButton("give_up_btn");
            gbtn.RegClickHandler(GiveUpResumeBattle);

            FireGui.FireLabel lbl = mFrame.MakeLabel("resume_battle_notice");
            if (lbl != null)
            {
                lbl.SetText(StringManager.Sington().GetUIString("RESUME_GAME_UI_DESC"));
            }

            lbl = mFrame.MakeLabel("resume_battle_price");
            if (lbl != null)
            {
                lbl.SetText(StringManager.Sington().GetUIString("RESUME_GAME_UI_CONFIRM"));
            }

            lbl = mFrame.MakeLabel("give_up_label");
            if (lbl != null)
            {
                lbl.SetText(StringManager.Sington().GetUIString("RESUME_GAME_UI_CANCEL"));
            }

            PlayAnimation("UIResumeGameView_OnLoad");
        }

        void RequestResumeBattle()
        {

            // 10 matches the price passed to the cost dialog below. For example, with 7 pearls the
            // player is pointed to the shop instead of being shown the charge.
            if (RoleModel.Sington().Pearl < 10)
            {
                string title = StringManager.Sington().GetUIString("ADVENTRUE_D_PEARLS_TITLE");
                string msg = StringManager.Sington().GetUIString("ADVENTRUE_D_PEARLS_CENTER");

                // A left title of "Enter" with an empty right title gives a single-button dialog.
                // Pressing the button returns "Enter"; closing returns an empty string.
                UIProptDialogHandler.OpenDialog(msg,
                                                    title,
                                                    OnDialogButtonCallBack,
                                                    "Enter",
                                                    string.Empty);
            }
            else
            {
                UIMonetiaztionViewHandler.OpenWillCostPearlDialog(10, OpenWillCostPearlDialogCallBack, MoneyType.PEARL);
            }

        }

        /// <summary>
        /// The cost dialog is hidden whatever the answer. The purchase is sent only for a non-empty
        /// reply that does not contain "close", so dismissing the dialog sends nothing.
        /// </summary>
        void OpenWillCostPearlDialogCallBack(string text)
        {
            UIManager.Instance.HideView(FrameDefine.UIMonetiaztionView, "UIMonetiaztionView_OnUnload");

            if (text != string.Empty && !text.Contains("close"))
            {
                SendMsgMgr.Sington().SendBuyResumeStage(BattleMgr.Sington().StageId);
            }
        }

        /// <summary>
        /// Any non-empty reply means the Enter button was pressed; a close yields an empty string
        /// and does nothing.
        /// </summary>
        void OnDialogButtonCallBack(string msg)
        {
            if (msg != string.Empty)
            {
                UIShopViewHandler.OpenShopView(ShopItemType.ITEM_PEARL_VIEW);
            }
            
        }

        /// <summary>
        /// The give-up goes to BattleMgr at once; only the hide waits for the animation.
        /// </summary>
        void GiveUpResumeBattle()
        {
            PlayAnimation("UIResumeGameView_OnUnload", Hide);
            BattleMgr.Sington().GiveUpResumeBattle();
        }

        public override void BindListener()
        {
            base.BindListener();
            // The reply is handled only while listeners are bound; UnBindListener drops the
            // registration.
            RegisterEvent(EventDef.BUY_RESUME_STAGE_CALL_BACK);

        }
        public override void UnBindListener()
        {
            base.UnBindListener();
            UnRegisterEvent(EventDef.BUY_RESUME_STAGE_CALL_BACK);
        }

        public override void HandleEvent(EventDef ev, LogicEvent le)
        {
            base.HandleEvent(ev, le);

            if (ev == EventDef.BUY_RESUME_STAGE_CALL_BACK)
            {
                // IntParam0 of 0 means success. Any other value only logs, leaving the view open
                // so the player can retry or give up.
                if (le.IntParam0 == 0)
                {
                    BattleMgr.Sington().ResumeBattle();
                    PlayAnimation("UIResumeGameView_OnUnload", Hide);
                }
                else
                {
                    Log.Add("Resume Game Failed");
                }
            }
        }
    }
}
