/*
 * Shows a lightning effect stretched between two transforms. When its duration runs out, it
 * applies the skill to mTarget and dismisses itself. The duration starts at 0.5 seconds and is
 * replaced by the effect script's own timeInSeconds once the loaded bullet exposes one.
 */
using UnityEngine;

namespace PririVia
{
    public class LightningBulletController : SkillBulletController
    {
        public Transform mSrcTrans; 
        public Transform mDestTrans;
        private LightningEffectScript mScript;
        private float mLastSecond = 0.5f;

        public LightningBulletController()
        {

        }

        public override void Destroy()
        {
            base.Destroy();

            mSrcTrans = null;
            mDestTrans = null;
        }

        protected override void MoveUpdate()
        {
            if (mScript == null && mBullet != null && mBullet.ResLoadFinished)
            {
                mScript = mBullet.transform.GetComponentInChildren<LightningEffectScript>();
                if (mScript != null)
                {
                    // This replaces the countdown outright, so time already spent loading is not
                    // subtracted. A 0.2-second load and a 1.0-second script give about 1.2 seconds
                    // in total.
                    mLastSecond = mScript.timeInSeconds;
                }
            }
          
            // set position of effecient
            if (mScript != null && mSrcTrans != null && mDestTrans != null)
            {
                // Refreshed every frame so the bolt follows both ends as they move.
                mScript.SetPosition(mSrcTrans.position, mDestTrans.position);
            }
        } 

        protected override void CheckSkillUpdate()
        {
            if (mSrcTrans == null || mDestTrans == null)
            {
                // Losing either end dismisses the bolt; SetSrcAndDestTransForms must supply both.
                DismissBulletSkill();
            }

            mLastSecond -= BattleMgr.Sington().FrameDeltaTime;
            if (mLastSecond < 0)
            {
                if (ProcessBulletHitTarget(mTarget))
                {
                    PlayBulletHitEffect(mTarget);
                }
                DismissBulletSkill();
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

        public override void SetSrcAndDestTransForms(Transform src, Transform dest)
        {
            mSrcTrans = src;
            mDestTrans = dest;
        }
    }
}
