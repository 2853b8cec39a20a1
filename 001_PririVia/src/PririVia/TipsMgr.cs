/*
 * Builds a pool of loading-screen tips from the template tables and picks one at random, weighted
 * by each tip's probability, then converts its id into text. InitData copies every non-null tip
 * template into mTipsList together with its level range, and it must run before
 * GetLoadingScreenTip; otherwise the pool is empty and the fixed default string comes back. Each
 * pick keeps only the tips whose level range holds the role's level and whose flag matches the
 * current game status and battle mode, then does a cumulative-sum roll over them. The
 * UIBuildingUnlock, UISkillUnlock and LevelCurve classes hold per-level building data for display,
 * filled from the several building template kinds.
 */
using UnityEngine;

using System;
using System.Collections.Generic;

using pxtemplate;

namespace PririVia
{
    ///<summary>
    /// Manager for game tips
    ///</summary>
    public class TipsMgr
    {
        /// <summary>
        /// Created lazily by Sington on first use and kept for the rest of the run, so the tip
        /// lists persist between calls.
        /// </summary>
        private static TipsMgr instance;

        /// <summary>
        /// Full tip pool built by InitData; GetLoadingScreenTip only reads it.
        /// </summary>
        private List<TipClass> mTipsList = new List<TipClass>();
        /// <summary>
        /// Scratch list reused by every GetLoadingScreenTip call; it is cleared and refilled on
        /// each call, so its contents only make sense during that call.
        /// </summary>
        private List<TipClass> mValidTips = new List<TipClass>();

        public TipsMgr()
        {
            
        }

        public static TipsMgr Sington()
        {
            if (instance == null)
            {
                instance = new TipsMgr();
            }
            return instance;
        }

        /// <summary>
        /// Rebuilds the pool from TemplateInfoModel. Calling it again replaces the previous
        /// contents rather than appending to them.
        /// </summary>
        public void InitData()
        {
            List<TipTemplate> rawList = TemplateInfoModel.Sington().mListTipTemplate;
            List<TipRangeTemplate> rangeList = TemplateInfoModel.Sington().mListTipRangeTemplate;

            // Both lists are cleared first, so when either template list is null the pool ends up
            // empty instead of keeping stale tips.
            mTipsList.Clear();
            mValidTips.Clear();

            if (rawList != null && rangeList != null)
            {
                int count = rawList.Count;
                for (int i = 0; i < count; ++i)
                {
                    TipTemplate tipTemplate = rawList[i];
                    // Null entries are skipped, so the pool can be shorter than the template list.
                    if (tipTemplate != null)
                    {
                        TipClass tip = new TipClass();
                        tip.id = tipTemplate.id;
                        tip.prob = tipTemplate.prob;
                        tip.validStartGame = tipTemplate.valid.start_game;
                        tip.validIntoStage = tipTemplate.valid.in_stage;
                        tip.validOutStage = tipTemplate.valid.out_stage;
                        tip.validIntoEvent = tipTemplate.valid.in_event;
                        tip.validOutEvent = tipTemplate.valid.out_event;
                        tip.validInToBattle = tipTemplate.valid.in_battle;
                        tip.validOutBattle = tipTemplate.valid.out_battle;

                        // Linear search for the first range whose id equals the tip's range_id.
                        // Only the first match is used. If nothing matches, startLevel and
                        // stopLevel keep whatever defaults TipClass gives them.
                        for (int j = 0; j < rangeList.Count; ++j)
                        {
                            if (string.Equals(tipTemplate.range_id, rangeList[j].id))
                            {
                                tip.startLevel = rangeList[j].start_level;
                                tip.stopLevel = rangeList[j].stop_level;
                                break;
                            }
                        }

                        // The tip is added even when no range matched; whether it can ever be
                        // picked then depends on those default level bounds.
                        mTipsList.Add(tip);
                    }
                }
            }
        }

