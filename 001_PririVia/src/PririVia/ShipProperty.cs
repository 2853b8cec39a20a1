/*
 * Holds one ship's display and combat stats, derived from a protocol ship record and several
 * template tables. RefreshShipProperty is the entry point: it stores the record, copies the stats
 * from the ship's progression row and then adds two passive bonuses. Experience, name and
 * description are read on demand from the stored record. GuardCost and IsGuard query other models
 * on every read. Two private helpers compute stats from quality data and pick a quality tier.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using pxprotocol;
using pxtemplate;
using static pxprotocol.Server;
using dataconfig;
namespace PririVia
{
    public class ShipProperty
    {
        public ulong     	ID;
        public ulong        UID;
        public uint      	Ability;
        public uint      	Level;
        public uint      	OrganismCategory;
        public bool      	CanFly;
        public uint      	Icon;
        public  pxtemplate.ShipLevelCurveTemplate LevelCurve;
        public ulong		FigureHeadId;
        public uint ShipType;
        public uint ShipQuality;
        public float Attack;
        public float Healing;
        public float Defence;
        public float AttackRate;
        public float ExplosionRadius;
        public float Range;
        public float Hp;
        public float HitRate;
        public float DodgeRate;
        public float CriRate;
        public float CriDamage;
        public float MoveSpeed;
        public uint ShipArtId;
        public uint CharacterArtId;
        public uint MoveSpeedType;
        public uint AttackRangeType;
        public uint SalvageCostFactor;
        public uint ugc_roam_radius;
        public uint AttackTypeUI;
        public Vector3 GuardPos = Vector3.one;
        private int mGuardCost = 0;
        /// <summary>
        /// Recomputed through SystemInfoModel on every read, from quality, level and a fixed third
        /// argument of 1. mGuardCost only holds the last result.
        /// </summary>
        public int GuardCost
        {
            get
            {
                int windShield = 1;
                mGuardCost = SystemInfoModel.Sington().GetGuradQualityCost((int)this.ShipQuality,(int)this.Level,windShield);
                return mGuardCost;
            }
        }

        /// <summary>
        /// The getter rescans ShipModel's guard list and reports whether any entry's monster_sid
        /// equals ID. A value assigned through the setter is therefore replaced on the next read.
        /// </summary>
        public bool IsGuard
        {
            get
            {
                isGuard = false;
                List<Guard> guards = ShipModel.Sington().PGuardDataList;
                for (int i = 0; i < guards.Count; i++)
                {
                    Guard guard = guards[i];
                    if (guard != null && guard.monster_sid == ID)
                    {
                        isGuard = true;
                    }
                }
                return isGuard;
            }
            set
            {
                isGuard = value;
            }
        }

        private bool isGuard;
        

        //Ship相关扩展信息 存储了初级和高级的属性
        public ShipTemplate.Upgrade.Quality QualityInfo = null;
        public ShipTemplate.Upgrade.Quality.Tier TierInfo = null;



        public SkillInfo Skill = null;
        /// <summary>
        /// Filled by RefreshShipProperty from the skill template, using the base normal attack
        /// skill id at the ship's level.
        /// </summary>
        public SkillInfo NormalAttackSkill = null;

        /// <summary>
        /// Set to true when GetQualityTier returns the quality-level entry instead of a numbered
        /// tier.
        /// </summary>
        public bool IsQualityTier = false;
        private float InitMoveSpeed = 0.0f;
        private uint  InitAttack = 0;
        private uint  InitDefence = 0;
        private uint  InitHp = 0;
        private float InitHitRate = 0.0f;
        private float InitDodgeRate = 0.0f;
        private float InitCriRate = 0.0f;
        private float InitCriDamage = 0.0f;
       
        private float FactorAttack = 0.0f;
        private float FactorDefence = 0.0f;
        private float FactorHp = 0.0f;
        private float FactorHitRate = 0.0f;
        private float FactorDodgeRate = 0.0f;
        private float FactorCriDamage = 0.0f;
        private float FactorCrirate = 0.0f;


        public pxprotocol.Ship ship;
        /// <summary>
        /// Returns 0 until RefreshShipProperty has stored a ship; GetName and GetDesc return an
        /// empty string in that case.
        /// </summary>
        public uint GetTID() 
		{ 
			return (ship != null ? ship.tid : 0);
		}

		public string GetName() {
			return (ship != null ? StringManager.Sington().GetShipNameByTemplateId(ship.tid) : string.Empty);
		}
		
		public string GetDesc() {
			return (ship != null ? StringManager.Sington().GetShipDescriptionByTemplateId(ship.tid) : string.Empty);
		}

        /// <summary>
        /// Experience from the progression row at the current level. Returns 0 when no ship is
        /// stored or the row is missing.
        /// </summary>
        public uint GetLevelUpNeedExp()
        {
            if(ship == null)
            {
                return 0;
            }

            SHIP_PROGRESSION levelInfo = TemplateInfoModel.Sington().GetShipProgression(ship.tid, ship.level);
            if (levelInfo == null)
            {
                return 0;
            }
            return levelInfo.xp;
        }
        /// <summary>
        /// The same lookup one level higher, so at the last level that has a row it returns 0.
        /// </summary>
        public uint GetNextLevelUpNeedExp()
        {
            if (ship == null)
            {
                return 0;
            }

            SHIP_PROGRESSION levelInfo = TemplateInfoModel.Sington().GetShipProgression(ship.tid, ship.level + 1);
            if (levelInfo == null)
            {
                return 0;
            }
            return levelInfo.xp;
        }

		/// <summary>
		/// The record is stored first. If a template lookup then fails and the method returns
		/// early, GetTID and the experience queries already see the new ship, while every stat
		/// keeps its previous value.
		/// </summary>
		public void RefreshShipProperty(pxprotocol.Ship _ship)
		{
            ship = _ship;

            SHIP_BASE shipBase = TemplateInfoModel.Sington().GetShipBase(ship.tid);
            SHIP_PROGRESSION shipLevel = TemplateInfoModel.Sington().GetShipProgression(ship.tid, ship.level);

            if (shipBase == null || shipLevel == null)
            {
                Debug.LogError("can not get shipbase or ship progression from pxprotocol.ship id: " + ship.tid);
                return;
            }
            ID = ship.id;
            UID = ship.uid;
            Level = ship.level;
            // These fields get fixed values rather than template data. ShipType is always 1, and
            // hit rate is 1 with zero dodge and crit further down.
            Ability = 0;
            ShipType = 1;
            OrganismCategory = 0;
            CanFly = false;
            Icon = 0;
            CharacterArtId = shipLevel.model;
			
            MoveSpeed = shipLevel.move_speed;
            Attack = shipLevel.damage;
            Healing = shipLevel.healing;
            Defence = shipLevel.armor;
            Hp = shipLevel.health;
            Range = shipLevel.range;
            AttackRate = shipLevel.attack_rate;
            ExplosionRadius = shipLevel.explosion_radius;
            HitRate = 1.0f;
            DodgeRate = 0.0f;
            CriRate = 0.0f;
            CriDamage = 0.0f;
			
            NormalAttackSkill = TemplateInfoModel.Sington().GetSkill(shipBase.normal_attack_skill_id, ship.level);
            //passive affect the base attribute. 
            float passive1Amount = 0.0f;
            // Each passive's amount comes from the progression row at that passive's own level,
            // not the ship level. So passive_1_level 3 reads passive_upgrade_1_amount from the
            // level-3 row, and a missing row leaves the bonus at 0.
            SHIP_PROGRESSION shippProgression = TemplateInfoModel.Sington().GetShipProgression(ship.tid, ship.passive_1_level);
            if (shippProgression != null)
            {
                passive1Amount = shippProgression.passive_upgrade_1_amount;
            }

            float passive2Amount = 0.0f;
            shippProgression = TemplateInfoModel.Sington().GetShipProgression(ship.tid, ship.passive_2_level);
            if (shippProgression != null)
            {
                passive2Amount = shippProgression.passive_upgrade_2_amount;
            }

            // The passive id selects which stat gets the bonus. With passive_1_id DAMAGE, damage
            // 20 and amount 5, Attack becomes 25. An id outside the listed cases changes nothing,
            // and two passives naming the same stat both add.
            switch ((EnumDef.ShipBasicAttribute)ship.passive_1_id)
            {
                case EnumDef.ShipBasicAttribute.DAMAGE: Attack += passive1Amount; break;
                case EnumDef.ShipBasicAttribute.HEALING: Healing += passive1Amount; break;
                case EnumDef.ShipBasicAttribute.ATTACK_RATE: AttackRate += passive1Amount; break;
                case EnumDef.ShipBasicAttribute.HEALTH: Hp += passive1Amount; break;
                case EnumDef.ShipBasicAttribute.ARMOR: Defence += passive1Amount; break;
                case EnumDef.ShipBasicAttribute.RANGE: Range += passive1Amount; break;
                case EnumDef.ShipBasicAttribute.MOVE_SPEED: MoveSpeed += passive1Amount; break;
                case EnumDef.ShipBasicAttribute.EXPLOSION_RADIUS: ExplosionRadius += passive1Amount; break;
                default:break;
            }


            switch ((EnumDef.ShipBasicAttribute)ship.passive_2_id)
            {
                case EnumDef.ShipBasicAttribute.DAMAGE: Attack += passive2Amount; break;
                case EnumDef.ShipBasicAttribute.HEALING: Healing += passive2Amount; break;
                case EnumDef.ShipBasicAttribute.ATTACK_RATE: AttackRate += passive2Amount; break;
                case EnumDef.ShipBasicAttribute.HEALTH: Hp += passive2Amount; break;
                case EnumDef.ShipBasicAttribute.ARMOR: Defence += passive2Amount; break;
                case EnumDef.ShipBasicAttribute.RANGE: Range += passive2Amount; break;
                case EnumDef.ShipBasicAttribute.MOVE_SPEED: MoveSpeed += passive2Amount; break;
                case EnumDef.ShipBasicAttribute.EXPLOSION_RADIUS: ExplosionRadius += passive2Amount; break;
                default:break;
            }
        }
		
        /// <summary>
        /// Recomputes stats from the level. With QualityInfo, each stat is its base plus curLevel
        /// times its per-level increase. Otherwise it is the Init value plus (Level - 1) times the
        /// matching factor. MoveSpeed is always reset to InitMoveSpeed.
        /// </summary>
        private void UpdateBattleProperty()
        {
            if (QualityInfo != null)
            {
                ShipTemplate.Upgrade.Quality tier = null;
                uint curLevel = 0;
                if (tier != null)
                {
                    if (Level - tier.tier_quality.ship_max_level >= 0)
                        curLevel = Level - tier.tier_quality.ship_max_level;
                    else
                        curLevel = Level - 1;
                }
                else
                    curLevel = Level - 1;

                MoveSpeed = InitMoveSpeed;
                // With Level 5, curLevel is 4; attack 100 and attack_increase_per_level 10 then
                // give Attack 140.
                Attack = (curLevel * QualityInfo.attack_increase_per_level) + QualityInfo.attack;
                Defence = (curLevel * QualityInfo.defence_increase_per_level) + QualityInfo.defence;
                Hp = (curLevel * QualityInfo.hp_increase_per_level) + QualityInfo.hp;
                HitRate = (curLevel * QualityInfo.hit_rate_increase_per_level) + QualityInfo.hit_rate;
                DodgeRate = (curLevel * QualityInfo.dodge_rate_increase_per_level) + QualityInfo.dodge_rate;
                CriRate = (curLevel * QualityInfo.cri_rate_increase_per_level) + QualityInfo.cri_rate;
                CriDamage = (curLevel * QualityInfo.cri_damage_increase_per_level) + QualityInfo.cri_damage;
            }
            else
            {
                MoveSpeed = InitMoveSpeed;
                // Level must be at least 1, because Level - 1 is unsigned and Level 0 wraps to
                // uint.MaxValue before the float multiply. At Level 1 every stat equals its Init
                // value.
                Attack = InitAttack + (Level - 1) * FactorAttack;
                Defence = InitDefence + (Level - 1) * FactorDefence;
                Hp = InitHp + (Level - 1) * FactorHp;
                HitRate = InitHitRate + (Level - 1) * FactorHitRate;
                DodgeRate = InitDodgeRate + (Level - 1) * FactorDodgeRate;
                CriRate = InitCriRate + (Level - 1) * FactorCrirate;
                CriDamage = InitCriDamage + (Level - 1) * FactorCriDamage;
            }
        }

        /// <summary>
        /// Without a tier list, returns the quality-level entry when it is flagged present. For
        /// ShipType 1, which RefreshShipProperty sets, curTier indexes the list while it is below
        /// both tier_num and the list length; otherwise the flagged quality-level entry is
        /// returned. Other ship types take the first of the first tier_num tiers whose
        /// ship_max_level exceeds Level, then fall back to any non-null quality-level entry. For
        /// example, maxima 10 and 20 with Level 15 give the second tier.
        /// </summary>
        private ShipTemplate.Upgrade.Quality.Tier GetQualityTier(int curTier)
        {
            if (QualityInfo == null || QualityInfo.tiers == null || QualityInfo.tiers.Count == 0)
            {
                if (QualityInfo != null && QualityInfo.has_tier_quality_ && QualityInfo.tier_quality != null)
                {
                    IsQualityTier = true;
                    return QualityInfo.tier_quality;
                }
                return null;
            }

            if (ShipType == 1)
            {
                if (curTier < QualityInfo.tier_num)
                {
                    if (curTier >= QualityInfo.tiers.Count) return null;
                    return QualityInfo.tiers[curTier];
                }
                if (QualityInfo.has_tier_quality_)
                {
                    IsQualityTier = true;
                    return QualityInfo.tier_quality;
                }
            }
            else
            {
                for (var i = 0; i < QualityInfo.tiers.Count && i < QualityInfo.tier_num; ++i)
                {
                    if (Level < QualityInfo.tiers[i].ship_max_level)
                    {
                        // Only this branch clears IsQualityTier. Every other return either sets it
                        // to true or leaves its previous value.
                        IsQualityTier = false;
                        return QualityInfo.tiers[i];
                    }
                }
                if (QualityInfo.tier_quality != null)
                {
                    IsQualityTier = true;
                    return QualityInfo.tier_quality;
                }
            }


            return null;
        }

        public void RefreshByClient()
        {
        }
    }
}
