/*
 * Deals damage or healing to a target in repeated ticks, driven by a skill's overtime-effect
 * config. The constructor reads the tick interval, the tick count and two art ids, and
 * InitParameter reads the per-tick ratios, flat amounts and growth factors. ApplySkillEffect
 * activates the effect and may fire the first tick at once. Update then accumulates frame time,
 * fires one tick whenever a full interval has passed, and stops after the configured tick count.
 * Each tick's amount is recomputed for its 1-based index mCurTotalCalculateTimes, the state every
 * method shares.
 */
using System;
using UnityEngine;
using FireEngine;

namespace PririVia
{
    public class CycleEffect : SkillEffect
    {
        /// <summary>
        /// Stays 0 when the overtime effect is invalid or the skill is not KyId; at 0, Update's
        /// time test passes every frame, so ticks fire once per frame.
        /// </summary>
        private float mCalculateCycle;                   // 每次周期伤害的时间间隔
        /// <summary>
        /// The float config value is truncated to uint, so 3.7 gives 3 ticks.
        /// </summary>
        private uint mTotalCalculateTimes;               // 总共周期次数
        /// <summary>
        /// 1-based index of the next tick; the effect ends once it exceeds mTotalCalculateTimes.
        /// </summary>
        private uint mCurTotalCalculateTimes;            // 当前总共周期次数
        private float mCycleValue;                       // 周期性伤害值          

        /// <summary>
        /// Art replayed every EFFECT_CYCLE_TIME while active; an id of 0 plays nothing because
        /// AddEffect skips it.
        /// </summary>
        private uint mEffectArt;                         // 特效美术表id
        private uint mCalculateArt;                      // buff特效美术表id
        private float mTagCurrTime;                      // 副作用特效的累计时间
        private float mCalculateTime;                    // buff计算的累积时间

        // 参数
        private float mDamageRatioPerTime;               // 每次周期伤害加成的百分比
        /// <summary>
        /// The cast to uint truncates, so 12.6 becomes 12, while the heal flat amount is rounded,
        /// so 12.6 becomes 13.
        /// </summary>
        private uint mDamagePlusPerTime;                 // 每次周期伤害固定加成    
        private float mDamageRatioIncreasePerTime;       // 每次周期伤害的百分比加成系数
        private float mDamagePlusIncreasePerTime;        // 每次周期伤害的固定值加成系数

        /// <summary>
        /// Multiplies the whole tick by this factor raised to (tick - 1): with 1.1, tick 3 is
        /// scaled by 1.21.
        /// </summary>
        private float mDamageTotalIncreasePerTime;       // 总伤害的递增系数

        private float mHealRatioPerTime;                 // 每次周期恢复的百分比
        private uint mHealPlusPerTime;                   // 每次周期恢复的固定值
        private float mHealRatioIncreasePerTime;         // 每次周期恢复的百分比加成系数
        private float mHealPlusIncreasePerTime;          // 每次周期恢复的固定值加成系数

        private float mHealTotalIncreasePerTime;         // 总恢复的递增系数

        /// <summary>
        /// mIsActive is cleared below so Update does nothing until ApplySkillEffect. InitParameter
        /// relies on mSkillData, which is set in the branch below.
        /// </summary>
        public CycleEffect(SkillBulletController controller, Controller target, Vector3 hitPos, float angle)
             :
            base(controller, target, hitPos, angle)
        {
            if (controller != null && controller.SkillData != null && controller.SkillData.mSkillConfig != null && controller.SkillData.mSkillConfig.type == (uint)EnumSkillCategory.KyId)
            {
                mSkillData = controller.SkillData;
                if (mSkillData.mSkillConfig.ns_reach_overtime_effect_is_valid != 0)
                {
                    mCalculateCycle = mBulletController.SkillData.GetCurValue(SkillValueType.ns_reach_overtime_effect_calculate_cycle);
                    mTotalCalculateTimes = (uint)mBulletController.SkillData.GetCurValue(SkillValueType.ns_reach_overtime_effect_total_calculate_times);
                    // Ticks are numbered from 1, so the growth exponent (tick - 1) is 0 on the
                    // first tick.
                    mCurTotalCalculateTimes = 1;
                    mEffectArt = mSkillData.mSkillConfig.ns_reach_overtime_effect_effect_art;
                    mCalculateArt = mSkillData.mSkillConfig.ns_reach_overtime_effect_calculate_art;
                }
            }

            // 初始化计算参数
            InitParameter();
            mIsActive = false;
            mSkillType = (int)EnumEffectType.Cycle;
            mTarget.AddSkillEffectToTarget(this);
        }

