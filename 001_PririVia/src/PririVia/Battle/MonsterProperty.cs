/*
 * Describes one monster, filled from outside through three setters, and its base stats are what
 * BattleProperty later reads into live battle stats. RefreshPropertyFromMonsterTemplate copies a
 * MonsterTemplate in full and resets the per-monster drop state. CopyPropertyFromGuard looks up a
 * guard's monster template, runs that refresh and then sets the id. SetBuilding writes a
 * ClientBattleBuilding's values over the current ones, and fields the building does not give keep
 * their earlier values. Drop factors live in an array indexed by EnumDef.PickUpType, where 1 means
 * unchanged.
 */
using System.Collections.Generic;
using pxtemplate;

namespace PririVia
{
    /// <summary>
    /// What a monster is, read from its monster template: art, skills, chase and turn behaviour,
    /// scores and drop settings. BattleProperty.SetMonsterBattleProperty turns the base stats kept
    /// here into the live battle stats.
    /// </summary>
    public class MonsterProperty
    {
        public uint Tid;
        public uint ArtId;
        public uint SfxID;
        public float Size = 1f;
        public bool IsShowBlood = true;
        public float MaxHp;

        public SkillInfo NormalAttackSkill;
        public SkillInfo Skill;
        public SkillInfo EnrageSkill;
        public bool EnrageSkillUsed;
        public float EnrageBloodPercent;

        public bool CanChase;
        /// <summary>
        /// These defaults hold only until RefreshPropertyFromMonsterTemplate runs, which overwrites
        /// ChaseDistance with the template's pursue_distance.
        /// </summary>
        public uint ChaseDistance = 60;
        public float pursueFollowDistance;
        public float randomTurnToFleetPossibility;
        public float minRandomTurnSec;
        public float maxRandomTurnSec;
        public float minPursueTurnSec;
        public float maxPursueTurnSec;
        public uint canCollideWithFleet;

        /// <summary>Score for each hit on the monster.</summary>
        public uint HitScore;
        /// <summary>Score for killing the monster (BattleMgr.ScoreChangedAfterKillEnemy).</summary>
        public int KillScore;

        /// <summary>Drops worked out for this monster before it dies (BattlePickup).</summary>
        public List<EnemyDropPickup> DropPickUpList = new List<EnemyDropPickup>();
        /// <summary>Drop value factor per pickup type (EnumDef.PickUpType index); 1 where the template names none.</summary>
        public float[] monsterDropsRatio = NewRatios();

        /// <summary>
        /// Null until RefreshPropertyFromMonsterTemplate or SetBuilding assigns it; outside code
        /// can only read it through monsterDrops.
        /// </summary>
        private PreferredDropPickupTemplate mMonsterDrops;
        public PreferredDropPickupTemplate monsterDrops
        {
            get { return mMonsterDrops; }
        }

        private List<MonsterTemplate.DropGem> mMonsterDropGemsList;
        public List<MonsterTemplate.DropGem> monsterDropGemsList
        {
            get { return mMonsterDropGemsList; }
        }

        // Base battle stats, taken over by BattleProperty.
        internal uint Level;
        internal float Attack;
        internal float Defence;
        internal float HitRate;
        internal float DodgeRate;
        internal float CriRate;
        internal float CriDamage;
        internal float MoveSpeed;
        internal float RandMoveSpeed;
        internal uint Category;
        internal bool CanFly;
        internal uint Ability;
        internal uint Width;
        internal uint Length;

        /// <summary>
        /// Taken from the template's init_move_state and exposed only through GetInitMoveState;
        /// SetBuilding leaves it as it was.
        /// </summary>
        private uint mInitMoveState;

        public uint GetInitMoveState()
        {
            return mInitMoveState;
        }

