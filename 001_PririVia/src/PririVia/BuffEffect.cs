/*
 * Applies a timed stat buff from a skill hit. The constructor copies one of three buff blocks
 * (first, second or self) out of the skill config and scales its percent, flat value and duration
 * by the skill's level. It then registers the effect with the target. ApplySkillEffect adds the
 * flat and percent bonuses to the target's battle properties for one attribute, and Update counts
 * the duration down each frame and picks a display alpha. The bonuses stay on the target until
 * EndBuffEffect subtracts the same amounts, so each BuffStart needs one matching EndBuffEffect
 * that uses unchanged mEffectValue and mEffectPercent.
 */
using UnityEngine;
using FireEngine;

namespace PririVia
{
    public class BuffEffect : SkillEffect
    {
        /// <summary>
        /// Set from buff_logic_type of the chosen config block, or left at 0 when no block is read;
        /// the BuffType setter can overwrite it later.
        /// </summary>
        private uint mBuffType;                          // buff的类型
        /// <summary>
        /// Null when the skill config is not of category KyId; every buff method checks it and does
        /// nothing while it is null.
        /// </summary>
        private NSReachBufInfo mCurrBuffObj;             // 当前的buffer
        /// <summary>
        /// Seconds left, seeded from mLastedSec in InitEffect and reduced by the frame time in
        /// Update; at 0 or below the countdown ends.
        /// </summary>
        private float mFirstLastedSec;                   // buffer持续的时间
        private bool mCycFirstEffect;                    // buffer是否在周期内
        /// <summary>
        /// Accumulates frame time and is kept below EFFECT_CYCLE_TIME by subtracting one cycle each
        /// time it reaches it.
        /// </summary>
        private float mTagFirstCurrTime;                 // buffer需要用到的累计时间
        /// <summary>
        /// Returned by EffectAlpha; starts at 1.0 and drops to 0.3, 0.2 or 0.1 on the first Update,
        /// by the time left.
        /// </summary>
        private float mCycleEffectAlpha = 1.0f;

        // buffer的参数
        private float mEffectPercent;
        /// <summary>
        /// Computed once by InitParameter at construction; BuffEnd subtracts these same fields, so
        /// changing them between start and end would leave a remainder on the target's totals.
        /// </summary>
        private float mEffectValue;
        private float mLastedSec;

