/*
 * Holds the fleet line-up in two forms: the UI list taken from a BattleArray message, and the
 * battle list built from a Battle.BattleArray. It also holds the block and ground templates for
 * the current battle. RefreshBattleFleetArray clears and refills the battle list, so
 * AddHelperShipToBattleArray must run after it for the helper to stay appended. The block and
 * ground refreshes choose their sources from BattleInfoModel's battleBeginType and BattleMgr's
 * StageId, so both must be set first. One lazily created instance is shared through Sington.
 */
using System.Collections.Generic;
using pxprotocol;
using ProtoBuf;
using UnityEngine;
using pxtemplate;

namespace PririVia
{
    class BattleArrayModel
    {
        /// <summary>
        /// These are the units as sent for the fleet screen. RefreshBattleArray replaces the list
        /// by reference, and it stays null until that first call.
        /// </summary>
        List<BattleArray.Unit> mUIFleetList;
        /// <summary>
        /// These are the ships that enter battle, in unit order. The constructor creates the list
        /// with capacity 10, and each RefreshBattleFleetArray empties and refills it.
        /// </summary>
        List<Battle.BattleArray.Unit> mBattleFleetList;
        private List<BlockTemplate> mBlocksInBattle;
        public List<GroundTemplate> listGrounds;        //地面数据

        /// <summary>
        /// Set by AddHelperShipToBattleArray. RefreshBattleFleetArray leaves it unchanged; only
        /// ClearHelper or a failed add sets it back to false.
        /// </summary>
        private bool mHelperShipInBattle;
        public bool HelperShipInBattle { get { return mHelperShipInBattle; } }
        public BattleArrayModel()
        {
            if (mBattleFleetList == null)
            {
                mBattleFleetList = new List<Battle.BattleArray.Unit>(10);
            }
        }

        static BattleArrayModel mBattleArray=null;
        public static BattleArrayModel Sington()
        {
            if (mBattleArray == null)
            {
                mBattleArray = new BattleArrayModel();
            }
            return mBattleArray;
        }
        
        public List<BattleArray.Unit> BattleList
        {
            get
            {
                return mUIFleetList;
            }
        }
        public List<Battle.BattleArray.Unit> BattleFleetList
        {
            get
            {
                return mBattleFleetList;
            }
        }
        /// <summary>
        /// Scans the whole UI list and reports whether any unit's ship id equals id. Duplicates of
        /// the id give the same true.
        /// </summary>
        public bool ShipInBattleArray(ulong id)
        {
            bool battled = false;
            foreach(var item in mUIFleetList)
            {
                if(item.ship == id)
                {
                    battled = true;
                }
            }
            return battled;
        }

        /// <summary>
        /// Keeps the message's units list itself, so BattleList returns that same list object.
        /// </summary>
        public void RefreshBattleArray(BattleArray battleArray)
        {
            mUIFleetList = battleArray.units;
        }

