/*
 * Base class for skill effects that a bullet controller applies to a target. It holds the hit
 * angle and position, the skill data, the target's battle properties, the attacker's faction, and
 * the ability and pass-through multipliers that subclasses scale their amounts by. Its lifecycle
 * methods are empty virtuals for subclasses to override.
 */
using UnityEngine;

namespace PririVia
{
    public class SkillEffect
    {
        // 是否是周期的技能效果
        protected bool mIsCycEffect;
        // 从攻击者到受击者之间的朝向和角度.0度为正面
        protected float mAngle;
        protected SkillInfo mSkillData;
        // 技能类型，弹道技能还是 直接技能；这个变量也用了源技能和子技能的判断，
        // 子技能系数的几种技能这个变量不是用来判断技能类型的，只是单纯的为了获得
        // mSkillType来用于创建技效
        protected int mSkillType;
        // 是否是可以使得技能分裂的特效
        protected bool mIsSplashEffect;
        // 是否是加速的技能效果
        protected bool mIsSpeedUpEffect;
        // 碰撞的位置,这里主要用来计算减伤时需要判断距离使用
        protected Vector3 mHitPos = Vector3.zero;
        protected Controller mTarget;
        /// <summary>
        /// Stays null when the effect is built without a target; DirectEffect tests it before
        /// computing amounts.
        /// </summary>
        protected BattleProperty mTarBattlePro;
        // 这个技能的等级和技能星级的能力衰减
        protected uint mAbilityRatio = 1;
        // 贯穿技能的伤害衰减系数
        protected float mThroughDamageRatio = 1.0f;
        // 技能发出者的阵营
        protected uint mOwnerFaction = (uint)EnumDef.Skill_ObjectFaction.SKILL_OBJECTFACTION_ENEMY;

        // 用于重置有些只能发动一次的技效
        public bool mIsActive;

        protected SkillBulletController mBulletController;
        /// <summary>
        /// The controller must be non-null, since its SkillData and faction are read without
        /// checks; the target may be null.
        /// </summary>
        public SkillEffect(SkillBulletController controller, Controller target, Vector3 hitPos, float angle)
        {
            mAngle = angle;
            mHitPos = hitPos;
            mBulletController = controller;

            mSkillData = mBulletController.SkillData;

            mTarget = target;
            if (mTarget != null)
            {
                mTarBattlePro = mTarget.BattleProp;
            }
            mOwnerFaction = mBulletController.Prop.FactionInBattle;

            mIsActive = false;
        }

        public int SkillType
        {
            get 
            {
                return mSkillType;
            }
        }


        public bool IsSplashEffect
        {
            get { return mIsSplashEffect; }
            set { mIsSplashEffect = value; }
        }

        public bool IsSpeedUpEffect
        {
            get { return mIsSpeedUpEffect; }
        }

        public bool IsActive
        {
            get { return mIsActive; }
            set { mIsActive = value; }
        }


        public virtual void InitEffect()
        {
        }

        public virtual void Update()
        {

        }

        public virtual void InitParameter()
        {

        }

        public virtual void ApplySkillEffect()
        {

        }

        public virtual void Destroy()
        {
        }

        public void SetAbilityRatio(uint ratio)
        {
            // A zero ratio is ignored and the previous value, 1 by default, is kept, so this
            // multiplier never zeroes an amount.
            if (ratio != 0)
            {
                mAbilityRatio = ratio;
            }
        }


        public void SetThroughDamageRatio(float ratio)
        {
            // Same zero guard as SetAbilityRatio; a ratio of 0.8 scales the amount to 80%.
            if (ratio != 0)
            {
                mThroughDamageRatio = ratio;
            }
        }

        protected float GetCorrectionValue()
        {
            // 计算其方向修正系数,与正面或背面相差5度以内为3倍，
            // 5度-10度为2倍, 其他为1倍
            float correctionValue = 1f;
            // Band edges: exactly 5 or exactly 175 falls in the 2x band, while 4.9 or 175.1 gets
            // 3x; angles outside 0 to 180 get 1.
            if ((mAngle >= 0 && mAngle < 5)
                || (mAngle > 175 && mAngle <= 180))
            {
                correctionValue = 3f;
            }
            else if ((mAngle >= 5 && mAngle < 10)
                || (mAngle > 170 && mAngle <= 175))
            {
                correctionValue = 2f;
            }
            else
            {
                correctionValue = 1f;
            }
            return correctionValue;
        }
    }
}
