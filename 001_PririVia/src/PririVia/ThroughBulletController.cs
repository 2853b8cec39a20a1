/*
 * Piercing bullet that flies along a line fixed at launch. CalculateTargetPoint puts the
 * destination at the configured maximum distance from the owner, in the owner-to-target direction,
 * and MoveUpdate steps toward it each frame. Its check-position test holds for the whole flight
 * until within 0.5 m, so a target search runs every running frame. A batch counts only when its
 * first target has not been reached before. The bullet is dismissed at the destination, with a
 * miss effect, or once the count exceeds the configured through number. NSReachBufInfo is a plain
 * holder of settable buff fields.
 */
using UnityEngine;
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using FireEngine;

namespace PririVia
{
    public class ThroughBulletController : SkillBulletController
    {
        protected int mMaxHitCount;
        protected float mMaxLenght;
        protected Vector3 mStartPosition = Vector3.zero;
        protected Vector3 mTargetPosition = Vector3.zero;

        // 子弹最终飞行距离
        private int mMaxDistance;

        /// <summary>
        /// Controllers already counted as a batch's first target. Each enters once, and the list is
        /// cleared only in Destroy.
        /// </summary>
        private List<Controller> mReachedControllerList = new List<Controller>();

        public ThroughBulletController()
        {
        }

        public override void Destroy()
        {
            base.Destroy();
            if (mReachedControllerList != null)
            {
                mReachedControllerList.Clear();
            }
            mReachedControllerList = null;
        }

        protected override void MoveUpdate()
        {
            base.MoveUpdate();

            mBullet.LookAt(mBulletDestPos);

            float leftDis = Vector3.Distance(mBullet.GetPosition(), mBulletDestPos);

            mBullet.Translate(Vector3.forward * Mathf.Min(mMoveSpeed * BattleMgr.Sington().FrameDeltaTime, leftDis));
        }

        /// <summary>
        /// Has a side effect: a new target is recorded here, so a second call with the same target
        /// returns false. Null is rejected.
        /// </summary>
        private bool TargetIsValid(Controller target)
        {
            if (target != null && !mReachedControllerList.Contains(target))
            {
                mReachedControllerList.Add(target);
                return true;
            }
            else
            {
                return false;
            }
        }

        protected override void CheckSkillUpdate() 
        {
            bool isReachDest = IsBulletReachDestination();
            bool isExplode = IsBulletCanExplode();

            if (IsBulletReachCheckPosition())
            {
                // 清空攻击目标个数
                mTargetList.Clear();

                SearchOneTarget();

                // 通过搜索目标来计算是否应该爆炸
                if (mTargetList.Count > 0)
                {
                    // 计算爆炸
                    if (isExplode)
                    {
                        SearchExplosionTargetList();
                        PlayBulletExplosionEffect();
                    }
                }
                else
                {
                    // 计算爆炸
                    if (isReachDest && isExplode)
                    {
                        SearchExplosionTargetList();
                        PlayBulletExplosionEffect();
                    }
                }

                // Only the first target decides whether the batch counts, so splash targets in the
                // same list get their rolls only when that first target is new.
                if (mTargetList != null && mTargetList.Count > 0 && TargetIsValid(mTargetList[0]))
               {
                    ++mThroughNumber;
                    // hittarget 逻辑是由于原来飞行穿透的技能表现不对，如美杜莎
                    mHitTarget = false;
                    foreach (Controller target in mTargetList)
                    {
                        if (ProcessBulletHitTarget(target))
                        {
                            PlayBulletHitEffect(target);
                        }
                    }
                    if (!mHitTarget)
                    {
                        PlayBulletMissEffect();
                    }
                }
            }

            // Example: a through number of 2 lets two counted batches pass and dismisses on the
            // third, since the test is strictly greater.
            if (isReachDest || (mSkillData != null && mSkillData.mSkillConfig != null && mThroughNumber > (int)mSkillData.mSkillConfig.ns_fly_straight_bullet_option_3_through_num_initial)) // Through bullet update
            {
                if (isReachDest)
                {
                    PlayBulletMissEffect();
                }
                DismissBulletSkill();
            }
        }

        /// <summary>
        /// Unlike the straight bullet, this answers true while the bullet is more than 0.5 m away
        /// horizontally and false near the end. Searches therefore run during flight and stop on
        /// arrival.
        /// </summary>
        protected override bool BulletReachCheckPosition()
        {
            if (mBullet == null)
            {
                return false;
            }

            float dis = Global.GetHorizontalDistance(mBullet.GetPosition(), mBulletDestPos);
            if (dis <= 0.5f)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Same search as the base, but mNeedDestroyed is left unchanged.
        /// </summary>
        protected override void SearchOneTarget()
        {
            if (mTargetList.Count == 0)
            {
                Controller target = SearchOneTargetFromAll();

                if (target != null)
                {
                    // 找到目标
                    mTargetList.Add(target);
                }
            }
        }

        protected override bool ProcessBulletHitTarget(Controller target)
        {
            if (BulletHitTarget(target))
            {
                AddEffectsToTarget(target);
                return true;
            }
            else
            {
                MissTarget(target);
                return false;
            }
        }

        /// <summary>
        /// Runs from Shoot after ResetParameter and replaces the launch destination, with the
        /// distance truncated to an int. Example: owner at (0,0,0), target at (3,0,4) and max
        /// distance 10.7 give direction (0.6,0,0.8) and destination (6,0,8). With no target
        /// transform, the launch destination is kept.
        /// </summary>
        protected override void CalculateTargetPoint()
        {
            // 穿透子弹,即沿着方向发射子弹<<美杜莎钩锁>>
            if (mTarget != null && mTarget.GetTransform() != null)
            {
                // 子弹方向改为子弹出生时刻就已经固定了
                mMaxDistance = (int)mSkillData.GetCurValue(SkillValueType.ns_fly_straight_bullet_option_3_max_fly_distance);
                Vector3 sd = (mTarget.GetPosition() - mOwner.GetPosition()).normalized;

                SetBulletDestPos(mOwner.GetPosition() + mMaxDistance * sd);
            }
        }
    }

    /// <summary>
    /// Plain holder for the buff fields listed in the block comment at the top of
    /// SkillBulletController.cs, with no behaviour of its own.
    /// </summary>
    internal class NSReachBufInfo
    {
        public NSReachBufInfo()
        {
        }
        public uint buff_logic_type{get;set;}
        public uint object_faction{get;set;}
        public uint object_type{get;set;}
        public uint effect_attr_type{get;set;}
        public float effect_percent_initial_1{get;set;}
        public float effect_percent_increase_per_level_1{get;set;}
        public float effect_percent_increase_per_level_square_1{get;set;}
        public float effect_value_initial_1{get;set;}
        public float effect_value_increase_per_level_1{get;set;}
        public float effect_value_increase_per_level_square_1{get;set;}
        public float lasted_sec_initial_1{get;set;}
        public float lasted_sec_increase_per_level_1{get;set;}
        public float lasted_sec_increase_per_level_square_1{get;set;}
        public float hit_rate_initial_1{get;set;}
        public float hit_rate_increase_per_level_1{get;set;}
        public float hit_rate_increase_per_level_square_1{get;set;}
    }
}