        /// <summary>
        /// Config is read only when the bullet's skill is category KyId; a buffType other than the
        /// three listed leaves a fresh NSReachBufInfo with default fields. InitParameter must run
        /// after the copy because it reads mCurrBuffObj, and the effect is registered with the
        /// target even when no buff block was read.
        /// </summary>
        public BuffEffect(SkillBulletController controller, Controller target, Vector3 hitPos, float angle, EnumBuffType buffType)
            :
            base(controller, target, hitPos, angle)
        {
            if (mBulletController != null && mBulletController.SkillData != null && mBulletController.SkillData.mSkillConfig != null
                && mBulletController.SkillData.mSkillConfig.type == (uint)EnumSkillCategory.KyId)
            {
                mCurrBuffObj = new NSReachBufInfo();

                // The three branches copy the same sixteen fields, differing only in the config
                // prefix for the first, second or self buff.
                if (buffType == EnumBuffType.FirstBuff)
                {
                    mCurrBuffObj.buff_logic_type = controller.SkillData.mSkillConfig.ns_reach_first_buff_buff_logic_type;
                    mCurrBuffObj.object_faction = controller.SkillData.mSkillConfig.ns_reach_first_buff_object_faction;
                    mCurrBuffObj.object_type = controller.SkillData.mSkillConfig.ns_reach_first_buff_object_type;
                    mCurrBuffObj.effect_attr_type = controller.SkillData.mSkillConfig.ns_reach_first_buff_effect_attr_type;

                    mCurrBuffObj.effect_percent_initial_1 = controller.SkillData.mSkillConfig.ns_reach_first_buff_effect_percent_initial_1;
                    mCurrBuffObj.effect_percent_increase_per_level_1 = controller.SkillData.mSkillConfig.ns_reach_first_buff_effect_percent_increase_per_level_1;
                    mCurrBuffObj.effect_percent_increase_per_level_square_1 = controller.SkillData.mSkillConfig.ns_reach_first_buff_effect_percent_increase_per_level_square_1;
                    mCurrBuffObj.effect_value_initial_1 = controller.SkillData.mSkillConfig.ns_reach_first_buff_effect_value_initial_1;
                    mCurrBuffObj.effect_value_increase_per_level_1 = controller.SkillData.mSkillConfig.ns_reach_first_buff_effect_value_increase_per_level_1;
                    mCurrBuffObj.effect_value_increase_per_level_square_1 = controller.SkillData.mSkillConfig.ns_reach_first_buff_effect_value_increase_per_level_square_1;
                    mCurrBuffObj.lasted_sec_initial_1 = controller.SkillData.mSkillConfig.ns_reach_first_buff_lasted_sec_initial_1;
                    mCurrBuffObj.lasted_sec_increase_per_level_1 = controller.SkillData.mSkillConfig.ns_reach_first_buff_lasted_sec_increase_per_level_1;
                    mCurrBuffObj.lasted_sec_increase_per_level_square_1 = controller.SkillData.mSkillConfig.ns_reach_first_buff_lasted_sec_increase_per_level_square_1;
                    mCurrBuffObj.hit_rate_initial_1 = controller.SkillData.mSkillConfig.ns_reach_first_buff_hit_rate_initial_1;
                    mCurrBuffObj.hit_rate_increase_per_level_1 = controller.SkillData.mSkillConfig.ns_reach_first_buff_hit_rate_increase_per_level_1;
                    mCurrBuffObj.hit_rate_increase_per_level_square_1 = controller.SkillData.mSkillConfig.ns_reach_first_buff_hit_rate_increase_per_level_square_1;
                }
                else if (buffType == EnumBuffType.SecondBuff)
                {
                    mCurrBuffObj.buff_logic_type = controller.SkillData.mSkillConfig.ns_reach_second_buff_buff_logic_type;
                    mCurrBuffObj.object_faction = controller.SkillData.mSkillConfig.ns_reach_second_buff_object_faction;
                    mCurrBuffObj.object_type = controller.SkillData.mSkillConfig.ns_reach_second_buff_object_type;
                    mCurrBuffObj.effect_attr_type = controller.SkillData.mSkillConfig.ns_reach_second_buff_effect_attr_type;

                    mCurrBuffObj.effect_percent_initial_1 = controller.SkillData.mSkillConfig.ns_reach_second_buff_effect_percent_initial_1;
                    mCurrBuffObj.effect_percent_increase_per_level_1 = controller.SkillData.mSkillConfig.ns_reach_second_buff_effect_percent_increase_per_level_1;
                    mCurrBuffObj.effect_percent_increase_per_level_square_1 = controller.SkillData.mSkillConfig.ns_reach_second_buff_effect_percent_increase_per_level_square_1;
                    mCurrBuffObj.effect_value_initial_1 = controller.SkillData.mSkillConfig.ns_reach_second_buff_effect_value_initial_1;
                    mCurrBuffObj.effect_value_increase_per_level_1 = controller.SkillData.mSkillConfig.ns_reach_second_buff_effect_value_increase_per_level_1;
                    mCurrBuffObj.effect_value_increase_per_level_square_1 = controller.SkillData.mSkillConfig.ns_reach_second_buff_effect_value_increase_per_level_square_1;
                    mCurrBuffObj.lasted_sec_initial_1 = controller.SkillData.mSkillConfig.ns_reach_second_buff_lasted_sec_initial_1;
                    mCurrBuffObj.lasted_sec_increase_per_level_1 = controller.SkillData.mSkillConfig.ns_reach_second_buff_lasted_sec_increase_per_level_1;
                    mCurrBuffObj.lasted_sec_increase_per_level_square_1 = controller.SkillData.mSkillConfig.ns_reach_second_buff_lasted_sec_increase_per_level_square_1;
                    mCurrBuffObj.hit_rate_initial_1 = controller.SkillData.mSkillConfig.ns_reach_second_buff_hit_rate_initial_1;
                    mCurrBuffObj.hit_rate_increase_per_level_1 = controller.SkillData.mSkillConfig.ns_reach_second_buff_hit_rate_increase_per_level_1;
                    mCurrBuffObj.hit_rate_increase_per_level_square_1 = controller.SkillData.mSkillConfig.ns_reach_second_buff_hit_rate_increase_per_level_square_1;
                }
                else if (buffType == EnumBuffType.SelfBuff)
                {
                    mCurrBuffObj.buff_logic_type = controller.SkillData.mSkillConfig.ns_reach_self_buff_buff_logic_type;
                    mCurrBuffObj.object_faction = controller.SkillData.mSkillConfig.ns_reach_self_buff_object_faction;
                    mCurrBuffObj.object_type = controller.SkillData.mSkillConfig.ns_reach_self_buff_object_type;
                    mCurrBuffObj.effect_attr_type = controller.SkillData.mSkillConfig.ns_reach_self_buff_effect_attr_type;

                    mCurrBuffObj.effect_percent_initial_1 = controller.SkillData.mSkillConfig.ns_reach_self_buff_effect_percent_initial_1;
                    mCurrBuffObj.effect_percent_increase_per_level_1 = controller.SkillData.mSkillConfig.ns_reach_self_buff_effect_percent_increase_per_level_1;
                    mCurrBuffObj.effect_percent_increase_per_level_square_1 = controller.SkillData.mSkillConfig.ns_reach_self_buff_effect_percent_increase_per_level_square_1;
                    mCurrBuffObj.effect_value_initial_1 = controller.SkillData.mSkillConfig.ns_reach_self_buff_effect_value_initial_1;
                    mCurrBuffObj.effect_value_increase_per_level_1 = controller.SkillData.mSkillConfig.ns_reach_self_buff_effect_value_increase_per_level_1;
                    mCurrBuffObj.effect_value_increase_per_level_square_1 = controller.SkillData.mSkillConfig.ns_reach_self_buff_effect_value_increase_per_level_square_1;
                    mCurrBuffObj.lasted_sec_initial_1 = controller.SkillData.mSkillConfig.ns_reach_self_buff_lasted_sec_initial_1;
                    mCurrBuffObj.lasted_sec_increase_per_level_1 = controller.SkillData.mSkillConfig.ns_reach_self_buff_lasted_sec_increase_per_level_1;
                    mCurrBuffObj.lasted_sec_increase_per_level_square_1 = controller.SkillData.mSkillConfig.ns_reach_self_buff_lasted_sec_increase_per_level_square_1;
                    mCurrBuffObj.hit_rate_initial_1 = controller.SkillData.mSkillConfig.ns_reach_self_buff_hit_rate_initial_1;
                    mCurrBuffObj.hit_rate_increase_per_level_1 = controller.SkillData.mSkillConfig.ns_reach_self_buff_hit_rate_increase_per_level_1;
                    mCurrBuffObj.hit_rate_increase_per_level_square_1 = controller.SkillData.mSkillConfig.ns_reach_self_buff_hit_rate_increase_per_level_square_1;
                }

                if (mCurrBuffObj != null)
                {
                    // Exposes the block's logic type through the BuffType property.
                    mBuffType = mCurrBuffObj.buff_logic_type;
                }
            }

            // 初始化计算参数
            InitParameter();
            mSkillType = (int)EnumEffectType.Buff;
            mTarget.AddSkillEffectToTarget(this);
        }

