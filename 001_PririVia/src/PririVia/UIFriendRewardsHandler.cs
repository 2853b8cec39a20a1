/*
 * Drives the friend-rewards view. Opening it first asks the server for helper-ship rewards. The
 * view finishes loading only when that reply succeeds with at least one reward; a failed or empty
 * reply instead fires the event that opens the harbor attack info dialog. The collect button sends
 * the receive-reward request. If a reward has type 1 and the role needs a monster slot, it first
 * offers a pearl purchase, and a confirmed purchase lets the next collect click go straight to the
 * request.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace PririVia
{
    class UIFriendRewardsHandler : GuiHandler
    {
        protected UIFriendRewardsControl mFriendRewardsControl;
        /// <summary>
        /// Set when a BUY_MONSTER_SLOT_CALL_BACK event arrives. The next collect click then sends
        /// the reward request without checking slots again, and every collect path clears it
        /// afterwards.
        /// </summary>
        private bool mBuyMonsterSlotSuccess;

        public UIFriendRewardsHandler() : base()
        {
            mGuiName = FrameDefine.UIFriendRewardsView;
        }

        public override void StartNetData()
        {
            base.StartNetData();
            // Loading is completed later: UIHandleEvent calls EndInitData once
            // HELPER_SHIP_REWARD_RESPONSE reports success with a non-empty list.
            SendMsgMgr.Sington().SendGetHelperShipReward();
        }

        private void EndInitData()
        {
            EndNetData();
        }

        public override void OnOpenFrame()
        {
            base.OnOpenFrame();
            InitView();
            PlayAnimation("UIFriendRewardsView_OnLoad");
        }

        void InitView()
        {
            // Reads the counters and reward list that the reward response left in
            // FriendRewardModel, so it relies on that response having arrived before the frame
            // opens.
            mFriendRewardsControl = mFrame.GameObject.GetComponent<UIFriendRewardsControl>();
            if(mFriendRewardsControl != null)
            {
                mFriendRewardsControl._OnClickFriendRewardCollectButtonCallBack = OnClickFriendRewardCollectButtonCallBack;

                uint currFriend = FriendRewardModel.Sington().currFriend;
                uint allFriend = FriendRewardModel.Sington().allFriend;
                uint currAllies = FriendRewardModel.Sington().currAllies;
                uint allAllies = FriendRewardModel.Sington().allAllies;
                List<FriendRewardData> dataList = FriendRewardModel.Sington().PFriendRewardDataList;
                mFriendRewardsControl.InitData(dataList, currFriend, allFriend, currAllies, allAllies);
            }
        }

        void OnClickFriendRewardCollectButtonCallBack(GameObject obj)
        {
            bool hasMonster = false;
            List<FriendRewardData> dataList = FriendRewardModel.Sington().PFriendRewardDataList;
            // A reward of type 1 is treated as a monster, and finding one is enough to need the
            // slot check, so the scan stops at the first match.
            foreach (FriendRewardData data in dataList)
            {
                if (data.mRewardType == 1u)
                {
                    hasMonster = true;
                    break;
                }
            }
            // A slot bought since the last click skips the purchase prompt and collects at once.
            if(mBuyMonsterSlotSuccess)
            {
                SendMsgMgr.Sington().SendRecieveRewardAsHelper();
                mBuyMonsterSlotSuccess = false;
                return;
            }
            // Without a monster reward, or with free slots, the request goes out directly;
            // otherwise the player must buy a slot first and click collect again.
            if (hasMonster && RoleModel.Sington().NeedBuyMonsterSlot())
            {
                string title = StringManager.Sington().GetUIString("REWARD_D_BUY_MONS_SLOT_TITLE");
                string msg = StringManager.Sington().GetUIString("REWARD_D_BUY_MONS_SLOT_CENTER");
                string button = StringManager.Sington().GetUIString("REWARD_D_BUY_MONS_SLOT_BUTTON");
                UIMonetiaztionViewHandler.OpenRestorePearlDialog(title, msg, button, RoleNeedBuyMonsterSlotCallBack, MoneyType.PEARL);
            }
            else
            {
                SendMsgMgr.Sington().SendRecieveRewardAsHelper();

            }
            mBuyMonsterSlotSuccess = false;
        }

        /// <summary>
        /// A dialog result containing "close" cancels. Otherwise the slot is bought only when its
        /// cost is strictly below the pearls held: cost 50 with 51 pearls buys, but cost 50 with 50
        /// pearls shows the not-enough dialog instead.
        /// </summary>
        void RoleNeedBuyMonsterSlotCallBack(string msg)
        {
            if (msg.Contains("close"))
            {
                return;
            }
            if (SystemInfoModel.Sington().buyMonsterSlotCost < RoleModel.Sington().Pearl)
            {
                SendMsgMgr.Sington().SendBuyMonsterSlot();
                UIManager.Instance.HideView(FrameDefine.UIMonetiaztionView, "UIMonetiaztionView_OnUnload");

            }
            else
            {
                string title = StringManager.Sington().GetUIString("REWARD_D_GOLD_TITLE");
                string msg1 = StringManager.Sington().GetUIString("REWARD_D_GOLD_CENTER");
                string button = StringManager.Sington().GetUIString("REWARD_D_GOLD_BUTTON");
                UIProptDialogHandler.OpenDialog(msg1, title, null, button);
            }

        }

        public override void UIHandleEvent(EventDef ev, LogicEvent le)
        {
            base.UIHandleEvent(ev, le);
            if (ev == EventDef.HELPER_SHIP_REWARD_RESPONSE)
            {
                // IntParam0 of 0 marks success. An empty reward list gets the same treatment as an
                // error: EndInitData is never called and the attack info dialog opens instead.
                if (le.IntParam0 == 0)
                {
                    List<FriendRewardData> dataList = FriendRewardModel.Sington().PFriendRewardDataList;
                    if (dataList.Count >= 1)
                    {
                        EndInitData();
                    }
                    else
                    {
                        EventMgr.Sington().FireEvent(EventDef.OPEN_HARBOR_ATTACTED_INFO_DIALOG);
                    }
                }
                else
                {
                    EventMgr.Sington().FireEvent(EventDef.OPEN_HARBOR_ATTACTED_INFO_DIALOG);
                }
            }
            else if (ev == EventDef.RECIEVE_REWARD_AS_HELPER_MSG)
            {
                if (le.IntParam0 == 0)
                {
                    // A successful collect closes this view and hands the flow on to the attack
                    // info dialog; a failed collect leaves the view open.
                    UIManager.Instance.HideView(FrameDefine.UIFriendRewardsView, "UIFriendRewardsView_OnUnload");
                    EventMgr.Sington().FireEvent(EventDef.OPEN_HARBOR_ATTACTED_INFO_DIALOG);
                }
            }
            else if (ev == EventDef.BUY_MONSTER_SLOT_CALL_BACK)
            {
                mBuyMonsterSlotSuccess = true;
            }
        }

        public override void BindListener()
        {
            base.BindListener();
            RegisterEvent(EventDef.HELPER_SHIP_REWARD_RESPONSE);
            RegisterEvent(EventDef.RECIEVE_REWARD_AS_HELPER_MSG);
        }

        public override void UnBindListener()
        {
            base.UnBindListener();
            UnRegisterEvent(EventDef.HELPER_SHIP_REWARD_RESPONSE);
            UnRegisterEvent(EventDef.RECIEVE_REWARD_AS_HELPER_MSG);
        }
    }
}
