/*
 * Places the bullet directly on its destination at every move step and always reports it as being
 * at its check position. This class computes no destination of its own.
 */
using UnityEngine;

namespace PririVia
{
    public class InstantBulletController : SkillBulletController
    {
        public InstantBulletController()
            : base()
        {
        }

        protected override void MoveUpdate()
        {
            mBullet.SetPosition(mBulletDestPos);
        }

        protected override bool BulletReachCheckPosition()
        {
            return true;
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
