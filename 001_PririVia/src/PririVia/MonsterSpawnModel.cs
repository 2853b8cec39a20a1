/*
 * Prepares per-battle spawn data from templates, chosen by the battle begin type in
 * BattleInfoModel and the stage id from BattleMgr. RefreshFleet picks the enemy fleet's ships and
 * friend data and rewinds a read cursor over the ships. RefreshMonsters rebuilds the monster and
 * snake monster spawn lists, and RefreshGuard stores the guard list. Battle code reads these
 * through the properties and advances the cursor through SpawnShipDataPointer.
 */
namespace PririVia
{
    using pxprotocol;
    using pxtemplate;
    using System;
    using System.Collections.Generic;
    using UnityEngine;

    internal class MonsterSpawnModel
    {
        /// <summary>
        /// Index of the next ship to read in mSpawnShipDataList; only RefreshFleet resets it, and
        /// callers advance it.
        /// </summary>
        private int mSpawnShipDataPointer;
        private List<BattleGuard> mGuardList;
        private List<MonsterSpawnData> mMonsterSpawnList;
        private FleetTemplate.Friend mSpawnFriendData;
        private List<FleetTemplate.Ship> mSpawnShipDataList;
        private List<SnakeMonsterSpawnData> mSnakeMonsterSpawnList;

        /// <summary>
        /// Both spawn lists are created here because RefreshMonsters calls Clear on them without a
        /// null check.
        /// </summary>
        public MonsterSpawnModel()
        {
            if (this.mMonsterSpawnList == null)
            {
                this.mMonsterSpawnList = new List<MonsterSpawnData>();
            }
            if (this.mSnakeMonsterSpawnList == null)
            {
                this.mSnakeMonsterSpawnList = new List<SnakeMonsterSpawnData>();
            }
        }

        /// <summary>
        /// Counts entries in both spawn lists whose Faction is 4 and whose Flag is set; a null list
        /// adds nothing. For example, two matching regular spawns and one matching snake spawn give
        /// 3.
        /// </summary>
        public int GetEnemyMonsterCount()
        {
            int num = 0;
            if (this.mMonsterSpawnList != null)
            {
                for (int i = 0; i < this.mMonsterSpawnList.Count; i++)
                {
                    if ((this.mMonsterSpawnList[i].Faction == 4) && this.mMonsterSpawnList[i].Flag)
                    {
                        num++;
                    }
                }
            }
            if (this.mSnakeMonsterSpawnList != null)
            {
                for (int j = 0; j < this.mSnakeMonsterSpawnList.Count; j++)
                {
                    if ((this.mSnakeMonsterSpawnList[j].Faction == 4) && this.mSnakeMonsterSpawnList[j].Flag)
                    {
                        num++;
                    }
                }
            }
            return num;
        }

        /// <summary>
        /// Only the upper bound is checked: an index at or past the end returns null, and the index
        /// must not be negative.
        /// </summary>
        public MonsterSpawnData GetSpawnDataByIndex(int index)
        {
            if (index >= this.mMonsterSpawnList.Count)
            {
                return null;
            }
            return this.mMonsterSpawnList[index];
        }

        /// <summary>
        /// Stage and test level battles read the stage fleet template, event battles the event
        /// fleet template, and PvP and revenge battles the shared PvP fleet template. A missing
        /// template logs a warning and nulls the ships and friend data. Any other begin type leaves
        /// the previous fleet data and cursor as they were.
        /// </summary>
        public void RefreshFleet()
        {
            uint stageId = BattleMgr.Sington().StageId;
            if ((BattleInfoModel.Sington().battleBeginType == EnumBattleBeginType.BATTLE_BGEIN_TYPE_STAGE) || (BattleInfoModel.Sington().battleBeginType == EnumBattleBeginType.BATTLE_BEGIN_TYPE_TESTLEVEL))
            {
                StageFleetTemplate template = TemplateInfoModel.Sington().GetStageFleetTemplate(stageId);
                if ((template != null) && (template.stage_fleet != null))
                {
                    this.mSpawnShipDataList = template.stage_fleet.ships;
                    this.mSpawnShipDataPointer = 0;
                    this.mSpawnFriendData = template.stage_fleet.friend;
                }
                else
                {
                    Debug.LogWarning("!!fleet spawn info in battle is null!!");
                    this.mSpawnShipDataList = null;
                    this.mSpawnShipDataPointer = 0;
                    this.mSpawnFriendData = null;
                }
            }
            else if (BattleInfoModel.Sington().battleBeginType == EnumBattleBeginType.BATTLE_BEGIN_TYPE_EVENT)
            {
                EventFleetTemplate template2 = TemplateInfoModel.Sington().GetEventFleetTemplate(stageId);
                if ((template2 != null) && (template2.event_fleet != null))
                {
                    this.mSpawnShipDataList = template2.event_fleet.ships;
                    this.mSpawnShipDataPointer = 0;
                    this.mSpawnFriendData = template2.event_fleet.friend;
                }
                else
                {
                    Debug.LogWarning("!!fleet spawn info in battle is null!!");
                    this.mSpawnShipDataList = null;
                    this.mSpawnShipDataPointer = 0;
                    this.mSpawnFriendData = null;
                }
            }
            else if ((BattleInfoModel.Sington().battleBeginType == EnumBattleBeginType.BATTLE_BEGIN_TYPE_PVP) || (BattleInfoModel.Sington().battleBeginType == EnumBattleBeginType.BATTLE_BEGIN_TYPE_REVENGE))
            {
                FleetTemplate mPvpFleetTemplate = TemplateInfoModel.Sington().mPvpFleetTemplate;
                if (mPvpFleetTemplate != null)
                {
                    this.mSpawnShipDataList = mPvpFleetTemplate.ships;
                    this.mSpawnShipDataPointer = 0;
                    this.mSpawnFriendData = mPvpFleetTemplate.friend;
                }
                else
                {
                    Debug.LogWarning("!!fleet spawn info in battle is null!!");
                    this.mSpawnShipDataList = null;
                    this.mSpawnShipDataPointer = 0;
                    this.mSpawnFriendData = null;
                }
            }
        }

