/*
 * Defines two homing skill bullets that share the same steering step. MissileController chases its
 * target and re-aims at the target's current position on every frame. ReverseMissileController
 * starts just above the target and flies back to the owner. Each frame's retargeting is also
 * written to the replay stream as a follow event.
 */
using System.Linq;
using UnityEngine;
using FireEngine;

namespace PririVia
{
    public class MissileController : SkillBulletController
    {
        public override void Init()
        {
            base.Init();
        }

        protected override void MoveUpdate()
        {
            // Steps the missile toward the destination without overshooting, because the move is
            // capped at the remaining distance.
            float distance = 0f;
            if (mTarget != null && mTarget.IsActorReady())
            {
                // The destination follows a live target; once the target is gone, the missile
                // keeps flying to the last position it stored.
                SetBulletDestPos(mTarget.GetPosition());

                {
                    ReplayStreamRecord.Instance().Add(GetClientID(), new ReplayEventFollow(mTarget.GetClientID(), string.Empty));
                }
            }

            mBullet.LookAt(mBulletDestPos);
            distance = Vector3.Distance(mBullet.GetPosition(), mBulletDestPos);
            mBullet.Translate(Vector3.forward * Mathf.Min(mMoveSpeed * BattleMgr.Sington().FrameDeltaTime, distance));
        }

        protected override bool BulletReachCheckPosition()
        {
            if (mBullet == null)
            {
                return false;
            }

            float distance = Vector3.Distance(mBullet.GetPosition(), mBulletDestPos);
            // Counts as arrived within half a unit of the destination.
            if (distance <= 0.5f)
            {
                return true;
            }
            return false;
        }

        protected override bool ProcessBulletHitTarget(Controller target)
        {
            if ( BulletHitTarget(target) )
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
        /// Left empty so that MoveUpdate alone sets the destination from the target.
        /// </summary>
        protected override void CalculateTargetPoint()
        {
        }
    }

    public class ReverseMissileController : SkillBulletController
    {
        public override void Init()
        {
            base.Init();
        }

        protected override void MoveUpdate()
        {
            float distance = 0f;
            if (mOwner != null && mOwner.IsActorReady())
            {
                // The owner is the destination here, so the bullet homes back onto whoever fired
                // it.
                SetBulletDestPos(mOwner.GetPosition());

                {
                    ReplayStreamRecord.Instance().Add(GetClientID(), new ReplayEventFollow(mOwner.GetClientID(), string.Empty));
                }
            }

            mBullet.LookAt(mBulletDestPos);
            distance = Vector3.Distance(mBullet.GetPosition(), mBulletDestPos);
            mBullet.Translate(Vector3.forward * Mathf.Min(mMoveSpeed * BattleMgr.Sington().FrameDeltaTime, distance));
        }

        protected override bool BulletReachCheckPosition()
        {
            float distance = Vector3.Distance(mBullet.GetPosition(), mBulletDestPos);
            // Uses a looser one-unit arrival radius than MissileController.
            if (distance <= 1.0f)
            {
                return true;
            }
            return false;
        }

        protected override void SearchOneTarget()
        {
            // The bullet is flagged for destruction when it picks its single target, and that
            // target is only the preset mTarget.
            mNeedDestroyed = true;
            Controller target = mTarget;
            if (target != null)
            {
                mTargetList.Add(target);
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

        protected override void ResetParameter()
        {
            // Starts one unit above the target and resets the speed to the skill's bullet speed,
            // so the flight runs from target to owner.
            mBullet.SetPosition(mTarget.GetPosition() + new Vector3(0, 1f, 0));
            SetMoveSpeed(mSkillData.GetCurValue(SkillValueType.ns_fly_bullet_speed, uint.MaxValue));// 重设子弹飞行速度
        }

        protected override void CalculateTargetPoint()
        {
            SetBulletDestPos(mOwner.GetPosition());
        }
    }
}
