/*
 * Works out how much gold and grog the player can take in a PVP battle and turns damage to storage
 * buildings into pickups. OnPvpDataReceived stores the server's building list and drop templates,
 * clears the per-building table and sets the capped limits. ReCaculateStealAmount then fills
 * resBuildingFactor with each bank's or deposit's scaled share and counts those buildings.
 * OnBuildingHpLosed reads that table on every hit, spawns pickups and lowers the matching
 * remaining limit. Once the count for a kind reaches zero, it drops whatever is left in one
 * pickup. Every change to either limit also writes a snapshot to the replay stream.
 */
using System;
using System.Collections.Generic;
using static pxprotocol.Battle;
using UnityEngine;
namespace PririVia
{
    class PVPRewardMgr : EventHandler
    {
        /// <summary>
        /// Loot record for one storage building. factor is what it may yield after cap scaling,
        /// ugcType and ugcId copy its type and sid, and pickedNum sums what hits have already
        /// dropped so a kill releases only the rest.
        /// </summary>
        public class ResultBuilding
        {
            public uint factor;
            public uint ugcType;
            public uint ugcId;
            public uint pickedNum;
        }
        /// <summary>
        /// Created on first call and never replaced, so one instance serves every battle and
        /// OnPvpDataReceived must clear per-battle state.
        /// </summary>
        private static PVPRewardMgr mSington = null;
        public static PVPRewardMgr Sington()
        {
            if (mSington == null)
            {
                mSington = new PVPRewardMgr();
            }
            return mSington;
        }
        /// <summary>
        /// Keyed by building sid and filled with Add, which throws on a duplicate key, so the table
        /// must be cleared before each refill.
        /// </summary>
        public Dictionary<uint, ResultBuilding> resBuildingFactor = new Dictionary<uint, ResultBuilding>();
        List<pxtemplate.PvpRewardTemplate> rewardsList;
        /// <summary>
        /// Server building records for the current battle, set by OnPvpDataReceived and read by
        /// every later step, so nothing here can run before that call.
        /// </summary>
        List<pxprotocol.BattleBuildingGenerator> battleBuildingInfo;

        /// <summary>
        /// After CalculateMaxResourceCanSteal these hold uncapped sums, but after
        /// ReCaculateStealAmount they hold the capped values, so their meaning depends on which ran
        /// last.
        /// </summary>
        public int totalGrog;
        public int totalGold;

        private int mMaxGrogCanSteal = 0;
        public int GetMaxGrogCanSteal()
        {
            return mMaxGrogCanSteal;
        }
        public void SetMaxGrogCanSteal(int data)
        {
            mMaxGrogCanSteal = data;
            // Stores the new value first, then snapshots both limits and the battle's picked gold
            // and grog, so a replay can rebuild the running totals after every change.
            ReplayEventGoldGrog eventData = new ReplayEventGoldGrog(Sington().GetMaxGoldCanSteal(),Sington().GetMaxGrogCanSteal(),(int)BattleMgr.Sington().GamePickGold,(int)BattleMgr.Sington().GamePickGrog);
            ReplayStreamRecord.Instance().Add(ReplayStreamRecord.Instance().specialClientID, eventData);
        }

        private int mMaxGoldCanSteal = 0;
        public int GetMaxGoldCanSteal()
        {
            return mMaxGoldCanSteal;
        }
        public void SetMaxGoldCanSteal(int data)
        {
            mMaxGoldCanSteal = data;
            // Same snapshot as the grog setter, taken after the gold value is stored so it reports
            // the new limit.
            ReplayEventGoldGrog eventData = new ReplayEventGoldGrog(Sington().GetMaxGoldCanSteal(), Sington().GetMaxGrogCanSteal(), (int)BattleMgr.Sington().GamePickGold, (int)BattleMgr.Sington().GamePickGrog);
            ReplayStreamRecord.Instance().Add(ReplayStreamRecord.Instance().specialClientID, eventData);
        }
        /// <summary>
        /// Banks and deposits still standing: recounted by ReCaculateStealAmount and lowered on
        /// each kill. They start at 0.
        /// </summary>
        private int mGoldBuildingNumber = 0;
        private int mGrogBuildingNumber = 0;
        public void OnPvpDataReceived(PVPType data)
        {
            battleBuildingInfo = data.building_generators;
            // The drop rows (pvp_rewards.pb) OnBuildingHpLosed reads.
            rewardsList = (LoadTemplateMgr.Instance().Load(typeof(pxtemplate.PvpRewardTemplateList)) as pxtemplate.PvpRewardTemplateList).pvp_reward_templates;
            // Clearing here lets ReCaculateStealAmount Add every sid again without a duplicate-key
            // exception.
            resBuildingFactor.Clear();
            // Runs after the list and templates are stored because it reads battleBuildingInfo.
            // Outside PVP mode it returns at once and the limits keep their old values.
            CalculateMaxResourceCanSteal();
        }

