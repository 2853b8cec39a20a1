/*
 * Collects drop and pickup settings for the current battle on a shared instance. Refresh loads
 * preset pickups and event gem drops, and SetStageAllDropsInfo loads stage gem and pickup drops.
 * Headquarter coin drop parameters come from either the PvP template or the stage template. Each
 * method reads the begin type from BattleInfoModel and the stage id from BattleMgr where it needs
 * them.
 */
namespace PririVia
{
    using pxtemplate;
    using System.Collections.Generic;

    internal class PickupsModel
    {
        private List<PickupGeneralTemplate> mPickupsList;
        /// <summary>
        /// The five headquarter coin fields are written by both RefreshPvpBaseDropCoinInfo and
        /// SetStageAllDropsInfo, so they hold whichever ran last; until one of them runs they are
        /// 0.
        /// </summary>
        public int baseDropCoinRandomMax;
        public int baseDropCoinRandomMin;
        public float baseDropCoinPossibility;
        public uint baseDropCoinValuePerCoin;
        public int baseMaxDropCoinNumber;
        public EventData currEvent;
        public List<EventTemplate.DropGem> eventGemsList;
        public List<EventWaveTemplate.DropPickup> eventWaveNormalDropsList;
        public List<EventWaveTemplate.DropGemProbability> eventWaveGemsList;
        public List<StageTemplate.DropGem> stageGemsList;
        public List<StageTemplate.DropPickup> stageNormalDropsList;

        public PickupsModel()
        {
        }

        /// <summary>
        /// Both lists are nulled before loading, so begin types other than stage, test level and
        /// event leave them null. Only event battles take drop_gems from the event template; stage
        /// battles never set eventGemsList.
        /// </summary>
        public void Refresh()
        {
            this.mPickupsList = null;
            this.eventGemsList = null;
            uint stageId = BattleMgr.Sington().StageId;
            if ((BattleInfoModel.Sington().battleBeginType == EnumBattleBeginType.BATTLE_BGEIN_TYPE_STAGE) || (BattleInfoModel.Sington().battleBeginType == EnumBattleBeginType.BATTLE_BEGIN_TYPE_TESTLEVEL))
            {
                this.mPickupsList = TemplateInfoModel.Sington().GetStagePresetPickupTemplate(stageId);
            }
            else if (BattleInfoModel.Sington().battleBeginType == EnumBattleBeginType.BATTLE_BEGIN_TYPE_EVENT)
            {
                this.mPickupsList = TemplateInfoModel.Sington().GetEventPresetPickupTemplate(stageId);
                EventTemplate eventTemplate = TemplateInfoModel.Sington().GetEventTemplate(stageId);
                if (eventTemplate != null)
                {
                    this.eventGemsList = eventTemplate.drop_gems;
                }
            }
        }

        /// <summary>
        /// With no PvP template, the coin fields keep their previous values. The count and random
        /// range values are cast to int.
        /// </summary>
        public void RefreshPvpBaseDropCoinInfo()
        {
            PvpHeadquarterDropTemplate mPvpHeadquarterDropTemplate = TemplateInfoModel.Sington().mPvpHeadquarterDropTemplate;
            if (mPvpHeadquarterDropTemplate != null)
            {
                this.baseMaxDropCoinNumber = (int)mPvpHeadquarterDropTemplate.headquarter_drop_coin_max;
                this.baseDropCoinRandomMin = (int)mPvpHeadquarterDropTemplate.amount_drop_coin_random_min;
                this.baseDropCoinRandomMax = (int)mPvpHeadquarterDropTemplate.amount_drop_coin_random_max;
                this.baseDropCoinValuePerCoin = mPvpHeadquarterDropTemplate.gold_value_per_coin;
                this.baseDropCoinPossibility = mPvpHeadquarterDropTemplate.percentage_drop_per_hit;
            }
        }

        /// <summary>
        /// Only stage and test level battles fill the stage lists; every other begin type leaves
        /// them null. The coin fields are overwritten only when the stage template has
        /// headquarter_destroy data; otherwise they keep earlier values.
        /// </summary>
        public void SetStageAllDropsInfo()
        {
            this.stageGemsList = null;
            this.stageNormalDropsList = null;
            if ((BattleInfoModel.Sington().battleBeginType == EnumBattleBeginType.BATTLE_BGEIN_TYPE_STAGE) || (BattleInfoModel.Sington().battleBeginType == EnumBattleBeginType.BATTLE_BEGIN_TYPE_TESTLEVEL))
            {
                uint stageId = BattleMgr.Sington().StageId;
                StageTemplate template = TemplateInfoModel.Sington().GetStageTemplate(stageId);
                if (template != null)
                {
                    this.stageGemsList = template.drop_gems;
                    this.stageNormalDropsList = template.drop_pickups;
                    if (template.headquarter_destroy != null)
                    {
                        this.baseMaxDropCoinNumber = (int)template.headquarter_destroy.headquarter_drop_coin_max;
                        this.baseDropCoinRandomMin = (int)template.headquarter_destroy.amount_drop_coin_random_min;
                        this.baseDropCoinRandomMax = (int)template.headquarter_destroy.amount_drop_coin_random_max;
                        this.baseDropCoinValuePerCoin = template.headquarter_destroy.gold_value_per_coin;
                        this.baseDropCoinPossibility = template.headquarter_destroy.percentage_drop_per_hit;
                    }
                }
            }
        }

        private static PickupsModel mInstance = null;
        /// <summary>
        /// Creates the shared instance on the first call and returns it afterwards.
        /// </summary>
        public static PickupsModel Sington()
        {
            if (mInstance == null)
            {
                mInstance = new PickupsModel();
            }
            return mInstance;
        }

        /// <summary>
        /// The setter can replace the list loaded by Refresh, and the next Refresh overwrites it
        /// again.
        /// </summary>
        public List<PickupGeneralTemplate> PickupsList
        {
            get
            {
                return this.mPickupsList;
            }
            set
            {
                this.mPickupsList = value;
            }
        }
    }
}