        //return a string
        public string GetLoadingScreenTip()
        {
            uint roleLevel = RoleModel.Sington().Level;
            // A level of 0 is treated as level 1 so that tips whose range starts at 1 still
            // qualify.
            if (roleLevel == 0)
            {
                roleLevel = 1;
            }
            uint totalProb = 0;

            mValidTips.Clear();

            TipClass tip = null;
            // Get all valid tips
            for (int i = 0; i < mTipsList.Count; ++i)
            {
                tip = mTipsList[i];
                // Both level bounds are inclusive. For example, a tip with range 3..5 qualifies at
                // levels 3, 4 and 5.
                if (tip.startLevel <= roleLevel && tip.stopLevel >= roleLevel && TipIsValidForType(tip))
                {
                    mValidTips.Add(tip);
                    totalProb += tip.prob;
                }
            }

            // Unity's integer Random.Range excludes its upper bound, so the roll falls in
            // 1..totalProb. When no tip qualifies, totalProb is 0, Range(1, 1) returns 1, the loop
            // below has nothing to walk, and tipID stays 0.
            int randomProb = UnityEngine.Random.Range(1, (int)totalProb + 1);
            int probCount = 0;

            uint tipID = 0;

            // Weighted pick: walk the running sum until it reaches the roll. With probs 2, 3 and 5
            // (total 10), a roll of 4 passes 2, then hits 5 ≥ 4 and picks the second tip. A tip
            // with prob 0 can never be the first to reach the roll.
            for (int i = 0; i < mValidTips.Count; ++i)
            {
                probCount += (int)mValidTips[i].prob;
                if (probCount >= randomProb)
                {
                    tipID = mValidTips[i].id;
                    break;
                }
            }

            // Returned unchanged when nothing was picked or the picked tip has id 0.
            string tipString = "default string in tipsmgr code";

            if (tipID > 0)
            {
                tipString = StringManager.Sington().GetTipNameByTipId(tipID);
            }
            else
            {
                Debug.Log("Tip string id is " + tipID);
            }
            

            return tipString;
        }

        /// <summary>
        /// Maps the current GameStatus and EnumBattleMode pair to exactly one of the tip's flags.
        /// BATTLE_BEGIN and BATTLE_END are each paired with the stage, event and PVP modes. Both
        /// values are read from global singletons at call time, so the result follows the state at
        /// the moment of the pick.
        /// </summary>
        private bool TipIsValidForType(TipClass tip)
        {
            GameStatus currStatus = Game.Sington().GameStatus;
            EnumBattleMode currMode = BattleMgr.Sington().BattleMode;
            bool isValid = false;
            if (currStatus == GameStatus.BATTLE_BEGIN && currMode == EnumBattleMode.BATTLE_MODE_STAGE)
            {
                isValid = tip.validIntoStage;
            }
            else if (currStatus == GameStatus.BATTLE_END && currMode == EnumBattleMode.BATTLE_MODE_STAGE)
            {
                isValid = tip.validOutStage;
            }
            else if (currStatus == GameStatus.BATTLE_BEGIN && currMode == EnumBattleMode.BATTLE_MODE_EVENT)
            {
                isValid = tip.validIntoEvent;
            }
            else if (currStatus == GameStatus.BATTLE_END && currMode == EnumBattleMode.BATTLE_MODE_EVENT)
            {
                isValid = tip.validOutEvent;
            }
            else if (currStatus == GameStatus.BATTLE_BEGIN && currMode == EnumBattleMode.BATTLE_MODE_PVP)
            {
                isValid = tip.validInToBattle;
            }
            else if (currStatus == GameStatus.BATTLE_END && currMode == EnumBattleMode.BATTLE_MODE_PVP)
            {
                isValid = tip.validOutBattle;
            }
            else
            {
                // Every other status or mode combination, including anything outside a battle
                // begin or end, falls back to the start-game flag.
                isValid = tip.validStartGame;
            }

            return isValid;
        }
    }

