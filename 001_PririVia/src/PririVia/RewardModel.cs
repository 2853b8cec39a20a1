/*
 * Holds the reward results of the last finished battle in one shared instance that is created on
 * first use. Each public RefreshGameRewardInfoModelBy… entry point first copies the score and star
 * bits from a server end-of-battle message. It then passes the message's reward part to the
 * private RefreshGameRewardInfoModel, which fills in gold, grog, the three chest slots and the
 * reward ship list. StarMark is a separate per-star flag array, set through ClearRewardStar and
 * SetRewardStar and not touched by any refresh.
 */
using System;
using System.Collections.Generic;
using pxprotocol;
using static pxprotocol.Server;

namespace PririVia
{
    /// <summary>
    /// 游戏结算奖励信息的模型
    /// </summary>
    public class RewardModel
    {
        #region Protected Attribute

        private float mBloodRate;
        private UInt32 mPlayerExp;
        private UInt32 mGold;
        private UInt32 mGorg;
        private UInt32 mScore; // 得分
        /// <summary>
        /// Bits 0, 1 and 2 each decide whether one of the three chest fields is filled. The default
        /// of 1 means bit 0 is set before any refresh has run.
        /// </summary>
        private uint mStar = 1; // 星级（按位）
        private bool mHighScore = false;
        private List<ShipProperty> mRewardShipList = new List<ShipProperty>(); // 额外附送的船只列表
        private UInt32 mSkillPoint;
        #endregion

        #region Public Attribute

        public List<ShipProperty> UnlockCharacterList = new List<ShipProperty>();
        public List<pxprotocol.Server.RewardAsHelperInfo.Reward> HelperRewardList;
        public List<Wisp> RewardWispList = new List<Wisp>();
        public List<UInt32> SeaShellList = new List<UInt32>(); // 星贝
        public List<UInt32> explorer_exp = new List<UInt32>(); // 船长升级经验
        public int HistoryMaxScore = 0; // 历史最高分

        public int[] StarMark = new int[3];
        public UInt32 DropGold = 0; //掉落的金币
        public UInt32 DropGrog = 0;
        public int DropPearl = 0; //掉落的珍珠
        public List<EventReward.EventObject> mEventObjeectList = new List<EventReward.EventObject>(); // 事件奖励

        public ServerReward.Ship mUnlockShipInfo;
        public ServerReward.Objective ChestData1, ChestData2, ChestData3;
        #endregion

        public RewardModel()
        { }
        #region Properties

        public bool HighScore
        {
            set { mHighScore = value; }
            get { return mHighScore; }
        }

        public bool IsStageReward { get; set; }

        public uint Star
        {
            get { return mStar; }
            set { mStar = value; }
        }

        public float BloodRate
        {
            get { return mBloodRate; }
            set { mBloodRate = value; }
        }

        public uint PlayerExp
        {
            set { mPlayerExp = value; }
            get { return mPlayerExp; }
        }

        public uint Gold
        {
            set { mGold = value; }
            get { return mGold; }
        }

        public uint Gorg
        {
            set { mGorg = value; }
            get { return mGorg; }
        }

        public uint Score
        {
            set { mScore = value; }
            get { return mScore; }
        }

        public uint SkillPoint
        {
            set { mSkillPoint = value; }
            get { return mSkillPoint; }
        }

        public List<ShipProperty> RewardShipList
        {
            set { mRewardShipList = value; }
            get { return mRewardShipList; }
        }

        #endregion

        private static RewardModel mRewardModel = null;

        /// <summary>
        /// Creates the instance on the first call and returns that same one on every later call;
        /// there is no locking around the check.
        /// </summary>
        public static RewardModel Sington()
        {
            if (mRewardModel == null)
            {
                mRewardModel = new RewardModel();
            }
            return mRewardModel;
        }