        void CalculateMaxResourceCanSteal()
        {
            if (BattleMgr.Sington().BattleMode != EnumBattleMode.BATTLE_MODE_PVP)
            {
                return;
            }
            totalGrog = 0;
            totalGold = 0;
            // The caps are compared directly with summed amounts, so despite the variable names
            // they act as absolute limits.
            int maxGrogCanStealPercentage = (int)BattleBuildingsModel.Sington().pvpGrogStealCap;
            int maxGoldCanStealPercentage = (int)BattleBuildingsModel.Sington().pvpGoldStealCap;
            for (int i = 0; i < battleBuildingInfo.Count; ++i)
            {
                pxprotocol.BattleBuildingGenerator bdg = battleBuildingInfo[i];
                if (bdg.ugc_type == (uint)UGCType.UGC_DEPOSIT_MID || bdg.ugc_type == (uint)UGCType.UGC_DEPOSIT_UPPER)
                {
                    // Each building adds store times its stealable fraction, truncated per
                    // building: a deposit of 800 at 0.5 and one of 500 at 0.25 add 400 + 125 =
                    // 525.
                    totalGrog += (int)((float)bdg.store * bdg.available_to_steal);
                }
                if (bdg.ugc_type == (uint)UGCType.UGC_BANK_MID || bdg.ugc_type == (uint)UGCType.UGC_BANK_UPPER)
                {
                    totalGold += (int)((float)bdg.store * bdg.available_to_steal);
                }
            }
            // Each limit is the smaller of total and cap, so 525 against a cap of 300 gives 300.
            // Gold is set first, so its replay event still carries the previous grog limit.
            SetMaxGoldCanSteal(totalGold < maxGoldCanStealPercentage ? totalGold : maxGoldCanStealPercentage);
            SetMaxGrogCanSteal(totalGrog < maxGrogCanStealPercentage ? totalGrog : maxGrogCanStealPercentage);
        }
        //中先计算流出去了多少资源，动态调整能获得的总资源
        public void ReCaculateStealAmount(List<MonsterController> resources)
        {
            if (BattleMgr.Sington().BattleMode != EnumBattleMode.BATTLE_MODE_PVP)
            {
                return;
            }
            // Counts restart from zero, so each run recounts every bank and deposit in
            // battleBuildingInfo.
            mGoldBuildingNumber = 0;
            mGrogBuildingNumber = 0;
            totalGrog = 0;
            totalGold = 0;
            int maxGrogCanStealPercentage = (int)BattleBuildingsModel.Sington().pvpGrogStealCap;
            int maxGoldCanStealPercentage = (int)BattleBuildingsModel.Sington().pvpGoldStealCap;
            for (int i = 0; i < battleBuildingInfo.Count; ++i)
            {
                pxprotocol.BattleBuildingGenerator bdg = battleBuildingInfo[i];
                if (bdg.ugc_type == (uint)UGCType.UGC_DEPOSIT_MID || bdg.ugc_type == (uint)UGCType.UGC_DEPOSIT_UPPER)
                {
                    totalGrog += (int)((float)bdg.store * bdg.available_to_steal);
                    mGrogBuildingNumber++;
                }
                if (bdg.ugc_type == (uint)UGCType.UGC_BANK_MID || bdg.ugc_type == (uint)UGCType.UGC_BANK_UPPER)
                {
                    totalGold += (int)((float)bdg.store * bdg.available_to_steal);
                    mGoldBuildingNumber++;
                }
            }
            float grogFactor = 1;
            float goldFactor = 1;
            // When the sum exceeds the cap, every building of that kind is scaled by cap/total and
            // the total becomes the cap; otherwise the factor stays 1. Gold of 525 against a cap
            // of 300 gives 300/525 ≈ 0.571.
            if (totalGold != 0 && totalGold > maxGoldCanStealPercentage)
            {
                goldFactor = (float)maxGoldCanStealPercentage / (float)totalGold;
                totalGold = maxGoldCanStealPercentage;
            }
            if (totalGrog != 0 && totalGrog > maxGrogCanStealPercentage)
            {
                grogFactor = (float)maxGrogCanStealPercentage / (float)totalGrog;
                totalGrog = maxGrogCanStealPercentage;
            }
            for (int i = 0; i < battleBuildingInfo.Count; ++i)
            {
                pxprotocol.BattleBuildingGenerator bdg = battleBuildingInfo[i];
                if (bdg.ugc_type == (uint)UGCType.UGC_DEPOSIT_MID || bdg.ugc_type == (uint)UGCType.UGC_DEPOSIT_UPPER)
                {
                    ResultBuilding resB = new ResultBuilding();
                    // Share is truncated to uint after scaling: with a factor of 0.571, shares of
                    // 400 and 125 become 228 and 71, or 299 in all, so truncation can leave the
                    // sum just under the cap.
                    resB.factor = (uint)(bdg.available_to_steal * (float)bdg.store * grogFactor);
                    resB.ugcType = bdg.ugc_type;
                    resB.ugcId = bdg.sid;
                    resB.pickedNum = 0;
                    // A second run without the clear in OnPvpDataReceived would throw here on the
                    // first repeated sid.
                    resBuildingFactor.Add(bdg.sid, resB);
                }
                if (bdg.ugc_type == (uint)UGCType.UGC_BANK_MID || bdg.ugc_type == (uint)UGCType.UGC_BANK_UPPER)
                {
                    ResultBuilding resB = new ResultBuilding();
                    resB.factor = (uint)(bdg.available_to_steal * (float)bdg.store * goldFactor);
                    resB.ugcType = bdg.ugc_type;
                    resB.ugcId = bdg.sid;
                    resB.pickedNum = 0;
                    resBuildingFactor.Add(bdg.sid, resB);
                }
            }
        }