        // 释放技能效果
        public override void ApplySkillEffect()
        {
            mIsActive = true;
            InitEffect();
        }

        public override void InitEffect()
        {
            base.InitEffect();
            // Reset to 1 so a reapplied effect restarts its tick sequence from the first tick.
            mCurTotalCalculateTimes = 1;
            if (mTarget != null)
            {
                if (mSkillData.mSkillConfig.ns_reach_overtime_effect_is_valid == 0)
                {
                    return;
                }

                InitParameter();

                if (mSkillData.mSkillConfig.ns_reach_overtime_effect_overtime_effect_type == (uint)EnumOvertimeEffectVariety.Damage)
                {
                    // Computed here while the counter is 1, so every growth exponent is 0 and the
                    // factors multiply by 1. Every later tick recomputes the value for its index.
                    mCycleValue = GetCycleDamage();
                    // An immediate first tick moves the counter to 2, so Update fires only the
                    // remaining ticks and the total stays mTotalCalculateTimes. With a 1 s
                    // interval and 3 ticks this gives ticks at 0, 1 and 2 seconds, instead of 1, 2
                    // and 3.
                    if (mSkillData.mSkillConfig.ns_reach_overtime_effect_is_calculate_begin != 0)
                    {
                        mTarget.LoseHp(mCycleValue, mOwnerFaction, 1.0f);
                        mCurTotalCalculateTimes++;
                        AddEffect(mCalculateArt);
                    }
                }
                else if (mSkillData.mSkillConfig.ns_reach_overtime_effect_overtime_effect_type == (uint)EnumOvertimeEffectVariety.Heal)
                {
                    mCycleValue = GetCycleHeal();
                    if (mSkillData.mSkillConfig.ns_reach_overtime_effect_is_calculate_begin != 0)
                    {
                        // Healing is passed to LoseHp as a negative loss.
                        mTarget.LoseHp(-mCycleValue, mOwnerFaction, 1.0f);
                        mCurTotalCalculateTimes++;
                        AddEffect(mCalculateArt);
                    }
                }

                // The persistent art is played once here; Update replays it every
                // EFFECT_CYCLE_TIME.
                AddEffect(mEffectArt);
            }
        }

