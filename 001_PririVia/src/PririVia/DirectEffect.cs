/*
 * Applies a skill's one-shot direct damage or healing to a single target. The constructor reads
 * the skill's ratio and flat bonuses through InitParameter and registers the effect on the target;
 * ApplySkillEffect later runs InitEffect, which picks the damage or heal branch from the skill
 * config. Damage is attack times ratio plus two flat bonuses minus the target's defence, scaled by
 * the inherited ability, pass-through and splash factors and a wisp bonus, then by an angle-based
 * critical ratio. Healing follows the same path without defence or angle, and both amounts reach
 * the target through LoseHp, negated for healing.
 */
using UnityEngine;
using FireEngine;

namespace PririVia
{
    public class DirectEffect : SkillEffect
    {
        // 普通的直接效果
        public float mHitRatio;
        public float mDamageRatio;
        public uint mDamageFirstPlus;
        public uint mDamageSecondPlus;
        public float mHealRatio;
        public uint mHealFirstPlus;
        public uint mHealSecondPlus;

        public DirectEffect(SkillBulletController controller, Controller target, Vector3 hitPos, float angle)
            : base(controller, target, hitPos, angle)
        {
            // Only for skills configured as IMMEDIATE is mSkillData set here from the controller,
            // after each link of the chain is null-checked; the base constructor has already read
            // the same property.
            if (mBulletController != null && mBulletController.SkillData != null
                && mBulletController.SkillData.mSkillConfig != null
                && (SKILL_CHILD_TYPE)mBulletController.SkillData.mSkillConfig.type == SKILL_CHILD_TYPE.IMMEDIATE)
            {
                // 只有效果即时的技能才既产生子弹又有效果
                mSkillData = mBulletController.SkillData;
            }
            // InitParameter needs mSkillData, so it runs after the assignment above; it fills only
            // the damage fields or only the heal fields, whichever the config's effect type
            // selects.
            InitParameter();
            mIsActive = false;
            mSkillType = (int)EnumDef.SkillNS_Reach_EffectType.SKILLNS_REACH_EFFECTTYPE_DIRECTEFFECT;
            // Registering on the target hands this effect over; the amount is dealt only when
            // InitEffect runs, normally through ApplySkillEffect.
            mTarget.AddSkillEffectToTarget(this);
        }

        public override void ApplySkillEffect()
        {
            mIsActive = true;
            InitEffect();
        }

        public override void InitEffect()
        {
            base.InitEffect();

            float directEffectValue = 0f;
            // When the config marks the direct effect invalid, this returns before mIsActive is
            // cleared at the end, so the flag stays true in that case.
            if (mSkillData.mSkillConfig.ns_reach_direct_effect_is_valid == 0)
            {
                return;
            }
            if (mSkillData.mSkillConfig.ns_reach_direct_effect_direct_effect_type 
                == (uint)SPECIAL_DIRECT_EFFECT.NORMAL_DIRECT_DAMAGE)
            {
                // 伤害
                directEffectValue = GetDirectDamage();

                #region 角度的修正
                // The angle ratio is applied after GetDirectDamage and is also passed to LoseHp,
                // so the target receives both the scaled amount and the factor itself.
                float tmpDirectionRatio = GetDirectionRatio();

                #endregion

                directEffectValue *= tmpDirectionRatio;
                // The final damage and the attacker are written into the shared SkillEffectManager
                // before LoseHp, so they are already set when LoseHp runs for this hit.
                SkillEffectManager.Instance.mDirectEffectDamage = directEffectValue;

                SkillEffectManager.Instance.originSrcCtrl = mBulletController.Owner;
                mTarget.LoseHp(directEffectValue, mOwnerFaction, tmpDirectionRatio);
                if (mBulletController.Owner.BattleProp != null
                    && mTarget.BattleProp != null)
                {
                    // Only when both debug flags are on does this log the attacker, the damage,
                    // the target and the target's HP over its total max HP after the hit.
                    if (RoleModel.Sington().debugModeEnable && RoleModel.Sington().debugInGameCheats)
                    {
                        // 在调试模式下
                        Log.Add(string.Format("{0} > {1}  > {2} {3}/{4} ", mBulletController.Owner.GetName(), directEffectValue, mTarget.GetName(),
                            mTarget.BattleProp.Hp, mTarget.BattleProp.TotalMaxHp), null, false);
                    }
                }
            }
            else if (mSkillData.mSkillConfig.ns_reach_direct_effect_direct_effect_type 
                     == (uint)SPECIAL_DIRECT_EFFECT.DIRECT_TREATMENT)
            {
                // 治疗
                directEffectValue = GetDirectHeal();
                // Healing reuses LoseHp with a negative amount and a fixed ratio of 1, so no angle
                // bonus applies.
                mTarget.LoseHp(-directEffectValue, mOwnerFaction,1);
            }
            // Clearing mIsActive marks the one-shot effect as spent once damage or healing has
            // been dealt.
            mIsActive = false;
        }