        public uint BuffType
        {
            get
            {
                return mBuffType;
            }
            set
            {
                mBuffType = value;
            }
        }

        /// <summary>
        /// Read-only view of the alpha picked in Update from the time left.
        /// </summary>
        public float EffectAlpha
        {
            get
            {
                return mCycleEffectAlpha;
            }
        }

        // 触发技能效果
        public override void ApplySkillEffect()
        {
            // 如果buff的实体不存在，则不施加任何buff效果
            if (mCurrBuffObj == null)
            {
                return;
            }

            // Activation and the stat bonus happen together here; without a buff block the effect
            // stays inactive and the target's properties are untouched.
            mIsActive = true;
            InitEffect();
        }

        public override void InitEffect()
        {
            // BuffStart runs before the timer is seeded, so the bonus is on the target before the
            // countdown starts. The timer is reset from mLastedSec on each call, so a second
            // InitEffect adds the bonus again but restarts a single timer.
            base.InitEffect();
            // 初始type必须为Start的buff
            BuffStart();

            // 根据buff变化而产生的buff效果
            mFirstLastedSec = mLastedSec;
            mCycFirstEffect = true;
        }

        public override void Update()
        {
            // Runs once per frame; does nothing until ApplySkillEffect has set mIsActive.
            if (!mIsActive)
            {
                return;
            }

            if (mCurrBuffObj == null)
            {
                mIsActive = false;
                return;
            }

            // A spent timer makes this the last frame: the body below still runs once, and the
            // next call returns at the mIsActive check. Update never removes the stat bonus; only
            // EndBuffEffect does.
            if (mFirstLastedSec <= 0)
            {
                mIsActive = false;
            }

            float frameTime = BattleMgr.Sington().FrameDeltaTime;
            if (mCycFirstEffect)
            {
                if (mFirstLastedSec <= 0)
                {
                    mCycFirstEffect = false;
                    mIsActive = false;
                }

                // Subtracting one cycle, rather than zeroing, keeps the overshoot: with a 0.5 s
                // cycle, 0.52 becomes 0.02.
                if (mTagFirstCurrTime >= FireSysConf.EFFECT_CYCLE_TIME)
                {
                    mTagFirstCurrTime = mTagFirstCurrTime - FireSysConf.EFFECT_CYCLE_TIME;
                }

                // Alpha is chosen from the time left before this frame's subtraction: 12 s left
                // gives 0.3, 7 s gives 0.2 and 3 s gives 0.1.
                if (mFirstLastedSec >= 10.0f)
                {
                    mCycleEffectAlpha = 0.3f;
                }
                else if (mFirstLastedSec >= 5.0f)
                {
                    mCycleEffectAlpha = 0.2f;
                }
                else
                {
                    mCycleEffectAlpha = 0.1f;
                }

                // The decrement comes after the alpha pick, so a 0.5 s buff at 0.02 s per frame
                // runs about 25 frames before the timer reaches 0.
                mFirstLastedSec -= frameTime;
                mTagFirstCurrTime += frameTime;
            }
        }