        public override void Update()
        {
            if (!mIsActive)
            {
                return;
            }

            // Stops as soon as all ticks have fired, including when the total is 0 and the counter
            // starts at 1.
            if (mCurTotalCalculateTimes > mTotalCalculateTimes)
            {
                mIsActive = false;
                return;
            }

            if (mSkillData.mSkillConfig.ns_reach_overtime_effect_is_valid == 0)
            {
                mIsActive = false;
                return;
            }

            float frameTime = BattleMgr.Sington().FrameDeltaTime;

            // 计算周期性的伤害
            if (mCalculateTime >= mCalculateCycle && mCurTotalCalculateTimes >= 1 && mCurTotalCalculateTimes <= mTotalCalculateTimes)
            {
                if (mSkillData.mSkillConfig.ns_reach_overtime_effect_overtime_effect_type == (uint)EnumOvertimeEffectVariety.Damage)
                {
                    mCycleValue = GetCycleDamage();
                    mTarget.LoseHp(mCycleValue, mOwnerFaction, 1.0f);
                    mCurTotalCalculateTimes++;
                    AddEffect(mCalculateArt);
                }
                else if (mSkillData.mSkillConfig.ns_reach_overtime_effect_overtime_effect_type == (uint)EnumOvertimeEffectVariety.Heal)
                {
                    mCycleValue = GetCycleHeal();
                    mTarget.LoseHp(-mCycleValue, mOwnerFaction, 1.0f);   // 治疗效果
                    mCurTotalCalculateTimes++;
                    AddEffect(mCalculateArt);
                }
                else
                {
                    // An overtime type that is neither damage nor heal ends the effect at its
                    // first due tick.
                    mIsActive = false;
                }
                // Subtracting the interval keeps the remainder: an interval of 1.0 reached at 1.03
                // leaves 0.03, so tick times do not drift with frame length.
                mCalculateTime -= mCalculateCycle;
            }

            // 计算周期性创建特效
            if (mTagCurrTime >= FireSysConf.EFFECT_CYCLE_TIME)
            {
                AddEffect(mEffectArt);
                mTagCurrTime = mTagCurrTime - FireSysConf.EFFECT_CYCLE_TIME;
            }

            // Deactivates in the same frame as the last tick rather than waiting for the next
            // call.
            if (mCurTotalCalculateTimes > mTotalCalculateTimes)
            {
                mIsActive = false;
            }

            // Time is added after the tests, so this frame's duration counts toward the next
            // frame's check.
            mTagCurrTime += frameTime;
            mCalculateTime += frameTime;
        }

        /// <summary>
        /// Reads only the damage or the heal group, matching the configured type; the other group
        /// stays at 0.
        /// </summary>
        public override void InitParameter()
        {
            if (mBulletController == null || mSkillData == null)
            {
                return;
            }
            if (mSkillData.mSkillConfig.ns_reach_overtime_effect_overtime_effect_type == (uint)EnumOvertimeEffectVariety.Damage)
            {
                mDamageRatioPerTime = mBulletController.SkillData.GetCurValue(SkillValueType.ns_reach_overtime_effect_overtime_damage_ratio_per_time);
                mDamagePlusPerTime = (uint)mBulletController.SkillData.GetCurValue(SkillValueType.ns_reach_overtime_effect_overtime_damage_plus_per_time);
                mDamageRatioIncreasePerTime = mBulletController.SkillData.GetCurValue(SkillValueType.ns_reach_overtime_effect_overtime_damage_ratio_increase_per_time);
                mDamagePlusIncreasePerTime = mBulletController.SkillData.GetCurValue(SkillValueType.ns_reach_overtime_effect_overtime_damage_plus_increase_per_time);
                mDamageTotalIncreasePerTime = mBulletController.SkillData.GetCurValue(SkillValueType.ns_reach_overtime_effect_overtime_damage_total_increase_per_time);
            }
            if (mSkillData.mSkillConfig.ns_reach_overtime_effect_overtime_effect_type == (uint)EnumOvertimeEffectVariety.Heal)
            {
                mHealRatioPerTime = mBulletController.SkillData.GetCurValue(SkillValueType.ns_reach_overtime_effect_overtime_heal_ratio_per_time);
                mHealPlusPerTime = (uint)Mathf.RoundToInt(mBulletController.SkillData.GetCurValue(SkillValueType.ns_reach_overtime_effect_overtime_heal_plus_per_time));
                mHealRatioIncreasePerTime = mBulletController.SkillData.GetCurValue(SkillValueType.ns_reach_overtime_effect_overtime_heal_ratio_increase_per_time);
                mHealPlusIncreasePerTime = mBulletController.SkillData.GetCurValue(SkillValueType.ns_reach_overtime_effect_overtime_heal_plus_increase_per_time);
                mHealTotalIncreasePerTime = mBulletController.SkillData.GetCurValue(SkillValueType.ns_reach_overtime_effect_overtime_heal_total_increase_per_time);
            }
        }

