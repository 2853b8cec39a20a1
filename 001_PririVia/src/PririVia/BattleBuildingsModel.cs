/*
 * Builds the per-battle list of ClientBattleBuilding stat records from building generators, and
 * keeps the gate generators and gate templates for the battle. RefreshBuildingGenerator chooses
 * its data source from BattleInfoModel's battleBeginType. Stage and test-level battles read stage
 * NPC building templates, and event battles read event building templates; both take their stats
 * from a MonsterTemplate. PvP and revenge battles read building-type or resource templates, picked
 * by ugc_type and levelled by building_level. Along the way the refresh writes placement and type
 * fields back into the generator objects it was given. GetBattleBuildingById then finds records by
 * generator id.
 */
using System.Collections.Generic;
using pxprotocol;
using ProtoBuf;
using UnityEngine;
using pxtemplate;

namespace PririVia
{
    /// <summary>
    /// Flat stat record for one battle building, filled field by field by RefreshBuildingGenerator
    /// from monster, building or resource templates.
    /// </summary>
    public class ClientBattleBuilding
    {
        public ulong           id;
        public uint  level;
        public uint            width;
        public uint            length;
        public uint            normal_art;
        public uint            attack;
        public uint            defence;
        public uint            max_hp;
        public float           hit_rate;
        public float           dodge_rate;
        public float           size;
        public float           lose_blood_rate;
        public string          monster_name = string.Empty;
        public uint     category;
        public bool      can_fly;
        public ulong           pvp_id;         //用于服务器包数据映射
        public uint   ability;
        public uint    collide_score;
        public uint    hit_score;
        public uint    kill_score;
        public uint    lose_blood_num;
        public uint    monster_tid;    //怪物表ID，直接定义怪物
        public List<MonsterTemplate.DropGem> drop_gems = null;    //掉落宝石
        public PreferredDropPickupTemplate preferred_drop_pickup = null; //掉落
        /// <summary>
        /// The drop ratios are copied from the MonsterTemplate in stage and event battles. PvP and
        /// revenge records leave them at 0.
        /// </summary>
        public float drop_gold_ratio;
        public float drop_grog_ratio;
        public float drop_eventstar_ratio;
        public float drop_speedboost_ratio;
        public float drop_healitem_ratio;
        public float drop_rage_ratio;
        public float drop_invincibility_ratio;
        public float drop_extratime_ratio;
        /// <summary>
        /// Stage and event records get both skills, PvP defensive buildings get only
        /// normal_attack_skill, and PvP resource buildings get neither.
        /// </summary>
        public Skill normal_attack_skill = null;
        public Skill skill = null;
    }

    class BattleBuildingsModel
    {
        static BattleBuildingsModel mBattleBuildings = null;
        public static BattleBuildingsModel Sington()
        {
            if (mBattleBuildings == null)
            {
                mBattleBuildings = new BattleBuildingsModel();
            }
            return mBattleBuildings;
        }

        /// <summary>
        /// RefreshBuildingGenerator rebuilds this list. In stage and event battles, a generator
        /// whose template or monster is not found adds no record.
        /// </summary>
        private List<ClientBattleBuilding> mBattleBuildingsList = new List<ClientBattleBuilding>();
        /// <summary>
        /// These setters replace the lists wholesale. RefreshBuildingGenerator also replaces the
        /// generator list with its argument.
        /// </summary>
        public List<ClientBattleBuilding> BattleBuildingsList { get { return mBattleBuildingsList;} set { mBattleBuildingsList = value;} }
        private List<BattleBuildingGenerator> mBuildingGeneratorList;
        public List<BattleBuildingGenerator> BuildingGeneratorList { get { return mBuildingGeneratorList; } set { mBuildingGeneratorList = value; } }
        private List<GateGeneratorTemplate> mBattleGatesList;
        public List<GateGeneratorTemplate> BattleGatesList { get{ return mBattleGatesList;} set { mBattleGatesList = value; } }
        private List<GateTemplate> mGateProp;
        public List<GateTemplate> GateProp { get { return mGateProp; } set { mGateProp = value; } }

