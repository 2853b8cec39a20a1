using System;

namespace PririVia
{
    /// <summary>
    /// A unit's live battle stats: base values, current Hp, and the buff sums that BuffEffect adds
    /// and removes. The Total values are base plus flat buff, times one plus the buff ratio,
    /// recomputed on every read so a buff ending restores the base exactly.
    /// </summary>
    public class BattleProperty
    {
        public uint ID;
        public uint sid;
        public uint Level;
        public uint Ability;
        public uint OrganismCategory;
        public bool CanFly;
        public bool CharmEffectEnabled;

        public float Hp;
        public float MaxHp;
        public float Attack;
        public float Defence;
        public float HitRate;
        public float DodgeRate;
        public float CriRate;
        public float CriDamage;
        public float MoveSpeed;
        public float RandomSpeed;
        /// <summary>Normal attacks per second (ships); 0 where the skill's own cooldown is used.</summary>
        public float AttackRate;
        public float Range;
        public float ExplosionRadius;
        /// <summary>Added to an attacker's reach when this unit is the target (half its footprint).</summary>
        public float BeenAttackedSize;

        public float BuffAttackPlus;
        public float BuffAttackRatio;
        public float BuffDefencePlus;
        public float BuffDefenceRatio;
        public float BuffCriDamagePlus;
        public float BuffCriDamageRatio;
        public float BuffCriRatePlus;
        public float BuffCriRateRatio;
        public float BuffDodgeRatePlus;
        public float BuffDodgeRateRatio;
        public float BuffHitRatePlus;
        public float BuffHitRateRatio;
        public float BuffMaxHpPlus;
        public float BuffMaxHpRatio;
        public float BuffMoveSpeedPlus;
        public float BuffMoveSpeedRatio;
        public float BuffNormalSkillCdPlus;
        public float BuffNormalSkillCdRatio;
        public float BuffSpecialSkillCdPlus;
        public float BuffSpecialSkillCdRatio;

        /// <summary>Inputs a summoning skill hands to the unit it creates (SpecialEffect).</summary>
        public float SpecialInputDataIndex1;
        public float SpecialInputDataIndex2;
        public float SpecialInputDataIndex3;
        public float SpecialInputDataIndex4;
        public float SpecialInputDataIndex5;

        public float TotalAttack { get { return Total(Attack, BuffAttackPlus, BuffAttackRatio); } }
        public float TotalDefence { get { return Total(Defence, BuffDefencePlus, BuffDefenceRatio); } }
        public float TotalHitRate { get { return Total(HitRate, BuffHitRatePlus, BuffHitRateRatio); } }
        public float TotalDodgeRate { get { return Total(DodgeRate, BuffDodgeRatePlus, BuffDodgeRateRatio); } }
        public float TotalMaxHp { get { return Total(MaxHp, BuffMaxHpPlus, BuffMaxHpRatio); } }
        public float TotalSpeed { get { return Total(MoveSpeed, BuffMoveSpeedPlus, BuffMoveSpeedRatio); } }
        public float TotalRandomSpeed { get { return Total(RandomSpeed, BuffMoveSpeedPlus, BuffMoveSpeedRatio); } }

        /// <summary>
        /// Cooldowns are divided by this, so a +0.5 ratio buff makes attacks come 1.5 times as
        /// often. It never drops below 0.1, so stacked slows cannot stop attacks or divide by 0.
        /// </summary>
        public float TotalNormalSkillCdRatio
        {
            get { return Math.Max(0.1f, 1f + BuffNormalSkillCdRatio); }
        }

        /// <summary>Buffed over base attack, for the HUD buff mark; 1 without buffs.</summary>
        public float DisplayAttackRatio
        {
            get { return Attack > 0f ? TotalAttack / Attack : 1f; }
        }

        /// <summary>Buffed over base defence, for the HUD debuff mark; 1 without buffs.</summary>
        public float DisplayDefenceRatio
        {
            get { return Defence > 0f ? TotalDefence / Defence : 1f; }
        }

