/*
 * Sweeps a cone-shaped skill forward from its launch point. The bullet flies straight to a point
 * at the skill's maximum distance along the caster-to-target direction. Each frame it picks at
 * most one new creature that lies on a ring at its current travel distance and inside the cone's
 * half angle. Each creature is struck at most once per bullet, tracked in mReachedControllerList.
 * Reaching the end point plays the miss effect and dismisses the bullet.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace PririVia
{
    public class ConeBulletController : SkillBulletController
    {
        /// <summary>
        /// Creatures already picked by this bullet. TargetIsValid rejects them, so a creature is
        /// never struck twice by the same bullet.
        /// </summary>
        private List<Controller> mReachedControllerList = new List<Controller>();
        private Vector3 mMyDestDirection = Vector3.zero; // the center axle position of fanshaped skill
        /// <summary>
        /// Compared with Vector3.Angle, which returns degrees from 0 to 180, so this is the half
        /// angle on either side of mMyDestDirection.
        /// </summary>
        private float mFrontAngle = 0; // the half angle of front(forward) 
        private float mCheckCounter = 0.0f;

        public ConeBulletController()
        {

        }

        public override void Destroy()
        {
            base.Destroy();

            if (mReachedControllerList != null)
                mReachedControllerList.Clear();
            mReachedControllerList = null;
        }

        protected override void MoveUpdate()
        {
            base.MoveUpdate();

            mBullet.LookAt(mBulletDestPos);

            float dis = Vector3.Distance(mBullet.GetPosition(), mBulletDestPos);
            mBullet.Translate(Vector3.forward * Mathf.Min(mMoveSpeed * BattleMgr.Sington().FrameDeltaTime, dis));
            mCheckCounter += BattleMgr.Sington().FrameDeltaTime;
        }

        private bool TargetIsValid(Controller target)
        {
            if (target != null &&
                !mReachedControllerList.Contains(target))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        
        protected override void CheckSkillUpdate()
        {
            if (mTargetList == null)
            {
                return;
            }
            
            bool reachedDestination = IsBulletReachDestination();

            bool check = IsBulletReachCheckPosition();

            if (check)
            {
                // Cleared every frame, so the list holds only the single creature that
                // SearchOneTarget finds this frame.
                mTargetList.Clear();
                SearchOneTarget();

                if (mTargetList != null && mTargetList.Count > 0)
                {
                    // Reset so the miss check below reflects only this frame's target.
                    mHitTarget = false;
                    // hit target
                    foreach (Controller controller in mTargetList)
                    {
                        if (ProcessBulletHitTarget(controller))
                        {
                            PlayBulletHitEffect(controller);
                        }
                    }

                    if (!mHitTarget)
                    {
                        PlayBulletMissEffect();
                    }
                }
            }

            if (reachedDestination)
            {
                // The miss effect plays on arrival even if a creature was hit in this same frame.
                PlayBulletMissEffect();
                DismissBulletSkill();
            }
        }

        protected override bool BulletReachCheckPosition()
        {
            // the bullet should always check position, because it is in fanshaped rule
            return true;
        }

        protected override void SearchOneTarget()
        {
            float distance = 0.0f;
            Controller closeCtrl = null;
            uint teamType = mSkillData.mSkillConfig.ns_perform_object_faction;
            // if caster is under charm state, switch faction
            if (mProp != null && mProp.CharmEffectEnabled)
            {
                teamType = GetCharmStateFaction(teamType);
            }

            // 1) calculate the distance between the bullet and init position, for ignoring height distance
            float diffDistance = Global.GetHorizontalDistance(mBullet.GetPosition(), mBulletInitPos);

            // 2) search range
            foreach (Controller ctrl in ActorCtrlMgr.Sington().CreatureCtrlDic.Values)
            {
                if (ctrl.IsEnable() == false || ctrl.ControType == ControType.CT_ROLE || ctrl.IsActorReady() == false || !TargetIsValid(ctrl))
                {
                    continue;
                }

                // 3) calculate distance from target to bullet init position
                distance = Global.GetHorizontalDistance(mBulletInitPos, ctrl.GetPosition());

                // 4) take the first valid target inside the cone at the bullet's current distance
                if (Mathf.Abs(diffDistance - distance) < 2.0f &&
                    BattleMgr.Sington().TargetFactionTypeValid(mProp.FactionInBattle, ctrl, teamType, mSkillData.mSkillConfig.ns_perform_object_type))
                {
                    // Reaching here means the creature's horizontal distance from the launch point
                    // is within 2 units of the bullet's. With the bullet 10 units out, only
                    // creatures strictly between 8 and 12 units away pass. The angle is then
                    // measured in full 3D from the launch point, not from the caster.
                    Vector3 direction = ctrl.GetPosition() - mBulletInitPos;
                    float angle = Vector3.Angle(direction, mMyDestDirection);
                    if (angle <= mFrontAngle)
                    {
                        // The first qualifying creature in dictionary order is taken, not the
                        // nearest. It is recorded so that later frames skip it.
                        closeCtrl = ctrl;
                        mReachedControllerList.Add(closeCtrl);

                        mTargetList.Add(closeCtrl);
                        break;
                    }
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

        protected override void CalculateTargetPoint()
        {
            if (mTarget != null && mTarget.GetTransform() != null)
            {
                float MaxDistance = 0.0f;
                // Only range type 2 reads the cone's length and angle from skill data. Any other
                // type falls back to 50 units and a zero angle, so only creatures lying exactly on
                // the axis pass the angle test.
                if (mSkillData.mSkillConfig.ns_perform_search_range_search_range_type == 2)
                {
                    MaxDistance = mSkillData.GetCurValue(SkillValueType.ns_fly_jump_bullet_cone_max_distance);
                    mFrontAngle = mSkillData.GetCurValue(SkillValueType.ns_fly_jump_bullet_cone_angle);
                }
                else
                {
                    MaxDistance = 50.0f;
                    mFrontAngle = 0.0f;
                    Debug.LogError("skill search range should be set to : SKILLNS_PERFORM_SEARCHRANGETYPE_WEDGE ");
                }

                // The axis runs from the caster to the aimed target and is extended to
                // MaxDistance. With the caster at the origin, the target at (3,0,4) and
                // MaxDistance 20, the direction is (0.6,0,0.8) and the end point is (12,0,16).
                // Without a target transform, nothing here is set.
                mMyDestDirection = (mTarget.GetPosition() - mOwner.GetPosition()).normalized;
                SetBulletDestPos(mOwner.GetPosition() + MaxDistance * mMyDestDirection);
            }
        }
    }
}