        public override void Update()
        {
            // Direct effects do all their work in InitEffect; Update has no per-frame behaviour
            // whether active or not.
            if (!mIsActive)
            {
                return;
            }
        }

        // 初始化普通直接效果的参数
        public override void InitParameter()
        {
            // Without a controller or skill data the fields keep their default of 0, so the ratio
            // and bonuses add nothing to the later formulas.
            if (mBulletController == null || mSkillData == null)
            {
                return;
            }
            if (mSkillData.mSkillConfig.ns_reach_direct_effect_direct_effect_type 
                == (uint)SPECIAL_DIRECT_EFFECT.NORMAL_DIRECT_DAMAGE)
            {
                // The ratio stays a float while both flat bonuses are cast to uint, so any
                // fractional part is dropped; a bonus of 12.7 becomes 12.
                mDamageRatio = mBulletController.SkillData.GetCurValue(SkillValueType.ns_reach_direct_effect_direct_damage_option_1_ratio);
                mDamageFirstPlus = (uint)mBulletController.SkillData.GetCurValue(SkillValueType.ns_reach_direct_effect_direct_damage_option_1_plus1);
                mDamageSecondPlus = (uint)mBulletController.SkillData.GetCurValue(SkillValueType.ns_reach_direct_effect_direct_damage_option_1_plus2);
            }
            if (mSkillData.mSkillConfig.ns_reach_direct_effect_direct_effect_type 
                == (uint)SPECIAL_DIRECT_EFFECT.DIRECT_TREATMENT)
            {
                mHealRatio = mBulletController.SkillData.GetCurValue(SkillValueType.ns_reach_direct_effect_direct_heal_option_2_ratio);
                mHealFirstPlus = (uint)mBulletController.SkillData.GetCurValue(SkillValueType.ns_reach_direct_effect_direct_heal_option_2_plus1);
                mHealSecondPlus = (uint)mBulletController.SkillData.GetCurValue(SkillValueType.ns_reach_direct_effect_direct_heal_option_2_plus2);
            }
        }

        // 获得直接伤害
        private float GetDirectDamage()
        {
            // A target without battle properties, including a null target that leaves
            // mTarBattlePro unset, takes no damage.
            if (mTarBattlePro == null)
            {
                return 0;
            }
            // Example: attack 100, ratio 1.5, bonuses 10 and 5 and defence 40 give 150 + 15 - 40 =
            // 125; the clamp below keeps a defence above that total from producing negative
            // damage.
            float directDamage = mBulletController.Prop.TotalAttack 
                * mDamageRatio + mDamageFirstPlus + mDamageSecondPlus 
                - mTarBattlePro.TotalDefence;
            if (directDamage < 0)
            {
                directDamage = 0;
            }

            #region 分裂技能的话，需要考虑分裂带来的伤害衰减
            float splashRatio = 1;
            if (mIsSplashEffect)
            {
                splashRatio = GetSplashRatio();
            }
            #endregion

            float addOrReduceSkillDamage = 0;
            // The add-damage wisp effect is checked first; only when it reports neither index 1
            // nor 2 is the reduce-damage effect looked up, and its value is negated. The index
            // chooses between wispEffect1Value and wispEffect2Value.
            int tmpWispEffectIndex = WispModel.Sington().GetWispEffectIndex(mSkillData.id,
                EnumDef.WispEffectType.WISPEFFECTTYPE_ADD_SKILL_DAMAGE);
            if (tmpWispEffectIndex == 1)
            {
                addOrReduceSkillDamage = WispModel.Sington().wispEffect1Value;
            }
            else if (tmpWispEffectIndex == 2)
            {
                addOrReduceSkillDamage = WispModel.Sington().wispEffect2Value;
            }
            else
            {
                tmpWispEffectIndex = WispModel.Sington().GetWispEffectIndex(mSkillData.id,
                   EnumDef.WispEffectType.WISPEFFECTTYPE_REDUCE_SKILL_DAMAGE);
                if (tmpWispEffectIndex == 1)
                {
                    addOrReduceSkillDamage = -1 * WispModel.Sington().wispEffect1Value;
                }
                else if (tmpWispEffectIndex == 2)
                {
                    addOrReduceSkillDamage = -1 * WispModel.Sington().wispEffect2Value;
                }
            }

            // Example: 125 with ability 1, pass-through 0.8, no splash and a wisp value of 0.2
            // gives 125 * 0.8 * 1.2 = 120, before InitEffect applies the angle ratio.
            return directDamage * mAbilityRatio * mThroughDamageRatio * splashRatio * (1 + addOrReduceSkillDamage);
        }