        public void OnBuildingHpLosed(MonsterController mCtrl, float hpLosed)
        {
            if (BattleMgr.Sington().BattleMode != EnumBattleMode.BATTLE_MODE_PVP)
            {
                return;
            }
            if (mCtrl.BuildingType != (uint)UGCType.UGC_BANK_MID
             && mCtrl.BuildingType != (uint)UGCType.UGC_BANK_UPPER
             && mCtrl.BuildingType != (uint)UGCType.UGC_DEPOSIT_MID
             && mCtrl.BuildingType != (uint)UGCType.UGC_DEPOSIT_UPPER)
            {
                return;
            }
            // The template row is matched by building type and the server record by sid. If either
            // is missing, this hit drops nothing, including the leftover drops at the end.
            pxtemplate.PvpRewardTemplate pvpr = rewardsList.Find((temp) => { return temp.building_type == mCtrl.BuildingType; });
            pxprotocol.BattleBuildingGenerator bdg = battleBuildingInfo.Find((temp) => { return temp.sid == mCtrl.BattleProp.sid; });
            if (pvpr != null && bdg != null)
            {
                int numberOfDrops = 0;
                uint valueEachReward = 1;
                float factorNumFloat = 0;
                // A building with no table entry has factor 0, so hits on it yield no drops while
                // it stands.
                if (resBuildingFactor.ContainsKey(bdg.sid))
                {
                    factorNumFloat = resBuildingFactor[bdg.sid].factor;
                }
                // Fraction of max HP lost by this hit. When MaxHp is 0 the quotient is replaced by
                // 0, so such a building drops nothing from hits.
                float hpPct = hpLosed / mCtrl.Prop.MaxHp;
                if (mCtrl.Prop.MaxHp == 0)
                {
                    hpPct = 0;
                }
                if (mCtrl.BattleProp.Hp > 0)
                {
                    // Hits only drop the share left after the kill portion: factor 228,
                    // pct_to_drop 0.8, kill_reward 0.3 and a 10% hit give floor(228 × 0.5 × 0.1) =
                    // 11.
                    numberOfDrops = Mathf.FloorToInt(factorNumFloat * (pvpr.pct_to_drop - pvpr.kill_reward) * hpPct);
                    if (numberOfDrops == 0)//防止掉0
                    {
                        return;
                    }
                    if (numberOfDrops < pvpr.min_drop_mid)
                    {
                        valueEachReward = (uint)Mathf.FloorToInt(numberOfDrops / pvpr.min_drop_mid);
                        numberOfDrops = Mathf.FloorToInt(pvpr.min_drop_mid);
                    }
                    else if (numberOfDrops > pvpr.max_drop_mid)
                    {
                        // Above the maximum, the count is clamped and each pickup carries the
                        // integer ratio: 25 drops with a maximum of 10 become 10 pickups worth 2,
                        // so 20 of the 25 is counted.
                        valueEachReward = (uint)Mathf.FloorToInt(numberOfDrops / pvpr.max_drop_mid);
                        numberOfDrops = Mathf.FloorToInt(pvpr.max_drop_mid);
                    }
                    if (resBuildingFactor.ContainsKey(mCtrl.BattleProp.sid))
                    {
                        // pickedNum holds the value already dropped, so the kill can top this
                        // building up to its full factor.
                        resBuildingFactor[mCtrl.BattleProp.sid].pickedNum += (uint)(numberOfDrops * valueEachReward);
                    }
                }
                //hp <= 0 击杀建筑
                else if (mCtrl.BattleProp.Hp <= 0)
                {
                    // On the kill the building yields its kill_reward share, raised to whatever of
                    // its factor is still undropped: factor 228 gives 68, but after 40 picked the
                    // kill drops 228 − 40 = 188.
                    numberOfDrops = (int)(factorNumFloat * pvpr.kill_reward);
                    // Here the table is indexed directly, so the killed building's sid must be in
                    // resBuildingFactor or KeyNotFoundException is raised.
                    if (numberOfDrops + resBuildingFactor[mCtrl.BattleProp.sid].pickedNum < resBuildingFactor[mCtrl.BattleProp.sid].factor)
                    {
                        numberOfDrops = (int)(resBuildingFactor[mCtrl.BattleProp.sid].factor - resBuildingFactor[mCtrl.BattleProp.sid].pickedNum);
                    }
                    // Each kill lowers the standing count for its kind; at zero, the leftover drop
                    // below fires.
                    if (mCtrl.BuildingType == (uint)UGCType.UGC_BANK_MID || mCtrl.BuildingType == (uint)UGCType.UGC_BANK_UPPER)
                    {
                        mGoldBuildingNumber--;
                    }
                    else if (mCtrl.BuildingType == (uint)UGCType.UGC_DEPOSIT_MID || mCtrl.BuildingType == (uint)UGCType.UGC_DEPOSIT_UPPER)
                    {
                        mGrogBuildingNumber--;

                    }
                    // Kill drops pass through the same clamp with min_drop_kill and max_drop_kill:
                    // 188 drops with a maximum of 20 become 20 pickups worth 9.
                    if (numberOfDrops < pvpr.min_drop_kill)
                    {
                        valueEachReward = (uint)(numberOfDrops / pvpr.min_drop_kill);
                        numberOfDrops = (int)pvpr.min_drop_kill;
                    }
                    else if (numberOfDrops > pvpr.max_drop_kill)
                    {
                        valueEachReward = (uint)(numberOfDrops / pvpr.max_drop_kill);
                        numberOfDrops = (int)pvpr.max_drop_kill;
                    }
                    if (resBuildingFactor.ContainsKey(mCtrl.BattleProp.sid))
                    {
                        resBuildingFactor[mCtrl.BattleProp.sid].pickedNum += (uint)(numberOfDrops * valueEachReward);
                    }
                }
                pxtemplate.PickupTemplate pt = SystemInfoModel.Sington().GetPickupFromType(pvpr.reward_type);
                Vector3 centerPosition = mCtrl.GetPosition();
                string resPath = FireEngine.FireVersionFile.Sington().GetAssetByID(pt.model_3D);
                // valueEachReward starts at 1 and changes only in the clamps, so unclamped drops
                // each carry 1.
                if (valueEachReward != 0 && pt != null)
                {
                    // Each pickup lowers the matching remaining limit by its value, so one replay
                    // event is recorded per pickup.
                    for (int i = 0; i < numberOfDrops; i++)
                    {
                        PickUpController pCtrl = ActorCtrlMgr.Sington().CreatePickUpCtrl(resPath);
                        pCtrl.Type = pt.type;
                        pCtrl.Value = valueEachReward;
                        pCtrl.CanAbsorb = true;
                        pCtrl.Template = pt;
                        pCtrl.SurvivalSecond = 3000;
                        pCtrl.Template = pt;
                        // Scatter uses the building's sizeX when it has battle building info;
                        // otherwise it uses 10.
                        int mBuildingSize = 10;
                        if (mCtrl.IsBattleBuilding && null != mCtrl.BattleBuildingInfo)
                        {
                            mBuildingSize = mCtrl.BattleBuildingInfo.sizeX;
                        }
                        Vector3 dest = BattlePickup.Sington().GetRandomDropsSpawnPosition(centerPosition, mBuildingSize, true);
                        // The third argument grows per pickup (0.1, 0.2, …), while the leftover
                        // drops below use 0.5.
                        pCtrl.SetDestination(centerPosition, dest, (i + 1) * 0.1f);
                        if (pt.type == (uint)PickupType.PICKUP_TYPE_GOLD)
                        {
                            SetMaxGoldCanSteal(mMaxGoldCanSteal - (int)valueEachReward);
                        }
                        else if (pt.type == (uint)PickupType.PICKUP_TYPE_GROG)
                        {
                            SetMaxGrogCanSteal(mMaxGrogCanSteal - (int)valueEachReward);
                        }
                    }
                }
                //如果所有的仓库已经摧毁，则将max可偷的剩下的资源一次性掉落
                if (mGoldBuildingNumber <= 0 && mMaxGoldCanSteal > 0)
                {
                    // The whole remaining gold limit goes into one pickup, then the limit is
                    // zeroed so later hits do not repeat this drop.
                    PickUpController pCtrl = ActorCtrlMgr.Sington().CreatePickUpCtrl(resPath);
                    pCtrl.Type = pt.type;
                    pCtrl.Value = (uint)mMaxGoldCanSteal;
                    pCtrl.CanAbsorb = true;
                    pCtrl.Template = pt;
                    pCtrl.SurvivalSecond = 3000;
                    pCtrl.Template = pt;
                    int mBuildingSize = 10;
                    if (mCtrl.IsBattleBuilding && null != mCtrl.BattleBuildingInfo)
                    {
                        mBuildingSize = mCtrl.BattleBuildingInfo.sizeX;
                    }
                    Vector3 dest = BattlePickup.Sington().GetRandomDropsSpawnPosition(centerPosition, mBuildingSize, true);
                    pCtrl.SetDestination(centerPosition, dest, 0.5f);
                    SetMaxGoldCanSteal(0);
                }
                if (mGrogBuildingNumber <= 0 && mMaxGrogCanSteal > 0)
                {
                    // Grog counterpart of the leftover drop. Each kind is checked on its own, so
                    // one hit can release both.
                    PickUpController pCtrl = ActorCtrlMgr.Sington().CreatePickUpCtrl(resPath);
                    pCtrl.Type = pt.type;
                    pCtrl.Value = (uint)mMaxGrogCanSteal;
                    pCtrl.CanAbsorb = true;
                    pCtrl.Template = pt;
                    pCtrl.SurvivalSecond = 3000;
                    pCtrl.Template = pt;
                    int mBuildingSize = 10;
                    if (mCtrl.IsBattleBuilding && null != mCtrl.BattleBuildingInfo)
                    {
                        mBuildingSize = mCtrl.BattleBuildingInfo.sizeX;
                    }
                    Vector3 dest = BattlePickup.Sington().GetRandomDropsSpawnPosition(centerPosition, mBuildingSize, true);
                    pCtrl.SetDestination(centerPosition, dest,0.5f);
                    SetMaxGrogCanSteal(0);
                }
            }
        }
    }
}