        private float GetCycleDamage()
        {
            // A missing property yields 0, and the tick still advances the counter.
            if (mTarBattlePro == null || mBulletController == null || mBulletController.Prop == null)
            {
                return 0.0f;
            }

            // Attack above target defence, times the per-tick ratio, grown by the ratio factor to
            // the power of (tick - 1). For example, attack 100, defence 40 and ratio 0.5 give 30
            // on tick 1. The difference is taken as 0 when defence exceeds attack.
            float calcAttack = Mathf.Max(0.0f, mBulletController.Prop.TotalAttack - mTarBattlePro.TotalDefence) * mDamageRatioPerTime * (float)Math.Pow((double)mDamageRatioIncreasePerTime, (double)(mCurTotalCalculateTimes - 1));
            // The flat part grows on its own: flat 10 with factor 2 gives 10 on tick 1 and 40 on
            // tick 3.
            float calcAddDamage = mDamagePlusPerTime * (float)Math.Pow((double)mDamagePlusIncreasePerTime, (double)(mCurTotalCalculateTimes - 1));
            float resultDamage = (calcAttack + calcAddDamage) * (float)Math.Pow((double)mDamageTotalIncreasePerTime, (double)(mCurTotalCalculateTimes - 1));

            float splashRatio = 1.0f;
            if (mIsSplashEffect)
            {
                splashRatio = GetSplashRatio();
            }
            // The combined amount is then scaled by the ability ratio, the through-damage ratio
            // and, for splash hits, the splash factor.
            return resultDamage * (float)mAbilityRatio * mThroughDamageRatio * splashRatio;
        }

        private float GetCycleHeal()
        {
            if (mTarBattlePro == null || mBulletController == null || mBulletController.Prop == null)
            {
                return 0.0f;
            }

            // Healing uses the caster's total attack with no defence subtracted: attack 200 and
            // ratio 0.1 give 20 on tick 1.
            float calcHeal = mBulletController.Prop.TotalAttack * mHealRatioPerTime * (float)Math.Pow((double)mHealRatioIncreasePerTime, (double)(mCurTotalCalculateTimes - 1));
            float calcAddHeal = mHealPlusPerTime * (float)Math.Pow((double)mHealPlusIncreasePerTime, (double)(mCurTotalCalculateTimes - 1));
            float resultHeal = (calcHeal + calcAddHeal) * (float)Math.Pow((double)mHealTotalIncreasePerTime, (double)(mCurTotalCalculateTimes - 1));

            float splashRatio = 1.0f;
            if (mIsSplashEffect)
            {
                splashRatio = GetSplashRatio();
            }
            return resultHeal * (float)mAbilityRatio * mThroughDamageRatio * splashRatio;
        }

        // 设置溅射比率
        private float GetSplashRatio()
        {
            // Returns the config's splash factor unchanged as the multiplier.
            float splashRatio = mSkillData.mSkillConfig.ns_reach_general_splash_damage_splash_object_factor;
            return splashRatio;
        }

        /// <summary>
        /// Looks up the asset path for an art id and plays it on the target; id 0, an empty path or
        /// a target that is not ready plays nothing.
        /// </summary>
        private void AddEffect(ulong effectId)
        {
            if (effectId == 0)
            {
                return;
            }
            string effectPath = FireVersionFile.Sington().GetAssetByID(effectId);
            string attachBindName = "EffectAttachBody";

            if (effectPath != null && !effectPath.Equals(string.Empty) && effectPath.Length != 0 && mTarget != null && mTarget.IsActorReady())
            {
                // Attaches to the named bind transform when the target has one, and otherwise
                // falls back to the target's root transform.
                Transform effectTransform = mTarget.GetTransform(attachBindName);
                if (effectTransform == null)
                {
                    effectTransform = mTarget.GetTransform();
                }
                if (effectTransform != null)
                {
                    FireEffectMgr.Sington().AddEffect(effectPath, effectTransform.position, effectTransform.rotation, effectTransform, null);
                }
            }
        }

        /// <summary>
        /// Only the base cleanup runs here.
        /// </summary>
        public override void Destroy()
        {
            base.Destroy();
        }
    }
}