        /// <summary>
        /// A match needs both ship id and uid to be equal. Returns the first matching index, or -1
        /// when no unit matches.
        /// </summary>
        public int ShipIndexInBattleFleetList(ulong id,ulong uid)
        {
            for (int i = 0; i < mBattleFleetList.Count; i++)
            {
                if (mBattleFleetList[i].ship.id == id && mBattleFleetList[i].ship.uid == uid)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Only the first unit of the UI list counts as captain. A null or empty list, or a null
        /// first unit, gives false.
        /// </summary>
        public bool CheckIsCaptainByShipId(ulong shipId)
        {
            if (mUIFleetList != null && mUIFleetList.Count > 0 && mUIFleetList[0] != null && mUIFleetList[0].ship == shipId)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Units with a null ship are skipped. For each CAPTAIN unit,
        /// SkillModel.RefreshManualSkills receives skill_1, plus skill_2 only when skill_2 exists
        /// and is_unlock is nonzero; otherwise it receives null as the second skill.
        /// </summary>
        public void RefreshBattleFleetArray(Battle.BattleArray battleArray)
        {
            if (mBattleFleetList != null)
            {
                mBattleFleetList.Clear();
                for (int i = 0; i < battleArray.units.Count; i++)
                {
                    if (battleArray.units[i].ship != null)
                    {
                        mBattleFleetList.Add(battleArray.units[i]);
                        if (battleArray.units[i].type == Battle.BattleArray.Unit.Type.CAPTAIN)
                        {
                            var mSkill_1 = battleArray.units[i].ship.skill_1;
                            Skill mSkill_2 = null;

                            if ((battleArray.units[i].ship.skill_2 != null) && battleArray.units[i].ship.skill_2.is_unlock != 0)
                            {
                                mSkill_2 = battleArray.units[i].ship.skill_2;
                            }
                            SkillModel.Sington().RefreshManualSkills(mSkill_1, mSkill_2);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Appends the helper's ship as a HELPER unit at the end of the battle list. A null helper
        /// adds nothing and sets the flag to false.
        /// </summary>
        public void AddHelperShipToBattleArray(BattleHelper helper)
        {
            if (mBattleFleetList != null && helper != null)
            {
                var gun = new Battle.BattleArray.Unit();
                gun.ship = helper.ship;
                gun.type = Battle.BattleArray.Unit.Type.HELPER;
                mBattleFleetList.Add(gun);
                mHelperShipInBattle = true;
            }
            else
            {
                mHelperShipInBattle = false;
            }

        }
        public void ClearHelper()
        {
            mHelperShipInBattle = false;
        }
        /// <summary>
        /// 刷新方块
        /// </summary>
        public void RefreshBlocksInBattle()
        {
            // Resetting to null first means any battle type other than stage, test level, event,
            // PvP or revenge ends with no blocks.
            mBlocksInBattle = null;
            var stageId = BattleMgr.Sington().StageId;
            if (BattleInfoModel.Sington().battleBeginType == EnumBattleBeginType.BATTLE_BGEIN_TYPE_STAGE ||
               BattleInfoModel.Sington().battleBeginType == EnumBattleBeginType.BATTLE_BEGIN_TYPE_TESTLEVEL)
            {
                mBlocksInBattle = TemplateInfoModel.Sington().GetStageBlockTemplate(stageId);
            }
            else if (BattleInfoModel.Sington().battleBeginType == EnumBattleBeginType.BATTLE_BEGIN_TYPE_EVENT)
            {
                mBlocksInBattle = TemplateInfoModel.Sington().GetEventBlockTemplate(stageId);
            }
            else if (BattleInfoModel.Sington().battleBeginType == EnumBattleBeginType.BATTLE_BEGIN_TYPE_PVP
                || BattleInfoModel.Sington().battleBeginType == EnumBattleBeginType.BATTLE_BEGIN_TYPE_REVENGE)
            {
                // PvP and revenge battles use the shared UGC block list rather than a lookup by
                // stage id.
                mBlocksInBattle = TemplateInfoModel.Sington().mUgcBlockTemplateList;
            }
        }

        public List<BlockTemplate> GetBlocksInBattle()
        {
            return mBlocksInBattle;
        }

        /// <summary>
        /// Uses the same mode selection as the blocks, except that PvP and revenge have no ground
        /// source, so listGrounds stays null for them.
        /// </summary>
        public void RefreshListGroundsInBattle()
        {
            listGrounds = null;
            var stageId = BattleMgr.Sington().StageId;
            if (BattleInfoModel.Sington().battleBeginType == EnumBattleBeginType.BATTLE_BGEIN_TYPE_STAGE ||
               BattleInfoModel.Sington().battleBeginType == EnumBattleBeginType.BATTLE_BEGIN_TYPE_TESTLEVEL)
            {
                listGrounds = TemplateInfoModel.Sington().GetStageGroundTemplate(stageId);
            }
            else if (BattleInfoModel.Sington().battleBeginType == EnumBattleBeginType.BATTLE_BEGIN_TYPE_EVENT)
            {
                listGrounds = TemplateInfoModel.Sington().GetEventGroundTemplate(stageId);
            }
        }
    }
}