    /// <summary>
    /// Display entry for one building type that a base level unlocks; LevelCurve.InitBase fills
    /// mType, mNum and mIcon.
    /// </summary>
    public class UIBuildingUnlock
    {
        public uint mType = 0;
        public uint mNum = 0;
        public uint mIcon = 0;
        private bool mBuildIsUnlock = false;
        private string mBuildingIconPath = string.Empty;
        public bool BuildIsUnlock
        {
            get
            {
                // Queried again from UgcMgr on every read using mType; the private field only
                // holds the latest answer.
                mBuildIsUnlock = UgcMgr.Sington().BuildIsUnlock(mType);
                return mBuildIsUnlock;
            }
        }
        public string BuildingIconPath
        {
            get
            {
               string assetName = FireEngine.FireVersionFile.Sington().GetAssetByID((ulong)mIcon);
               // A null or empty asset name for mIcon falls back to a fixed building icon before
               // the bundle path is resolved. The path is recomputed on each read.
               if (assetName == null || assetName == string.Empty)
               {
                   assetName = "IconBuildingHouse007";
               }
               mBuildingIconPath = FireEngine.FireResMgr.Sington().GetBundleFileFullPathByName(assetName);
               return mBuildingIconPath;
            }
        }
    }

    /// <summary>
    /// Skill counterpart of UIBuildingUnlock. Its icon path is resolved the same way but with a
    /// skill icon as the fallback.
    /// </summary>
    public class UISkillUnlock
    {
        public uint mTid = 0;
        public uint mIcon = 0;
        private string mSkillIconPath = string.Empty;
        public string SkillIconPath
        {
            get
            {
                string assetName = FireEngine.FireVersionFile.Sington().GetAssetByID((ulong)mIcon);
                if (assetName == null || assetName == string.Empty)
                {
                    assetName = "IconSkillFrostAura";
                }
                mSkillIconPath = FireEngine.FireResMgr.Sington().GetBundleFileFullPathByName(assetName);
                return mSkillIconPath;
            }
        }
    }

    /// <summary>
    /// Per-level upgrade data for one building, copied from whichever template kind the matching
    /// Init method receives. Fields that a given Init method does not set keep their earlier
    /// values.
    /// </summary>
    public class LevelCurve
    {
        public uint mLevel = 0;
        public uint mMinPlayerLevel = 0;
        public uint mConsumeGold = 0;
        public uint mNextMaxGuard = 0;
        public uint mYieldSpeed = 0;
        public uint mYieldTime = 0;
        public uint mArt = 0;
        public uint mMinDockLevel = 0;
        public uint mSkill = 0;
        public uint mMinBaseLevel = 0;
        public uint mStoreMax = 0;
        public uint mTmpStoreMax = 0;
        public uint mUpgradeTime = 0;
        public uint mMinUpgradeUnlockLevel = 0;

        public bool mBaseCanLvlUp = false;
        public List<UIBuildingUnlock> mBuildingUnlock = new List<UIBuildingUnlock>();

