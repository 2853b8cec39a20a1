/*
 * Turns a RewardAsHelperInfo message into display records and gold totals for rewards earned by
 * helping others, kept on a shared instance. Each refresh resets the totals and the record list
 * before rebuilding them.
 */
namespace PririVia
{
    using pxprotocol;
    using static pxprotocol.Server;
    using System.Collections.Generic;

    internal class FriendRewardModel
    {
        public uint currFriend = 0;
        public uint currAllies = 0;
        public uint helperRewardGold = 0;
        public uint friendGoldReward = 0;
        public uint otherGoldReward = 0;
        /// <summary>
        /// allFriend and allAllies start at 6 and 2, and this class never changes them.
        /// </summary>
        public uint allFriend = 6;
        public uint allAllies = 2;
        public List<FriendRewardData> PFriendRewardDataList = new List<FriendRewardData>();

        public FriendRewardModel()
        {
        }

        /// <summary>
        /// Null input changes nothing. The cooldown goes to DebugMgr. helperRewardGold sums only
        /// rewards with reward_type 2, while friendGoldReward and otherGoldReward split gold by
        /// helpee type, and only when helpee and friend_ui are present.
        /// </summary>
        public void RefreshRecieveRewardAsHelperInfo(RewardAsHelperInfo rewards)
        {
            if (rewards != null)
            {
                DebugMgr.Sington().coolDownSeconds = rewards.cooldown;
                this.currFriend = rewards.friend_count;
                this.currAllies = rewards.ally_count;
                this.helperRewardGold = 0;
                this.friendGoldReward = 0;
                this.otherGoldReward = 0;
                this.PFriendRewardDataList.Clear();
                foreach (RewardAsHelperInfo.Reward reward in rewards.rewards)
                {
                    if ((reward != null) && (reward.reward_type == 2))
                    {
                        this.helperRewardGold += reward.gold;
                    }
                    FriendRewardData item = new FriendRewardData();
                    item.mGold = reward.gold;
                    item.mTime = reward.time;
                    item.mRewardType = reward.reward_type;
                    if ((reward.helpee != null) && (reward.helpee.friend_ui != null))
                    {
                        if (reward.helpee.type == Helper.HelperType.kFriend)
                        {
                            item.mHelperType = 1;
                            this.friendGoldReward += reward.gold;
                        }
                        else
                        {
                            item.mHelperType = 0;
                            this.otherGoldReward += reward.gold;
                        }
                        item.name = reward.helpee.friend_ui.nickname;
                        item.level = reward.helpee.friend_ui.base_level;
                        item.mCaptainArtId = reward.helpee.friend_ui.captain_icon;
                        item.mCaptainLevel = reward.helpee.friend_ui.captain_level;
                        item.mCaptainQuality = reward.helpee.friend_ui.captain_quality;
                    }
                    if (reward.treasure_ships != null)
                    {
                        // mOtherLevel ends as the count of treasure ship entries, nulls included,
                        // and mOtherArtId is the icon of the last non-null ship. For ships A,
                        // null, B, that gives 3 and B's icon; an empty list gives 0 and no art.
                        uint index = 0;
                        foreach (pxprotocol.Ship ship in reward.treasure_ships)
                        {
                            if (ship != null)
                            {
                                item.mOtherArtId = TemplateInfoModel.Sington().GetShipIcon(ship.tid, ship.level);
                                item.mOtherQuality = 1;
                            }
                            index++;
                        }
                        item.mOtherLevel = index;
                    }
                    this.PFriendRewardDataList.Add(item);
                }
            }
        }

        private static FriendRewardModel mFriendRewardModel = null;
        /// <summary>
        /// Creates the shared instance on the first call and returns it afterwards.
        /// </summary>
        public static FriendRewardModel Sington()
        {
            if (mFriendRewardModel == null)
            {
                mFriendRewardModel = new FriendRewardModel();
            }
            return mFriendRewardModel;
        }
    }
}