        /// <summary>
        /// Undoes BuffStart by subtracting the same amounts and stops both the countdown and
        /// activity. It should only follow a BuffStart, since without an earlier add it lowers the
        /// target's buff totals below their prior values.
        /// </summary>
        public void EndBuffEffect()
        {
            BuffEnd();

            mCycFirstEffect = false;
            mIsActive = false;
        }

        /// <summary>
        /// Each attribute type maps to a Plus and Ratio pair on the target's battle properties. The
        /// flat value goes to Plus and the percent to Ratio, and an attribute type not listed
        /// changes nothing.
        /// </summary>
        private void BuffStart()
        {
            if (mCurrBuffObj == null)
            {
                return;
            }

            if (mCurrBuffObj.effect_attr_type == (uint)EnumSkillValueType.Attack)
            {
                mTarBattlePro.BuffAttackPlus += mEffectValue;
                mTarBattlePro.BuffAttackRatio += mEffectPercent;
            }
            else if (mCurrBuffObj.effect_attr_type == (uint)EnumSkillValueType.Defence)
            {
                mTarBattlePro.BuffDefencePlus += mEffectValue;
                mTarBattlePro.BuffDefenceRatio += mEffectPercent;
            }
            else if (mCurrBuffObj.effect_attr_type == (uint)EnumSkillValueType.CriDamage)
            {
                mTarBattlePro.BuffCriDamagePlus += mEffectValue;
                mTarBattlePro.BuffCriDamageRatio += mEffectPercent;
            }
            else if (mCurrBuffObj.effect_attr_type == (uint)EnumSkillValueType.CriRate)
            {
                mTarBattlePro.BuffCriRatePlus += mEffectValue;
                mTarBattlePro.BuffCriRateRatio += mEffectPercent;
            }
            else if (mCurrBuffObj.effect_attr_type == (uint)EnumSkillValueType.DodgeRate)
            {
                mTarBattlePro.BuffDodgeRatePlus += mEffectValue;
                mTarBattlePro.BuffDodgeRateRatio += mEffectPercent;
            }
            else if (mCurrBuffObj.effect_attr_type == (uint)EnumSkillValueType.HitRate)
            {
                mTarBattlePro.BuffHitRatePlus += mEffectValue;
                mTarBattlePro.BuffHitRateRatio += mEffectPercent;
            }
            else if (mCurrBuffObj.effect_attr_type == (uint)EnumSkillValueType.MaxHp)
            {
                mTarBattlePro.BuffMaxHpPlus += mEffectValue;
                mTarBattlePro.BuffMaxHpRatio += mEffectPercent;
            }
            else if (mCurrBuffObj.effect_attr_type == (uint)EnumSkillValueType.MoveSpeed)
            {
                mTarBattlePro.BuffMoveSpeedPlus += mEffectValue;
                mTarBattlePro.BuffMoveSpeedRatio += mEffectPercent;
                // The fleet move speed is recalculated right after the totals change so the new
                // ratio takes effect; the other attributes have no such call.
                ActorCtrlMgr.Sington().FleetCtrl.CalculateFleetMoveSpeed();
                // Flags a speed-up when neither amount is negative and at least one is positive:
                // value 5 with percent 0 counts, value 5 with percent -0.1 does not.
                if ((mEffectValue > 0 && mEffectPercent >= 0) || (mEffectValue >= 0 && mEffectPercent > 0))
                {
                    mIsSpeedUpEffect = true;
                }
            }
            else if (mCurrBuffObj.effect_attr_type == (uint)EnumSkillValueType.NormalSkillCd)
            {
                mTarBattlePro.BuffNormalSkillCdPlus += mEffectValue;
                mTarBattlePro.BuffNormalSkillCdRatio += mEffectPercent;
            }
            else if (mCurrBuffObj.effect_attr_type == (uint)EnumSkillValueType.SpecialSkillCd)
            {
                mTarBattlePro.BuffSpecialSkillCdPlus += mEffectValue;
                mTarBattlePro.BuffSpecialSkillCdRatio += mEffectPercent;
            }        
        }