        // 获得直接治疗值
        private float GetDirectHeal()
        {
            if (mTarBattlePro == null)
            {
                return 0;
            }
            // Healing ignores defence and has no clamp; attack 100, ratio 0.5 and bonuses 20 and 0
            // heal 70 before the multipliers.
            float directHeal = mBulletController.Prop.TotalAttack 
                * mHealRatio + mHealFirstPlus + mHealSecondPlus;
            #region 分裂技能的话，需要考虑分裂带来的衰减
            float splashRatio = 1;
            if (mIsSplashEffect)
            {
                splashRatio = GetSplashRatio();
            }

            #endregion

            float addOrReduceSkillHealing = 0f;
            // Only an add-healing wisp effect is looked up here; there is no reducing counterpart
            // as in the damage path.
            int tmpWispEffectIndex = WispModel.Sington().GetWispEffectIndex(mSkillData.id,
                EnumDef.WispEffectType.WISPEFFECTTYPE_ADD_SKILL_HEALING);
            if (tmpWispEffectIndex == 1)
            {
                addOrReduceSkillHealing = WispModel.Sington().wispEffect1Value;
            }
            else if (tmpWispEffectIndex == 2)
            {
                addOrReduceSkillHealing = WispModel.Sington().wispEffect2Value;
            }
            return directHeal * mAbilityRatio * mThroughDamageRatio * splashRatio * (1 + addOrReduceSkillHealing);
        }

        // 分裂技能的衰减倍数
        private float GetSplashRatio()
        {
            // The configured factor is used as is; a value of 0.5 halves the amount of a splash
            // effect.
            float damageRatio = mSkillData.mSkillConfig.ns_reach_general_splash_damage_splash_object_factor;
            return damageRatio;
        }

        // 获得方向系数，对伤害有修正作用
        private float GetDirectionRatio()
        {
            float ratio = 1.0f;
            int twoTimesCri = mSkillData.mSkillConfig.ns_reach_general_cri_angle_addition_two_times;
            int threeTimesCri = mSkillData.mSkillConfig.ns_reach_general_cri_angle_addition_three_times;
            // Angles run from the front at 0 to the back at 180, and both ends count. Example:
            // with a three-times addition of 2 and a large-crit begin angle of 5, any angle up to
            // 7 gets the large-crit ratio; the large window is tested first, so it wins where the
            // two windows overlap.
            if (mAngle <= threeTimesCri + TemplateInfoModel.Sington().UniversalDataConfig.critical_largecrit_begin_angle
                || mAngle >= 180 - threeTimesCri - TemplateInfoModel.Sington().UniversalDataConfig.critical_largecrit_end_angle)
            {
                ratio = TemplateInfoModel.Sington().UniversalDataConfig.critical_largecrit_damage_ratio;
            }
            else if (mAngle <= twoTimesCri + TemplateInfoModel.Sington().UniversalDataConfig.critical_smallcrit_begin_angle
                     || mAngle >= 180 - twoTimesCri - TemplateInfoModel.Sington().UniversalDataConfig.critical_smallcrit_end_angle)
            {
                ratio = TemplateInfoModel.Sington().UniversalDataConfig.critical_smallcrit_damage_ratio;
            }
            else
            {
                ratio = 1f;
            }
            // A ratio of 0 from the universal config falls back to 1, so a zero entry never zeroes
            // the damage.
            if (ratio == 0)
            {
                ratio = 1;
            }
            return ratio;
        }

        // 添加特效
        private void AddEffect(ulong effectId)
        {
            // An id of 0, or a name that resolves empty, returns without spawning anything.
            if (effectId == 0)
            {
                return;
            }
            string effectName = FireVersionFile.Sington().GetAssetByID(effectId);
            string bone = "EffectAttachBody";
            if (effectName ==null || effectName.Equals(string.Empty) || effectName.Length == 0)
            {
                return;
            }
            if (mTarget == null || !mTarget.IsActorReady())
            {
                return;
            }
            // The effect attaches to the EffectAttachBody bone and falls back to the target's own
            // transform when that bone is absent.
            Transform tmpBoneTF = mTarget.GetTransform(bone);
            if (tmpBoneTF == null)
            {
                tmpBoneTF = mTarget.GetTransform();
            }
            if (tmpBoneTF != null)
            {
                FireEffectMgr.Sington().AddEffect(effectName, tmpBoneTF.position, tmpBoneTF.rotation, tmpBoneTF, null);
            }
        }

        #region 生命偷取
        // 处理吸取生命
        private void ProcessAboutHealthSteal()
        {
        }
        #endregion

        public override void Destroy()
        {
            base.Destroy();
        }
    }
}
