/*
 * Straight-line bullet: each frame it turns toward the fixed destination and steps forward. Its
 * check position is the same 0.5 m radius as arrival, so targets are searched only on arrival, and
 * each found target goes through the hit roll.
 */
using UnityEngine;
using System.Xml.Serialization;
using FireEngine;

namespace PririVia
{
    // 穿透性直线飞行技能子弹
    public class StraightBulletController : SkillBulletController
    {
        public StraightBulletController()
        {
        }

        protected override void MoveUpdate()
        {
            base.MoveUpdate();

            if (mBullet != null)
            {
                float leftDis = 0f;
                {
                    mBullet.LookAt(mBulletDestPos);

                    leftDis = Vector3.Distance(mBullet.GetPosition(), mBulletDestPos);

                    // The step is clamped to the remaining distance so the bullet lands on the
                    // point. Example: speed 20 and a 0.05 s frame give a 1 m step, but only 0.3 m
                    // is taken when 0.3 m remains.
                    mBullet.Translate(Vector3.forward * Mathf.Min(mMoveSpeed * BattleMgr.Sington().FrameDeltaTime, leftDis));
                }
            }
        }

        protected override bool BulletReachCheckPosition()
        {
            if (mBullet == null)
            {
                return false;
            }

            float dis = Vector3.Distance(mBullet.GetPosition(), mBulletDestPos);

            if (dis <= 0.5f)
            {
                return true;
            }
            return false;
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
        }

    }
}