        /// <summary>
        /// Mirrors BuffStart branch for branch, so each add has a matching subtract; a new
        /// attribute added to one method must be added to the other.
        /// </summary>
        private void BuffEnd()
        {
            if (mCurrBuffObj == null)
            {
                return;
            }
            
            if (mCurrBuffObj.effect_attr_type == (uint)EnumSkillValueType.Attack)
            {
                mTarBattlePro.BuffAttackPlus -= mEffectValue;
                mTarBattlePro.BuffAttackRatio -= mEffectPercent;
            }
            else if (mCurrBuffObj.effect_attr_type == (uint)EnumSkillValueType.Defence)
            {
                mTarBattlePro.BuffDefencePlus -= mEffectValue;
                mTarBattlePro.BuffDefenceRatio -= mEffectPercent;
            }
            else if (mCurrBuffObj.effect_attr_type == (uint)EnumSkillValueType.CriDamage)
            {
                mTarBattlePro.BuffCriDamagePlus -= mEffectValue;
                mTarBattlePro.BuffCriDamageRatio -= mEffectPercent;
            }
            else if (mCurrBuffObj.effect_attr_type == (uint)EnumSkillValueType.CriRate)
            {
                mTarBattlePro.BuffCriRatePlus -= mEffectValue;
                mTarBattlePro.BuffCriRateRatio -= mEffectPercent;
            }
            else if (mCurrBuffObj.effect_attr_type == (uint)EnumSkillValueType.DodgeRate)
            {
                mTarBattlePro.BuffDodgeRatePlus -= mEffectValue;
                mTarBattlePro.BuffDodgeRateRatio -= mEffectPercent;
            }
            else if (mCurrBuffObj.effect_attr_type == (uint)EnumSkillValueType.HitRate)
            {
                mTarBattlePro.BuffHitRatePlus -= mEffectValue;
                mTarBattlePro.BuffHitRateRatio -= mEffectPercent;
            }
            else if (mCurrBuffObj.effect_attr_type == (uint)EnumSkillValueType.MaxHp)
            {
                mTarBattlePro.BuffMaxHpPlus -= mEffectValue;
                mTarBattlePro.BuffMaxHpRatio -= mEffectPercent;
            }
            else if (mCurrBuffObj.effect_attr_type == (uint)EnumSkillValueType.MoveSpeed)
            {
                mTarBattlePro.BuffMoveSpeedPlus -= mEffectValue;
                mTarBattlePro.BuffMoveSpeedRatio -= mEffectPercent;
                // Recalculated again so the fleet speed drops back once the bonus is removed.
                ActorCtrlMgr.Sington().FleetCtrl.CalculateFleetMoveSpeed();
            }
            else if (mCurrBuffObj.effect_attr_type == (uint)EnumSkillValueType.NormalSkillCd)
            {
                mTarBattlePro.BuffNormalSkillCdPlus -= mEffectValue;
                mTarBattlePro.BuffNormalSkillCdRatio -= mEffectPercent;
            }
            else if (mCurrBuffObj.effect_attr_type == (uint)EnumSkillValueType.SpecialSkillCd)
            {
                mTarBattlePro.BuffSpecialSkillCdPlus -= mEffectValue;
                mTarBattlePro.BuffSpecialSkillCdRatio -= mEffectPercent;
            }
        }