        /// <summary>
        /// Takes the monster's base stats. fullHp starts it at full health; otherwise its current
        /// Hp is kept, capped at the new maximum.
        /// </summary>
        public void SetMonsterBattleProperty(MonsterProperty prop, bool fullHp)
        {
            if (prop == null)
            {
                return;
            }
            ID = prop.Tid;
            Level = prop.Level;
            Ability = prop.Ability;
            OrganismCategory = prop.Category;
            CanFly = prop.CanFly;
            MaxHp = prop.MaxHp;
            Attack = prop.Attack;
            Defence = prop.Defence;
            HitRate = prop.HitRate;
            DodgeRate = prop.DodgeRate;
            CriRate = prop.CriRate;
            CriDamage = prop.CriDamage;
            MoveSpeed = prop.MoveSpeed;
            RandomSpeed = prop.RandMoveSpeed;
            AttackRate = 0f;
            ExplosionRadius = 0f;
            Range = prop.NormalAttackSkill != null ? BattleMgr.Sington().GetAttackRangeScale(prop.NormalAttackSkill) : 0f;
            BeenAttackedSize = Math.Max(prop.Width, prop.Length) * 0.5f;
            ClearBuffs();
            if (fullHp || Hp > MaxHp)
            {
                Hp = MaxHp;
            }
        }

        /// <summary>
        /// An event wave monster: the monster's stats scaled by the wave level's factors (a factor
        /// of 0 or less leaves the stat as it is), at full health.
        /// </summary>
        public void SetMonsterBattlePropertyForEventWave(MonsterProperty prop, pxtemplate.EventWaveLevelTemplate waveLevel)
        {
            SetMonsterBattleProperty(prop, true);
            if (waveLevel == null)
            {
                return;
            }
            Attack *= Factor(waveLevel.attack);
            Defence *= Factor(waveLevel.defense);
            MaxHp *= Factor(waveLevel.hp);
            HitRate *= Factor(waveLevel.hit_rate);
            DodgeRate *= Factor(waveLevel.dodge_rate);
            Hp = MaxHp;
        }

        /// <summary>A fleet ship: the stats of its ship property at full health.</summary>
        internal void SetShipBattleProperty(ShipProperty ship)
        {
            if (ship == null)
            {
                return;
            }
            ID = (uint)ship.ID;
            Level = ship.Level;
            Ability = ship.Ability;
            OrganismCategory = ship.OrganismCategory;
            CanFly = ship.CanFly;
            MaxHp = ship.Hp;
            Attack = ship.Attack;
            Defence = ship.Defence;
            HitRate = ship.HitRate;
            DodgeRate = ship.DodgeRate;
            CriRate = ship.CriRate;
            CriDamage = ship.CriDamage;
            MoveSpeed = ship.MoveSpeed;
            RandomSpeed = ship.MoveSpeed;
            AttackRate = ship.AttackRate;
            Range = ship.Range;
            ExplosionRadius = ship.ExplosionRadius;
            BeenAttackedSize = 0f;
            ClearBuffs();
            Hp = MaxHp;
        }

        private void ClearBuffs()
        {
            BuffAttackPlus = BuffAttackRatio = 0f;
            BuffDefencePlus = BuffDefenceRatio = 0f;
            BuffCriDamagePlus = BuffCriDamageRatio = 0f;
            BuffCriRatePlus = BuffCriRateRatio = 0f;
            BuffDodgeRatePlus = BuffDodgeRateRatio = 0f;
            BuffHitRatePlus = BuffHitRateRatio = 0f;
            BuffMaxHpPlus = BuffMaxHpRatio = 0f;
            BuffMoveSpeedPlus = BuffMoveSpeedRatio = 0f;
            BuffNormalSkillCdPlus = BuffNormalSkillCdRatio = 0f;
            BuffSpecialSkillCdPlus = BuffSpecialSkillCdRatio = 0f;
            CharmEffectEnabled = false;
        }

        private static float Total(float baseValue, float plus, float ratio)
        {
            return (baseValue + plus) * (1f + ratio);
        }

        private static float Factor(float f)
        {
            return f > 0f ? f : 1f;
        }
    }
}
