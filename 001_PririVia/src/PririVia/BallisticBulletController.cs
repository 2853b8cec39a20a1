/*
 * Flies a skill bullet to a fixed destination point on an arcing path. It pitches the bullet
 * upward early in flight and levels it out as it closes in, then either applies its effects to a
 * target or misses it.
 */
using UnityEngine;

namespace PririVia
{
    public class BallisticBulletController : SkillBulletController
    {
        public BallisticBulletController()
        {

        }

        public override void Init()
        {
            base.Init();
        }

        protected override void MoveUpdate()
        {
            float dis = 0;
            mBullet.LookAt(mBulletDestPos);
            // The tilt shrinks with the share of the start distance still left, which
            // CalculateTargetPoint stores in distanceToTarget. At launch the ratio is 1, giving 45
            // degrees, which is clamped to 42. Halfway the tilt is 22.5 degrees, and near arrival
            // it nears 0, so the bullet straightens onto the point.
            float turnyAngle = Mathf.Min(1f, Vector3.Distance(mBullet.GetPosition(), mBulletDestPos) / distanceToTarget) * 45f;
            mBullet.SetRotation(mBullet.GetRotation() * Quaternion.Euler(Mathf.Clamp(-turnyAngle, -42f, 42f), 0f, 0f));
            dis = Vector3.Distance(mBullet.GetPosition(), mBulletDestPos);
            // The step is capped at the remaining distance, so one frame never carries the bullet
            // further than what is left.
            mBullet.Translate(Vector3.forward * Mathf.Min(mMoveSpeed * BattleMgr.Sington().FrameDeltaTime, dis));
        }

        // this will be called every time while the bullet moving, to detect whether the bullet can reach destination
        protected override bool BulletReachCheckPosition()
        {
            if (mBullet == null)
            {
                return false;
            }

            float dis = Vector3.Distance(mBullet.GetPosition(), mBulletDestPos);
             
            // 1) if dis is bigger than zero, we should keep on moving
            if (dis <= 0.5)
            {
                // 2) we reach destroy position
                return true;
            }
            else
            {
                return false;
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

        protected override void CalculateTargetPoint()
        {
           distanceToTarget = Vector3.Distance(mBullet.GetPosition(), mBulletDestPos);
        }
    }
}