        /// <summary>
        /// Unlike the other Init methods, this one accepts null. In that case it keeps the base
        /// template's normal art, sets level, costs and time to 0, and leaves no unlock entries.
        /// </summary>
        public void InitBase(BaseTemplate.LevelCurve levelCurve)
        {
            this.mArt = (levelCurve == null) ? TemplateInfoModel.Sington().mBaseTemplate.normal_art : levelCurve.art;
            this.mLevel = (levelCurve == null) ? 0 : levelCurve.level;
            this.mMinPlayerLevel = (levelCurve == null) ? 0 : levelCurve.min_player_level;
            // For the base, the upgrade gate is the player level. The other Init methods copy
            // min_base_level into this field instead.
            this.mMinUpgradeUnlockLevel = (levelCurve == null) ? 0 : levelCurve.min_player_level;
            this.mConsumeGold = (levelCurve == null) ? 0 : levelCurve.consume_gold;
            this.mUpgradeTime = (levelCurve == null) ? 0 : levelCurve.build_time;

            // These are reset on every call so that re-initialising the same instance does not
            // pile up unlock entries or keep an earlier level-up flag.
            this.mNextMaxGuard = 0;
            this.mBaseCanLvlUp = false;
            this.mBuildingUnlock.Clear();
            
            // A zero gold cost skips the unlock lookup, leaving mBaseCanLvlUp false and the unlock
            // list empty.
            if(levelCurve != null && levelCurve.consume_gold != 0)
            {
                BaseUnlockTemplate bul = TemplateInfoModel.Sington().GetBaseUnlockTemplate(levelCurve.level);

                if (bul != null)
                {
                    // A slot only becomes an entry when both its count and its type are above
                    // zero, so there are between zero and five entries, in slot order.
                    if (bul.unlock_buildings.ugc_building_1_num > 0 && bul.unlock_buildings.ugc_building_1_type > 0)
                    {
                        UIBuildingUnlock buildUnlockTemp = new UIBuildingUnlock();
                        buildUnlockTemp.mIcon = TemplateInfoModel.Sington().GetBuildingIcon(bul.unlock_buildings.ugc_building_1_type);
                        buildUnlockTemp.mNum = bul.unlock_buildings.ugc_building_1_num;
                        buildUnlockTemp.mType = bul.unlock_buildings.ugc_building_1_type;
                        mBuildingUnlock.Add(buildUnlockTemp);
                    }
                    if (bul.unlock_buildings.ugc_building_2_num > 0 && bul.unlock_buildings.ugc_building_2_type > 0)
                    {
                        UIBuildingUnlock buildUnlockTemp = new UIBuildingUnlock();
                        buildUnlockTemp.mIcon = TemplateInfoModel.Sington().GetBuildingIcon(bul.unlock_buildings.ugc_building_2_type);
                        buildUnlockTemp.mNum = bul.unlock_buildings.ugc_building_2_num;
                        buildUnlockTemp.mType = bul.unlock_buildings.ugc_building_2_type;
                        mBuildingUnlock.Add(buildUnlockTemp);
                    }
                    if (bul.unlock_buildings.ugc_building_3_num > 0 && bul.unlock_buildings.ugc_building_3_type > 0)
                    {
                        UIBuildingUnlock buildUnlockTemp = new UIBuildingUnlock();
                        buildUnlockTemp.mIcon = TemplateInfoModel.Sington().GetBuildingIcon(bul.unlock_buildings.ugc_building_3_type);
                        buildUnlockTemp.mNum = bul.unlock_buildings.ugc_building_3_num;
                        buildUnlockTemp.mType = bul.unlock_buildings.ugc_building_3_type;
                        mBuildingUnlock.Add(buildUnlockTemp);
                    }
                    if (bul.unlock_buildings.ugc_building_4_num > 0 && bul.unlock_buildings.ugc_building_4_type > 0)
                    {
                        UIBuildingUnlock buildUnlockTemp = new UIBuildingUnlock();
                        buildUnlockTemp.mIcon = TemplateInfoModel.Sington().GetBuildingIcon(bul.unlock_buildings.ugc_building_4_type);
                        buildUnlockTemp.mNum = bul.unlock_buildings.ugc_building_4_num;
                        buildUnlockTemp.mType = bul.unlock_buildings.ugc_building_4_type;
                        mBuildingUnlock.Add(buildUnlockTemp);
                    }
                    if (bul.unlock_buildings.ugc_building_5_num > 0 && bul.unlock_buildings.ugc_building_5_type > 0)
                    {
                        UIBuildingUnlock buildUnlockTemp = new UIBuildingUnlock();
                        buildUnlockTemp.mIcon = TemplateInfoModel.Sington().GetBuildingIcon(bul.unlock_buildings.ugc_building_5_type);
                        buildUnlockTemp.mNum = bul.unlock_buildings.ugc_building_5_num;
                        buildUnlockTemp.mType = bul.unlock_buildings.ugc_building_5_type;
                        mBuildingUnlock.Add(buildUnlockTemp);
                    }
                    // Set whenever an unlock template exists for this level, even if none of its
                    // five slots produced an entry.
                    this.mBaseCanLvlUp = true;
                }
               
            }
        }

        public void InitDock(DockTemplate.LevelCurve levelCurve)
        {
             // A null curve returns at once and leaves every field as it was. InitBase handles
             // null differently, by resetting.
             if(levelCurve == null)
            {
                return;
            }

            this.mArt = levelCurve.art;
            this.mLevel = levelCurve.level;
            this.mMinBaseLevel = levelCurve.min_base_level;
            // Dock, academy, building, gold mine, library and vault all gate the upgrade on the
            // base level.
            this.mMinUpgradeUnlockLevel = levelCurve.min_base_level;
            this.mConsumeGold = levelCurve.consume_gold;
            this.mUpgradeTime = levelCurve.build_time;
        }