        /// <summary>
        /// A null template returns at once and leaves every field as it was. Otherwise every field
        /// below is rewritten from the template, so calling this again on a reused object fully
        /// replaces the earlier monster.
        /// </summary>
        public void RefreshPropertyFromMonsterTemplate(MonsterTemplate t)
        {
            if (t == null)
            {
                return;
            }
            Tid = t.id;
            ArtId = t.art;
            SfxID = t.sfx_id;
            // A size of 0 or less falls back to 1, so 0 gives 1 and 1.5 stays 1.5.
            Size = t.size > 0f ? t.size : 1f;
            IsShowBlood = t.is_show_blood;
            MaxHp = t.hp;

            Level = t.level;
            Attack = t.attack;
            Defence = t.defence;
            HitRate = t.hit_rate;
            DodgeRate = t.dodge_rate;
            CriRate = t.cri_rate;
            CriDamage = t.cri_damage;
            MoveSpeed = t.move_speed;
            RandMoveSpeed = t.rand_move_speed;
            Category = t.category;
            CanFly = t.can_fly;
            Ability = t.ability;
            Width = t.width;
            Length = t.length;

            // A skill id of 0 means the template has no such skill, and the field becomes null.
            NormalAttackSkill = t.normal_attack_skill_id != 0 ? TemplateInfoModel.Sington().GetSkill(t.normal_attack_skill_id, t.normal_attack_skill_level) : null;
            Skill = t.skill_id != 0 ? TemplateInfoModel.Sington().GetSkill(t.skill_id, t.skill_level) : null;
            // The enrage skill is looked up with skill_level, the same level the regular Skill
            // uses.
            EnrageSkill = t.enrage_skill_id != 0 ? TemplateInfoModel.Sington().GetSkill(t.enrage_skill_id, t.skill_level) : null;
            // Cleared on each refresh, so a reused object can enrage again.
            EnrageSkillUsed = false;
            EnrageBloodPercent = t.enrage_blood_percent;

            CanChase = t.can_pursue;
            ChaseDistance = t.pursue_distance;
            pursueFollowDistance = t.pursue_follow_distance;
            randomTurnToFleetPossibility = t.random_turn_to_fleet_probability;
            minRandomTurnSec = t.min_random_turn_sec;
            maxRandomTurnSec = t.max_random_turn_sec;
            minPursueTurnSec = t.min_pursue_turn_sec;
            maxPursueTurnSec = t.max_pursue_turn_sec;
            canCollideWithFleet = t.can_collide_with_fleet;
            mInitMoveState = t.init_move_state;

            // HitScore is unsigned, so a hit_monster of 0 or less becomes 0: -5 gives 0 and 12
            // gives 12. A missing score block gives 0 for both scores.
            HitScore = (t.score != null && t.score.hit_monster > 0) ? (uint)t.score.hit_monster : 0u;
            // KillScore stays signed, so a negative kill_monster passes through unchanged.
            KillScore = t.score != null ? t.score.kill_monster : 0;

            mMonsterDrops = t.preferred_drop_pickup;
            mMonsterDropGemsList = t.drop_gems;
            // A new empty list, so drops worked out for an earlier monster don't carry over.
            DropPickUpList = new List<EnemyDropPickup>();

            // The array is rebuilt first, so any pickup type the template does not name stays at
            // 1. Each named slot takes the template's value as given, including 0.
            monsterDropsRatio = NewRatios();
            monsterDropsRatio[(int)EnumDef.PickUpType.PICKUPTYPE_GOLD] = t.drop_gold_ratio;
            monsterDropsRatio[(int)EnumDef.PickUpType.PICKUPTYPE_GROG] = t.drop_grog_ratio;
            monsterDropsRatio[(int)EnumDef.PickUpType.PICKUPTYPE_MANA] = t.drop_eventstar_ratio;
            monsterDropsRatio[(int)EnumDef.PickUpType.PICKUPTYPE_SPEEDBOOST] = t.drop_speedboost_ratio;
            monsterDropsRatio[(int)EnumDef.PickUpType.PICKUPTYPE_HEALITEM] = t.drop_healitem_ratio;
            monsterDropsRatio[(int)EnumDef.PickUpType.PICKUPTYPE_RAGE] = t.drop_rage_ratio;
            monsterDropsRatio[(int)EnumDef.PickUpType.PICKUPTYPE_INVINCIBILITY] = t.drop_invincibility_ratio;
            monsterDropsRatio[(int)EnumDef.PickUpType.PICKUPTYPE_EXTRATIME] = t.drop_extratime_ratio;
            monsterDropsRatio[(int)EnumDef.PickUpType.PICKUPTYPE_QUAL1_SGEM] = t.drop_qual1_sgem_ratio;
            monsterDropsRatio[(int)EnumDef.PickUpType.PICKUPTYPE_QUAL1_LGEM] = t.drop_qual1_lgem_ratio;
            monsterDropsRatio[(int)EnumDef.PickUpType.PICKUPTYPE_QUAL2_SGEM] = t.drop_qual2_sgem_ratio;
            monsterDropsRatio[(int)EnumDef.PickUpType.PICKUPTYPE_QUAL2_LGEM] = t.drop_qual2_lgem_ratio;
            monsterDropsRatio[(int)EnumDef.PickUpType.PICKUPTYPE_QUAL3_SGEM] = t.drop_qual3_sgem_ratio;
            monsterDropsRatio[(int)EnumDef.PickUpType.PICKUPTYPE_QUAL3_LGEM] = t.drop_qual3_lgem_ratio;
            monsterDropsRatio[(int)EnumDef.PickUpType.PICKUPTYPE_QUAL4_SGEM] = t.drop_qual4_sgem_ratio;
            monsterDropsRatio[(int)EnumDef.PickUpType.PICKUPTYPE_QUAL4_LGEM] = t.drop_qual4_lgem_ratio;
            monsterDropsRatio[(int)EnumDef.PickUpType.PICKUPTYPE_QUAL5_SGEM] = t.drop_qual5_sgem_ratio;
            monsterDropsRatio[(int)EnumDef.PickUpType.PICKUPTYPE_QUAL5_LGEM] = t.drop_qual5_lgem_ratio;
            monsterDropsRatio[(int)EnumDef.PickUpType.PICKUPTYPE_QUAL6_SGEM] = t.drop_qual6_sgem_ratio;
            monsterDropsRatio[(int)EnumDef.PickUpType.PICKUPTYPE_QUAL6_LGEM] = t.drop_qual6_lgem_ratio;
        }