        /// <summary>
        /// Keeps the caller's list reference as given; null is accepted.
        /// </summary>
        public void RefreshGuard(List<BattleGuard> list)
        {
            this.mGuardList = list;
        }

        /// <summary>
        /// Both lists are emptied first, and only stage and test level battles refill them, one
        /// entry per template in template order. Any other begin type ends with empty lists, and so
        /// does a null template or null template list for the matching list.
        /// </summary>
        public void RefreshMonsters()
        {
            this.mMonsterSpawnList.Clear();
            MonsterSpawnData item = null;
            this.mSnakeMonsterSpawnList.Clear();
            SnakeMonsterSpawnData data2 = null;
            uint stageId = BattleMgr.Sington().StageId;
            if ((BattleInfoModel.Sington().battleBeginType == EnumBattleBeginType.BATTLE_BGEIN_TYPE_STAGE) || (BattleInfoModel.Sington().battleBeginType == EnumBattleBeginType.BATTLE_BEGIN_TYPE_TESTLEVEL))
            {
                StageMonsterGeneratorTemplate template = TemplateInfoModel.Sington().GetStageMonsterGeneratorTemplate(stageId);
                if (template != null)
                {
                    List<MonsterGeneratorTemplate> monster_templates = template.monster_templates;
                    if (monster_templates != null)
                    {
                        for (int i = 0; i < monster_templates.Count; i++)
                        {
                            item = new MonsterSpawnData();
                            item.RefreshByTemplate(monster_templates[i]);
                            this.mMonsterSpawnList.Add(item);
                        }
                    }
                }
                StageSnakeMonsterGeneratorTemplate template2 = TemplateInfoModel.Sington().GetStageSnakeMonsterGenTemplate(stageId);
                if (template2 != null)
                {
                    List<SnakeMonsterGeneratorTemplate> snake_monster_templates = template2.snake_monster_templates;
                    if (snake_monster_templates != null)
                    {
                        for (int j = 0; j < snake_monster_templates.Count; j++)
                        {
                            data2 = new SnakeMonsterSpawnData();
                            data2.RefreshByTemplate(snake_monster_templates[j]);
                            this.mSnakeMonsterSpawnList.Add(data2);
                        }
                    }
                }
            }
        }

        private static MonsterSpawnModel mSpawnModel = null;
        /// <summary>
        /// Creates the shared instance on the first call; its constructor creates the empty spawn
        /// lists.
        /// </summary>
        public static MonsterSpawnModel Sington()
        {
            if (mSpawnModel == null)
            {
                mSpawnModel = new MonsterSpawnModel();
            }
            return mSpawnModel;
        }

        /// <summary>
        /// Null after RefreshFleet finds no template, and before RefreshFleet first runs.
        /// </summary>
        public FleetTemplate.Friend SpawnFriendData
        {
            get
            {
                return this.mSpawnFriendData;
            }
        }

        /// <summary>
        /// RefreshMonsters needs this list to be non-null, while GetEnemyMonsterCount accepts null.
        /// </summary>
        public List<SnakeMonsterSpawnData> SnakeMonsterSpawnList
        {
            get
            {
                return this.mSnakeMonsterSpawnList;
            }
            set
            {
                this.mSnakeMonsterSpawnList = value;
            }
        }

        public List<FleetTemplate.Ship> SpawnShipDataList
        {
            get
            {
                return this.mSpawnShipDataList;
            }
        }

        /// <summary>
        /// Cursor into SpawnShipDataList. RefreshFleet sets it back to 0, and the setter lets
        /// callers move it without a bounds check.
        /// </summary>
        public int SpawnShipDataPointer
        {
            get
            {
                return this.mSpawnShipDataPointer;
            }
            set
            {
                this.mSpawnShipDataPointer = value;
            }
        }

        /// <summary>
        /// RefreshMonsters and GetSpawnDataByIndex need this list to be non-null, while
        /// GetEnemyMonsterCount accepts null.
        /// </summary>
        public List<MonsterSpawnData> MonsterSpawnList
        {
            get
            {
                return this.mMonsterSpawnList;
            }
            set
            {
                this.mMonsterSpawnList = value;
            }
        }

        public List<BattleGuard> GuardList
        {
            get
            {
                return this.mGuardList;
            }
        }
    }
}