        /// <summary>
        /// Copies academy data, including the yield amount and time that describe the production
        /// rate.
        /// </summary>
        public void InitAcademy(WineryTemplate.LevelCurve levelCurve)
        {
            if (levelCurve == null)
            {
                return;
            }

            this.mArt = levelCurve.art;
            this.mConsumeGold = levelCurve.consume_gold;
            this.mLevel = levelCurve.level;
            this.mMinBaseLevel = levelCurve.min_base_level;
            this.mMinUpgradeUnlockLevel = levelCurve.min_base_level;
            this.mTmpStoreMax = levelCurve.tmp_store_max;
            // mStoreMax and mTmpStoreMax are both set from tmp_store_max; InitGoldMine does the
            // same.
            this.mStoreMax = levelCurve.tmp_store_max;
            this.mUpgradeTime = levelCurve.build_time;
            this.mYieldSpeed = levelCurve.yield_speed.amount;
            this.mYieldTime = levelCurve.yield_speed.time;
        }

        /// <summary>
        /// Of all the Init methods, only this one sets mSkill.
        /// </summary>
        public void InitBuilding(BuildingTemplate.LevelCurve levelCurve)
        {
            if (levelCurve == null)
            {
                return;
            }

            this.mArt = levelCurve.art;
            this.mLevel = levelCurve.level;
            this.mConsumeGold = levelCurve.consume_gold;
            this.mArt = levelCurve.art;
            this.mSkill = levelCurve.skill_id;
            this.mMinBaseLevel = levelCurve.min_base_level;
            this.mMinUpgradeUnlockLevel = levelCurve.min_base_level;
            this.mUpgradeTime = levelCurve.build_time;
        }

        /// <summary>
        /// Same field set as InitAcademy, taken from the gold mine template.
        /// </summary>
        public void InitGoldMine(GoldMineTemplate.LevelCurve levelCurve)
        {
            if (levelCurve == null)
            {
                return;
            }

            this.mArt = levelCurve.art;
            this.mLevel = levelCurve.level;
            this.mYieldSpeed = levelCurve.yield_speed.amount;
            this.mYieldTime = levelCurve.yield_speed.time;

            this.mConsumeGold = levelCurve.consume_gold;
            this.mArt = levelCurve.art;
            this.mMinBaseLevel = levelCurve.min_base_level;
            this.mMinUpgradeUnlockLevel = levelCurve.min_base_level;
            this.mTmpStoreMax = levelCurve.tmp_store_max;
            this.mStoreMax = levelCurve.tmp_store_max;
            this.mUpgradeTime = levelCurve.build_time;
        }

        /// <summary>
        /// Here mStoreMax comes from store_max, and mTmpStoreMax keeps its previous value.
        /// </summary>
        public void InitLibrary(CellarTemplate.LevelCurve levelCurve)
        {
            if (levelCurve == null)
            {
                return;
            }

            this.mArt = levelCurve.art;
            this.mLevel = levelCurve.level;
            this.mStoreMax = levelCurve.store_max;
            this.mConsumeGold = levelCurve.consume_gold;
            this.mArt = levelCurve.art;
            this.mMinBaseLevel = levelCurve.min_base_level;
            this.mMinUpgradeUnlockLevel = levelCurve.min_base_level;
            this.mUpgradeTime = levelCurve.build_time;
        }

        /// <summary>
        /// Mirrors InitLibrary field for field, using the vault template.
        /// </summary>
        public void InitVault(VaultTemplate.LevelCurve levelCurve)
        {
            if (levelCurve == null)
            {
                return;
            }

            this.mArt = levelCurve.art;
            this.mLevel = levelCurve.level;
            this.mStoreMax = levelCurve.store_max;
            this.mConsumeGold = levelCurve.consume_gold;
            this.mArt = levelCurve.art;
            this.mMinBaseLevel = levelCurve.min_base_level;
            this.mMinUpgradeUnlockLevel = levelCurve.min_base_level;
            this.mUpgradeTime = levelCurve.build_time;
        }
    }
}