        /// <summary>A PvP guard: the monster of its template; guards drop nothing of their own.</summary>
        public void CopyPropertyFromGuard(pxprotocol.BattleGuard guard)
        {
            if (guard == null)
            {
                return;
            }
            // If the lookup gives null, the refresh returns early and changes nothing, and only
            // Tid below is set.
            RefreshPropertyFromMonsterTemplate(TemplateInfoModel.Sington().GetMonsterTemplate(guard.monster_tid));
            // Set after the refresh, so Tid always equals the guard's monster_tid whatever the
            // template lookup returned.
            Tid = guard.monster_tid;
        }

        /// <summary>
        /// A battle building: its level curve values replace the monster template's stats, and
        /// its score and drop settings apply.
        /// </summary>
        internal void SetBuilding(ClientBattleBuilding bb)
        {
            // A null building returns at once and leaves every field as it was.
            if (bb == null)
            {
                return;
            }
            Tid = bb.monster_tid;
            ArtId = bb.normal_art;
            Size = bb.size > 0f ? bb.size : 1f;
            Level = bb.level;
            MaxHp = bb.max_hp;
            Attack = bb.attack;
            Defence = bb.defence;
            HitRate = bb.hit_rate;
            DodgeRate = bb.dodge_rate;
            // Both speeds are forced to 0 because a building does not move. CriRate, CriDamage,
            // chase and enrage settings are not touched here and keep their earlier values.
            MoveSpeed = 0f;
            RandMoveSpeed = 0f;
            Category = bb.category;
            CanFly = bb.can_fly;
            Ability = bb.ability;
            Width = bb.width;
            Length = bb.length;
            HitScore = bb.hit_score;
            KillScore = (int)bb.kill_score;
            // The normal attack skill is replaced only when the building names a non-zero skill
            // id; otherwise the earlier skill stays.
            if (bb.normal_attack_skill != null && bb.normal_attack_skill.id != 0)
            {
                NormalAttackSkill = TemplateInfoModel.Sington().GetSkill(bb.normal_attack_skill.id, bb.normal_attack_skill.level);
            }
            if (bb.skill != null && bb.skill.id != 0)
            {
                Skill = TemplateInfoModel.Sington().GetSkill(bb.skill.id, bb.skill.level);
            }
            // A null drop table or gem list from the building keeps the earlier one instead of
            // clearing it.
            if (bb.preferred_drop_pickup != null)
            {
                mMonsterDrops = bb.preferred_drop_pickup;
            }
            if (bb.drop_gems != null)
            {
                mMonsterDropGemsList = bb.drop_gems;
            }
            // The array is not rebuilt here, so only these eight pickup-type slots change. The gem
            // slots keep whatever value they already held, which is 1 on a new object.
            monsterDropsRatio[(int)EnumDef.PickUpType.PICKUPTYPE_GOLD] = bb.drop_gold_ratio;
            monsterDropsRatio[(int)EnumDef.PickUpType.PICKUPTYPE_GROG] = bb.drop_grog_ratio;
            monsterDropsRatio[(int)EnumDef.PickUpType.PICKUPTYPE_MANA] = bb.drop_eventstar_ratio;
            monsterDropsRatio[(int)EnumDef.PickUpType.PICKUPTYPE_SPEEDBOOST] = bb.drop_speedboost_ratio;
            monsterDropsRatio[(int)EnumDef.PickUpType.PICKUPTYPE_HEALITEM] = bb.drop_healitem_ratio;
            monsterDropsRatio[(int)EnumDef.PickUpType.PICKUPTYPE_RAGE] = bb.drop_rage_ratio;
            monsterDropsRatio[(int)EnumDef.PickUpType.PICKUPTYPE_INVINCIBILITY] = bb.drop_invincibility_ratio;
            monsterDropsRatio[(int)EnumDef.PickUpType.PICKUPTYPE_EXTRATIME] = bb.drop_extratime_ratio;
        }

        /// <summary>
        /// Every slot starts at 1, so a pickup type that no setter writes keeps a factor of 1.
        /// </summary>
        private static float[] NewRatios()
        {
            float[] ratios = new float[26];
            for (int i = 0; i < ratios.Length; i++)
            {
                ratios[i] = 1f;
            }
            return ratios;
        }
    }
}