        /// <summary>
        /// Returns early, leaving all three amounts at 0, when the bullet controller, skill data or
        /// buff block is missing. A zero duration makes Update deactivate on its first frame.
        /// </summary>
        public override void InitParameter()
        {
            if (mBulletController == null || mSkillData == null || mCurrBuffObj == null)
            {
                return;
            }
            // Each amount is derived by the skill data's GetCurValue from its initial, per-level
            // and per-level-square config fields.
            mEffectPercent = mBulletController.SkillData.GetCurValue(mCurrBuffObj.effect_percent_initial_1, 
                mCurrBuffObj.effect_percent_increase_per_level_1, 
                mCurrBuffObj.effect_percent_increase_per_level_square_1);
            mEffectValue = mBulletController.SkillData.GetCurValue(mCurrBuffObj.effect_value_initial_1, 
                mCurrBuffObj.effect_value_increase_per_level_1, 
                mCurrBuffObj.effect_value_increase_per_level_square_1);
            mLastedSec = mBulletController.SkillData.GetCurValue(mCurrBuffObj.lasted_sec_initial_1, 
                mCurrBuffObj.lasted_sec_increase_per_level_1, 
                mCurrBuffObj.lasted_sec_increase_per_level_square_1);
        }

        /// <summary>
        /// Only the base cleanup runs here; the stat bonus is removed by EndBuffEffect, not by
        /// Destroy.
        /// </summary>
        public override void Destroy()
        {
            base.Destroy();
        }
    }
}