        /// <summary>
        /// 刷新关卡和活动的结算数据
        /// </summary>
        private void RefreshGameRewardInfoModel(ServerReward serverReward)
        {
            if (null == serverReward)
                return;
            mUnlockShipInfo = serverReward.ship;
            mGold = serverReward.gold;
            mSkillPoint = serverReward.grog;
            mGorg = serverReward.grog;

            ChestData1 = null;
            ChestData2 = null;
            ChestData3 = null;
            // All three chests were reset just above, so only bits that are set fill a slot. For
            // example, star bits 5 (binary 101) fill ChestData1 and ChestData3 and leave
            // ChestData2 null.
            if ((mStar & 1u) != 0)
                ChestData1 = serverReward.obj_1;

            if ((mStar & 2u) != 0)
                ChestData2 = serverReward.obj_2;

            if ((mStar & 4u) != 0)
                ChestData3 = serverReward.obj_3;

            explorer_exp = serverReward.explorer_exp;
            // The list is cleared on every refresh, so reward ships never carry over from one
            // battle to the next; the pearl entry below is the only one added here.
            RewardShipList.Clear();
            DropPearl = (int)serverReward.pearl;
            // A pearl drop becomes one ShipProperty entry whose Level holds the pearl count, so 3
            // pearls give Level 3. Zero pearls add nothing.
            if (1 <= DropPearl)
            {
                ShipProperty sprop = new ShipProperty();
                sprop.ShipQuality = 1;
                sprop.Level = (uint)DropPearl;
                sprop.Icon = 10402;
                RewardShipList.Add(sprop);
            }
        }

        /// <summary>
        /// 刷新游戏结算所有数据信息包括胜利失败，星级
        /// </summary>
        public void RefreshGameRewardInfoModelByStageEnd(pxprotocol.Server.StageEnd end)
        {
            // Needs both the message and its result. Unlike the event and PVP paths, this path
            // also records the high-score flag.
            if (null == end || null == end.result)
                return;

            mScore = end.result.score;
            mStar = end.result.star_rate;
            mHighScore = end.result.is_highest_score;
            RefreshGameRewardInfoModel(end.reward);
            // Runs only after the rewards are stored: it notifies the guide manager, then empties
            // the monster id list kept in BattleMgr's BattleGameReward.
            GuideMgr.Sington().SendGuideSyncInGetReward();

            BattleMgr.Sington().BattleGameReward.monster_ids.Clear();
        }
        /// <summary>
        /// 刷新游戏结算所有数据信息包括胜利失败，星级
        /// </summary>
        public void RefreshGameRewardInfoModelByEventEnd(pxprotocol.Server.EventEnd end)
        {
            if (null == end)
                return;

            // If result is null, nothing is updated, including the reward, and the score and star
            // bits from the previous battle stay in place.
            if (null != end.result)
            {
                mScore = end.result.score;
                mStar = end.result.star_rate;
                RefreshGameRewardInfoModel(end.reward);
            }
        }
        /// <summary>
        /// 刷新PVP游戏结算所有数据信息包括胜利失败，星级(PVP：只有星级，)
        /// </summary>
        public void RefreshGameRewardInfoModelByRevengeEnd(pxprotocol.Server.PVPRevengeEnd end)
        {
            // PVP messages carry only star bits, so mScore and mHighScore keep whatever the
            // previous refresh left in them.
            if (null == end || null == end.reward)
                return;
            mStar = end.star_rate;
            RefreshGameRewardInfoModel(end.reward);
        }

        public void RefreshGameRewardInfoModelByPvpEnd(pxprotocol.Server.PVPEnd end)
        {
            if (null == end || null == end.reward)
                return;
            mStar = end.star_rate;
            RefreshGameRewardInfoModel(end.reward);
        }

        public void ClearRewardStar()
        {
            for (int n = 0; n < StarMark.Length; n++)
                StarMark[n] = 0;
        }

        /// <summary>
        /// index counts from 1: values 1..3 mark StarMark[0..2], and any other value, including 0,
        /// is ignored.
        /// </summary>
        public void SetRewardStar(int index)
        {
            if (1 <= index && 3 >= index)
                StarMark[index - 1] = 1;
        }
    };

}