        /// <summary>
        /// Clears the records and stores generator as the current generator list even when it is
        /// null or empty. In that case it returns before the steal caps are reset, so they keep
        /// their previous values.
        /// </summary>
        public void RefreshBuildingGenerator(List<BattleBuildingGenerator> generator)
        {
            mBattleBuildingsList.Clear();
            ClientBattleBuilding bbuilding = null;
            mBuildingGeneratorList = generator;
            if (mBuildingGeneratorList == null || mBuildingGeneratorList.Count == 0)
            {
                return;
            }
            // StageId is read once for the whole pass. The stage and event lookups use it, while
            // PvP and revenge ignore it.
            var stageId = BattleMgr.Sington().StageId;
            BattleBuildingGenerator buildingGtor = null;
            Skill _skill = null;
            // The steal caps are reset on each non-empty refresh. Only a PvP or revenge
            // planet-field building sets them again.
            pvpGoldStealCap = 0;
            pvpGrogStealCap = 0;
            for (int i = 0; i < mBuildingGeneratorList.Count; i++)
            {
                buildingGtor = mBuildingGeneratorList[i];
                // Null generators are skipped without a record, so the records follow the order of
                // the generators that produced one.
                if (buildingGtor == null)
                {
                    continue;
                }

                if(BattleInfoModel.Sington().battleBeginType == EnumBattleBeginType.BATTLE_BGEIN_TYPE_STAGE ||
                    BattleInfoModel.Sington().battleBeginType == EnumBattleBeginType.BATTLE_BEGIN_TYPE_TESTLEVEL)
                {
                    // The stage's NPC building list is fetched again for every generator and
                    // searched for the entry with the same id. The break below stops at the first
                    // match, even when that entry's monster is missing.
                    StageNPCBuildingListTemplate stageNPCBuilding = TemplateInfoModel.Sington().GetStageNPCBuildingTemplate(stageId);
                    StageNPCBuildingTemplate stageNPCBuildingTmp = null;
                    if (stageNPCBuilding != null && stageNPCBuilding.stage_npc_building_templates != null)
                    {
                        for (int j = 0; j < stageNPCBuilding.stage_npc_building_templates.Count; j++)
                        {
                            stageNPCBuildingTmp = stageNPCBuilding.stage_npc_building_templates[j];
                            if (stageNPCBuildingTmp != null && stageNPCBuildingTmp.id == buildingGtor.id)
                            {
                                // These fields are overwritten on the generator object the caller
                                // passed in, so anyone holding that list sees the template's
                                // placement, faction, boss and type values.
                                buildingGtor.x = stageNPCBuildingTmp.x;
                                buildingGtor.y = stageNPCBuildingTmp.y;
                                buildingGtor.battle_type = stageNPCBuildingTmp.battle_type;
                                buildingGtor.faction = stageNPCBuildingTmp.faction;
                                buildingGtor.blood = stageNPCBuildingTmp.blood;
                                buildingGtor.init_dir = stageNPCBuildingTmp.init_dir;
                                buildingGtor.flag = stageNPCBuildingTmp.flag;
                                buildingGtor.is_boss = stageNPCBuildingTmp.is_boss;
                                buildingGtor.ugc_type = stageNPCBuildingTmp.ugc_type;
                                // When the monster template is missing, the generator is still
                                // updated but no record is added.
                                MonsterTemplate monsterTemplate = TemplateInfoModel.Sington().GetMonsterTemplate(stageNPCBuildingTmp.monster_id);
                                if (monsterTemplate != null)
                                {
                                    // The record is added to the list before it is filled. Its id
                                    // is the generator id, which is the key GetBattleBuildingById
                                    // uses.
                                    bbuilding = new ClientBattleBuilding();
                                    mBattleBuildingsList.Add(bbuilding);
                                    bbuilding.id = buildingGtor.id;
                                    bbuilding.level = monsterTemplate.level;
                                    bbuilding.width = monsterTemplate.width;
                                    bbuilding.length = monsterTemplate.length;
                                    bbuilding.normal_art = monsterTemplate.art;
                                    bbuilding.attack = monsterTemplate.attack;
                                    bbuilding.defence = monsterTemplate.defence;
                                    bbuilding.max_hp = monsterTemplate.hp;
                                    bbuilding.hit_rate = monsterTemplate.hit_rate;
                                    bbuilding.dodge_rate = monsterTemplate.dodge_rate;
                                    bbuilding.size = monsterTemplate.size;
                                    bbuilding.category = monsterTemplate.category;
                                    bbuilding.can_fly = monsterTemplate.can_fly;
                                    
                                    // Each record gets two new Skill objects, one built from the
                                    // monster's normal attack id and level and one from its
                                    // special skill id and level.
                                    _skill = new Skill();
                                    _skill.id = monsterTemplate.normal_attack_skill_id;
                                    _skill.level = monsterTemplate.normal_attack_skill_level;
                                    bbuilding.normal_attack_skill = _skill;
                                    _skill = new Skill();
                                    _skill.id = monsterTemplate.skill_id;
                                    _skill.level = monsterTemplate.skill_level;
                                    bbuilding.skill = _skill;
                                    bbuilding.ability = monsterTemplate.ability;
                                    // Every branch that fills a record sets collide_score to 1.
                                    // Here hit_score and kill_score are cast to uint from the
                                    // monster's score block.
                                    bbuilding.collide_score = 1;
                                    bbuilding.hit_score = (uint)monsterTemplate.score.hit_monster;
                                    bbuilding.kill_score = (uint)monsterTemplate.score.kill_monster;
                                    bbuilding.monster_tid = monsterTemplate.id;
                                    bbuilding.drop_gems = monsterTemplate.drop_gems;
                                    bbuilding.preferred_drop_pickup = monsterTemplate.preferred_drop_pickup;
                                    bbuilding.drop_gold_ratio         = monsterTemplate.drop_gold_ratio;
                                    bbuilding.drop_grog_ratio         = monsterTemplate.drop_grog_ratio;
                                    bbuilding.drop_eventstar_ratio    = monsterTemplate.drop_eventstar_ratio;
                                    bbuilding.drop_speedboost_ratio   = monsterTemplate.drop_speedboost_ratio;
                                    bbuilding.drop_healitem_ratio     = monsterTemplate.drop_healitem_ratio;
                                    bbuilding.drop_rage_ratio         = monsterTemplate.drop_rage_ratio;
                                    bbuilding.drop_invincibility_ratio = monsterTemplate.drop_invincibility_ratio;
                                    bbuilding.drop_extratime_ratio    = monsterTemplate.drop_extratime_ratio;
                                    // Moves the generator position by half the building footprint.
                                    // For example, width 3 and length 2 at (10, 4) give (11.5, 5).
                                    buildingGtor.x += bbuilding.width * 0.5f;
                                    buildingGtor.y += bbuilding.length * 0.5f;
                                }
                                break;
                            }
                        }
                    }
                }
                else if (BattleInfoModel.Sington().battleBeginType == EnumBattleBeginType.BATTLE_BEGIN_TYPE_EVENT)
                {
                    // Event battles find the building by generator id in the event's building
                    // templates. They then take the monster from the template's group id,
                    // restricted to the cannon monster type.
                    EventBuildingTemplate eventBuilding = TemplateInfoModel.Sington().GetEventBuildingTemplate(stageId);
                    EventBuildingGeneratorTemplate eventBuildingTmp = null;
                    if (eventBuilding != null && eventBuilding.builidng_templates != null)
                    {
                        for (int j = 0; j < eventBuilding.builidng_templates.Count; j++)
                        {
                            eventBuildingTmp = eventBuilding.builidng_templates[j];
                            if (eventBuildingTmp != null && eventBuildingTmp.id == buildingGtor.id)
                            {
                                buildingGtor.x = eventBuildingTmp.x;
                                buildingGtor.y = eventBuildingTmp.y;
                                buildingGtor.battle_type = eventBuildingTmp.battle_type;
                                buildingGtor.faction = eventBuildingTmp.faction;
                                buildingGtor.blood = eventBuildingTmp.blood;
                                buildingGtor.init_dir = eventBuildingTmp.init_dir;
                                buildingGtor.flag = eventBuildingTmp.flag;
                                // Event buildings are never marked as boss, whatever the building
                                // template holds.
                                buildingGtor.is_boss = false;
                                buildingGtor.ugc_type = eventBuildingTmp.ugc_type;
                                //与monstergenerater用同一个表数据
                                MonsterTemplate monsterTemplate = TemplateInfoModel.Sington().GetMonsterTemplateByGroup(eventBuildingTmp.gid, (uint)MonsterTypes.MonsterTypesCannon);
                                if (monsterTemplate != null)
                                {
                                    bbuilding = new ClientBattleBuilding();
                                    mBattleBuildingsList.Add(bbuilding);
                                    bbuilding.id = buildingGtor.id;
                                    bbuilding.level = monsterTemplate.level;
                                    bbuilding.width = monsterTemplate.width;
                                    bbuilding.length = monsterTemplate.length;
                                    bbuilding.normal_art = monsterTemplate.art;
                                    bbuilding.attack = monsterTemplate.attack;
                                    bbuilding.defence = monsterTemplate.defence;
                                    bbuilding.max_hp = monsterTemplate.hp;
                                    bbuilding.hit_rate = monsterTemplate.hit_rate;
                                    bbuilding.dodge_rate = monsterTemplate.dodge_rate;
                                    bbuilding.size = monsterTemplate.size;
                                    bbuilding.category = monsterTemplate.category;
                                    bbuilding.can_fly = monsterTemplate.can_fly;

                                    _skill = new Skill();
                                    _skill.id = monsterTemplate.normal_attack_skill_id;
                                    _skill.level = monsterTemplate.normal_attack_skill_level;
                                    bbuilding.normal_attack_skill = _skill;
                                    _skill = new Skill();
                                    _skill.id = monsterTemplate.skill_id;
                                    _skill.level = monsterTemplate.skill_level;
                                    bbuilding.skill = _skill;
                                    bbuilding.ability = monsterTemplate.ability;
                                    bbuilding.collide_score = 1;
                                    bbuilding.hit_score = (uint)monsterTemplate.score.hit_monster;
                                    bbuilding.kill_score = (uint)monsterTemplate.score.kill_monster;
                                    bbuilding.monster_tid = monsterTemplate.id;
                                    bbuilding.drop_gems = monsterTemplate.drop_gems;
                                    bbuilding.preferred_drop_pickup = monsterTemplate.preferred_drop_pickup;
                                    bbuilding.drop_gold_ratio         = monsterTemplate.drop_gold_ratio;
                                    bbuilding.drop_grog_ratio         = monsterTemplate.drop_grog_ratio;
                                    bbuilding.drop_eventstar_ratio    = monsterTemplate.drop_eventstar_ratio;
                                    bbuilding.drop_speedboost_ratio   = monsterTemplate.drop_speedboost_ratio;
                                    bbuilding.drop_healitem_ratio     = monsterTemplate.drop_healitem_ratio;
                                    bbuilding.drop_rage_ratio         = monsterTemplate.drop_rage_ratio;
                                    bbuilding.drop_invincibility_ratio = monsterTemplate.drop_invincibility_ratio;
                                    bbuilding.drop_extratime_ratio    = monsterTemplate.drop_extratime_ratio;
                                    // This is the same half-footprint shift as in stage battles,
                                    // so an event building's position moves the same way.
                                    buildingGtor.x += bbuilding.width * 0.5f;
                                    buildingGtor.y += bbuilding.length * 0.5f;
                                }
                            }
                        }
                    }
                }
                else if (BattleInfoModel.Sington().battleBeginType == EnumBattleBeginType.BATTLE_BEGIN_TYPE_PVP  
                    || BattleInfoModel.Sington().battleBeginType == EnumBattleBeginType.BATTLE_BEGIN_TYPE_REVENGE)
                {
                    // PvP and revenge buildings all join the ACTOR_ALLIANCE2 faction with zero
                    // blood, zero direction and flag 1. A record is added before the building type
                    // is resolved.
                    buildingGtor.faction = (uint)ActorFactions.ACTOR_ALLIANCE2;
                    buildingGtor.blood = 0;
                    buildingGtor.init_dir = 0;
                    buildingGtor.flag = 1;
                    buildingGtor.is_boss = false;
                    bbuilding = new ClientBattleBuilding();
                    mBattleBuildingsList.Add(bbuilding);
                    // ugc_type selects a building-type template. A hit marks a defensive building
                    // whose stats come from the curve entry for its level.
                    BuildingTemplate buildingTemp = TemplateInfoModel.Sington().GetBuildingTemplate(buildingGtor.ugc_type);
                    if (buildingTemp != null)
                    {
                        buildingGtor.battle_type = buildingTemp.battle_type;
                        // pvp_id takes the generator's sid, while id keeps the generator id used
                        // for lookups.
                        bbuilding.pvp_id = buildingGtor.sid;
                        bbuilding.id = buildingGtor.id;
                        bbuilding.level = buildingGtor.building_level;
                        bbuilding.width = buildingTemp.width;
                        bbuilding.length = buildingTemp.length;
                        int _level_lv = (int)bbuilding.level - 1;//等级从1开始
                        if (_level_lv < 0) _level_lv = 0;
                        // The curve index is level minus 1, with level 0 clamped to 0. For
                        // example, level 3 reads art, attack, defense and hp from curves[2].
                        bbuilding.normal_art = buildingTemp.curves[_level_lv].art;
                        bbuilding.attack = buildingTemp.curves[_level_lv].attack;
                        bbuilding.defence = buildingTemp.curves[_level_lv].defense;
                        bbuilding.max_hp = buildingTemp.curves[_level_lv].hp;
                        // Buildings take fixed values of 1.0 for hit rate, 0 for dodge and 1 for
                        // size instead of template rates.
                        bbuilding.hit_rate = 1.0f;
                        bbuilding.dodge_rate = 0f;
                        bbuilding.size = 1f;
                        bbuilding.category = buildingTemp.category;
                        bbuilding.can_fly = buildingTemp.can_fly;
                        _skill = new Skill();
                        _skill.id = buildingTemp.curves[_level_lv].skill_id;
                        // The skill's level is the building level, while its id comes from the
                        // level's curve entry.
                        _skill.level = bbuilding.level;
                        bbuilding.normal_attack_skill = _skill;
                        bbuilding.skill = null;
                        bbuilding.ability = buildingTemp.ability;
                        bbuilding.collide_score = 1;
                        bbuilding.hit_score = buildingTemp.hit_score;
                        bbuilding.kill_score = buildingTemp.kill_score;
                    }
                    else
                    {//非ai定义系 静态建筑
                        // Without a building-type template, the generator becomes a resource
                        // building. The record added above is removed and a new one is added in
                        // its place. If ugc_type matches none of the types below, or that type's
                        // template is null, this record keeps all default zero values.
                        buildingGtor.battle_type = (uint)EnumFreightType.UM_DEVELOP_TYPE_RESOURCE;
                        mBattleBuildingsList.Remove(bbuilding);
                        bbuilding = new ClientBattleBuilding();
                        mBattleBuildingsList.Add(bbuilding);
                        // Each resource type reads its single template from TemplateInfoModel and
                        // indexes curves by level minus 1, clamped at 0.
                        if (buildingGtor.ugc_type == (uint)EnumPropType.UGC_PLANET_FIELD_TYPE)
                        {
                            BaseTemplate baseTemplate = TemplateInfoModel.Sington().mBaseTemplate;
                            if (baseTemplate != null)
                            {
                                bbuilding.pvp_id = buildingGtor.sid;
                                bbuilding.id = buildingGtor.id;
                                bbuilding.level = buildingGtor.building_level;
                                bbuilding.width = baseTemplate.width;
                                bbuilding.length = baseTemplate.length;
                                int _level_lv = (int)bbuilding.level - 1;//等级从1开始
                                if (_level_lv < 0) _level_lv = 0;
                                bbuilding.normal_art = baseTemplate.curves[_level_lv].art;
                                bbuilding.attack = baseTemplate.curves[_level_lv].attack;
                                bbuilding.defence = baseTemplate.curves[_level_lv].defense;
                                bbuilding.max_hp = baseTemplate.curves[_level_lv].hp;
                                bbuilding.hit_rate = 1.0f;
                                bbuilding.dodge_rate = 0f;
                                bbuilding.size = 1f;
                                bbuilding.category = baseTemplate.category;
                                bbuilding.can_fly = baseTemplate.can_fly;
                                // Resource buildings get no normal attack skill and no special
                                // skill.
                                bbuilding.normal_attack_skill = null;
                                bbuilding.skill = null;
                                bbuilding.ability = baseTemplate.ability;
                                bbuilding.collide_score = 1;
                                bbuilding.hit_score = baseTemplate.hit_score;
                                bbuilding.kill_score = baseTemplate.kill_score;
                                // The steal caps come from the base's curve entry for its level.
                                // If several planet-field buildings appear, the last one processed
                                // sets the values.
                                pvpGoldStealCap = (float)baseTemplate.curves[_level_lv].available_to_steal_gold;
                                pvpGrogStealCap = (float)baseTemplate.curves[_level_lv].available_to_steal_grog;
                            }
                        }
                        else if (buildingGtor.ugc_type == (uint)EnumPropType.UGC_GOLD_MINE_TYPE)
                        {
                            GoldMineTemplate goldTemplate = TemplateInfoModel.Sington().mGoldMineTemplate;
                            if (goldTemplate != null)
                            {
                                bbuilding.pvp_id = buildingGtor.sid;
                                bbuilding.id = buildingGtor.id;
                                bbuilding.level = buildingGtor.building_level;
                                bbuilding.width = goldTemplate.width;
                                bbuilding.length = goldTemplate.length;
                                int _level_lv = (int)bbuilding.level - 1;//等级从1开始
                                if (_level_lv < 0) _level_lv = 0;
                                bbuilding.normal_art = goldTemplate.curves[_level_lv].art;
                                bbuilding.attack = goldTemplate.curves[_level_lv].attack;
                                bbuilding.defence = goldTemplate.curves[_level_lv].defense;
                                bbuilding.max_hp = goldTemplate.curves[_level_lv].hp;
                                bbuilding.hit_rate = 1.0f;
                                bbuilding.dodge_rate = 0f;
                                bbuilding.size = 1f;
                                bbuilding.category = goldTemplate.category;
                                bbuilding.can_fly = goldTemplate.can_fly;
                                bbuilding.normal_attack_skill = null;
                                bbuilding.skill = null;
                                bbuilding.ability = goldTemplate.ability;
                                bbuilding.collide_score = 1;
                                bbuilding.hit_score = goldTemplate.hit_score;
                                bbuilding.kill_score = goldTemplate.kill_score;
                            }
                        }
                        else if (buildingGtor.ugc_type == (uint)EnumPropType.UGC_CELLAR_TYPE)
                        {
                            CellarTemplate cellarTemplate = TemplateInfoModel.Sington().mCellarTemplate;
                            if (cellarTemplate != null)
                            {
                                bbuilding.pvp_id = buildingGtor.sid;
                                bbuilding.id = buildingGtor.id;
                                bbuilding.level = buildingGtor.building_level;
                                bbuilding.width = cellarTemplate.width;
                                bbuilding.length = cellarTemplate.length;
                                int _level_lv = (int)bbuilding.level - 1;//等级从1开始
                                if (_level_lv < 0) _level_lv = 0;
                                bbuilding.normal_art = cellarTemplate.curves[_level_lv].art;
                                bbuilding.attack = cellarTemplate.curves[_level_lv].attack;
                                bbuilding.defence = cellarTemplate.curves[_level_lv].defense;
                                bbuilding.max_hp = cellarTemplate.curves[_level_lv].hp;
                                bbuilding.hit_rate = 1.0f;
                                bbuilding.dodge_rate = 0f;
                                bbuilding.size = 1f;
                                bbuilding.category = cellarTemplate.category;
                                bbuilding.can_fly = cellarTemplate.can_fly;
                                bbuilding.normal_attack_skill = null;
                                bbuilding.skill = null;
                                bbuilding.ability = cellarTemplate.ability;
                                bbuilding.collide_score = 1;
                                bbuilding.hit_score = cellarTemplate.hit_score;
                                bbuilding.kill_score = cellarTemplate.kill_score;
                            }
                        }
                        else if (buildingGtor.ugc_type == (uint)EnumPropType.UGC_VAULT_TYPE)
                        {
                            VaultTemplate vaultTemplate = TemplateInfoModel.Sington().mVaultTemplate;
                            if (vaultTemplate != null)
                            {
                                bbuilding.pvp_id = buildingGtor.sid;
                                bbuilding.id = buildingGtor.id;
                                bbuilding.level = buildingGtor.building_level;
                                bbuilding.width = vaultTemplate.width;
                                bbuilding.length = vaultTemplate.length;
                                int _level_lv = (int)bbuilding.level - 1;//等级从1开始
                                if (_level_lv < 0) _level_lv = 0;
                                bbuilding.normal_art = vaultTemplate.curves[_level_lv].art;
                                bbuilding.attack = vaultTemplate.curves[_level_lv].attack;
                                bbuilding.defence = vaultTemplate.curves[_level_lv].defense;
                                bbuilding.max_hp = vaultTemplate.curves[_level_lv].hp;
                                bbuilding.hit_rate = 1.0f;
                                bbuilding.dodge_rate = 0f;
                                bbuilding.size = 1f;
                                bbuilding.category = vaultTemplate.category;
                                bbuilding.can_fly = vaultTemplate.can_fly;
                                bbuilding.normal_attack_skill = null;
                                bbuilding.skill = null;
                                bbuilding.ability = vaultTemplate.ability;
                                bbuilding.collide_score = 1;
                                bbuilding.hit_score = vaultTemplate.hit_score;
                                bbuilding.kill_score = vaultTemplate.kill_score;
                            }
                        }
                        else if (buildingGtor.ugc_type == (uint)EnumPropType.UGC_WINERY_TYPE)
                        {
                            WineryTemplate wineryTemplate = TemplateInfoModel.Sington().mWineryTemplate;
                            if (wineryTemplate != null)
                            {
                                bbuilding.pvp_id = buildingGtor.sid;
                                bbuilding.id = buildingGtor.id;
                                bbuilding.level = buildingGtor.building_level;
                                bbuilding.width = wineryTemplate.width;
                                bbuilding.length = wineryTemplate.length;
                                int _level_lv = (int)bbuilding.level - 1;//等级从1开始
                                if (_level_lv < 0) _level_lv = 0;
                                bbuilding.normal_art = wineryTemplate.curves[_level_lv].art;
                                bbuilding.attack = wineryTemplate.curves[_level_lv].attack;
                                bbuilding.defence = wineryTemplate.curves[_level_lv].defense;
                                bbuilding.max_hp = wineryTemplate.curves[_level_lv].hp;
                                bbuilding.hit_rate = 1.0f;
                                bbuilding.dodge_rate = 0f;
                                bbuilding.size = 1f;
                                bbuilding.category = wineryTemplate.category;
                                bbuilding.can_fly = wineryTemplate.can_fly;
                                bbuilding.normal_attack_skill = null;
                                bbuilding.skill = null;
                                bbuilding.ability = wineryTemplate.ability;
                                bbuilding.collide_score = 1;
                                bbuilding.hit_score = wineryTemplate.hit_score;
                                bbuilding.kill_score = wineryTemplate.kill_score;
                            }
                        }
                        else if (buildingGtor.ugc_type == (uint)EnumPropType.UGC_MILITARY_DOCK)
                        {
                            DockTemplate dockTemplate = TemplateInfoModel.Sington().mDockTemplate;
                            if (dockTemplate != null)
                            {
                                bbuilding.pvp_id = buildingGtor.sid;
                                bbuilding.id = buildingGtor.id;
                                bbuilding.level = buildingGtor.building_level;
                                bbuilding.width = dockTemplate.width;
                                bbuilding.length = dockTemplate.length;
                                int _level_lv = (int)bbuilding.level - 1;//等级从1开始
                                if (_level_lv < 0) _level_lv = 0;
                                // The dock also clamps at the top of its table. For example, with
                                // 10 curve entries, level 12 reads curves[9].
                                if (_level_lv >= dockTemplate.curves.Count)
                                    _level_lv = dockTemplate.curves.Count - 1;
                                bbuilding.normal_art = dockTemplate.curves[_level_lv].art;
                                bbuilding.attack = dockTemplate.curves[_level_lv].attack;
                                bbuilding.defence = dockTemplate.curves[_level_lv].defense;
                                bbuilding.max_hp = dockTemplate.curves[_level_lv].hp;
                                bbuilding.hit_rate = 1.0f;
                                bbuilding.dodge_rate = 0f;
                                bbuilding.size = 1f;
                                bbuilding.category = dockTemplate.category;
                                bbuilding.can_fly = dockTemplate.can_fly;
                                bbuilding.normal_attack_skill = null;
                                bbuilding.skill = null;
                                bbuilding.ability = dockTemplate.ability;
                                bbuilding.collide_score = 1;
                                bbuilding.hit_score = dockTemplate.hit_score;
                                bbuilding.kill_score = dockTemplate.kill_score;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gold and grog available to steal in a PvP or revenge battle. RefreshBuildingGenerator
        /// sets them from the base building's level curve, and they are 0 after a refresh that has
        /// no such building.
        /// </summary>
        public float pvpGoldStealCap = 0;
        public float pvpGrogStealCap = 0;
        /// <summary>
        /// Resets the gate list, then fills it from the stage or event gate templates for StageId.
        /// PvP and revenge battles are left with a null list.
        /// </summary>
        public void RefreshGateGenerator()
        {
            mBattleGatesList = null;
            var stageId = BattleMgr.Sington().StageId;
            if (BattleInfoModel.Sington().battleBeginType == EnumBattleBeginType.BATTLE_BGEIN_TYPE_STAGE ||
                BattleInfoModel.Sington().battleBeginType == EnumBattleBeginType.BATTLE_BEGIN_TYPE_TESTLEVEL)
            {
                mBattleGatesList = TemplateInfoModel.Sington().GetStageGateGeneratorTemplate(stageId);
            }
            else if (BattleInfoModel.Sington().battleBeginType == EnumBattleBeginType.BATTLE_BEGIN_TYPE_EVENT)
            {
                mBattleGatesList = TemplateInfoModel.Sington().GetEventGateGeneratorTemplate(stageId);
            }
        }

        /// <summary>
        /// A linear search that returns the first record with a matching generator id, or null. PvP
        /// records are found by id, not by pvp_id.
        /// </summary>
        public ClientBattleBuilding GetBattleBuildingById(ulong id)
        {
            if (mBattleBuildingsList != null)
            {
                for (int i = 0; i < mBattleBuildingsList.Count; i++)
                {
                    if (mBattleBuildingsList[i] != null && mBattleBuildingsList[i].id == id)
                    {
                        return mBattleBuildingsList[i];
                    }
                }
            }
            return null;
        }
    }
}
