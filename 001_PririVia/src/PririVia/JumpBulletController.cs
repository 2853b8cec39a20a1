/*
 * Drives a bouncing skill bullet that flies straight at its target. When it comes within half a
 * unit of its destination horizontally, it picks one target, optionally detonates for area targets
 * and applies hits. It then redirects itself to a next target until its bounce limit is reached.
 * Every move step is also written to the replay stream. A miss, running out of next targets or
 * hitting a limit sets mNeedDestroyed, and CheckSkillUpdate dismisses the bullet at the end of
 * that frame.
 */
using UnityEngine;

namespace PririVia
{
    public class JumpBulletController : SkillBulletController
    {
        public JumpBulletController() : base()
        {

        }

        public override void Init()
        {
            base.Init();
        }

        protected override void MoveUpdate()
        {
            mBullet.LookAt(mBulletDestPos);

            float dis = Vector3.Distance(mBullet.GetPosition(), mBulletDestPos);
            mBullet.Translate(Vector3.forward * Mathf.Min(mMoveSpeed * BattleMgr.Sington().FrameDeltaTime, dis));
            // Recorded every frame with the current destination, so a redirect after a bounce
            // shows up in the replay as a new destination.
            ReplayStreamRecord.Instance().Add(GetClientID(), new ReplayEventMoveToDestination(mBulletDestPos, false));
        }

        protected override void CheckSkillUpdate()
        {
            // Both flags are read before targets are processed. A bounce below resets
            // reachedDestination, so arriving at the previous destination does not end the bullet.
            bool reachedDestination = IsBulletReachDestination();
            bool canExplode = IsBulletCanExplode();

            if (IsBulletReachCheckPosition())
            {
                // Cleared first so that SearchOneTarget, which only searches an empty list, always
                // looks again.
                mTargetList.Clear();
                SearchOneTarget();

                if (mTargetList.Count > 0)
                {
                    // The explosion runs either on a found target or, when none is found, on
                    // reaching the destination.
                    if (canExplode)
                    {
                        SearchExplosionTargetList();
                        // play explosion effect when bullet arrive attack positoin
                        PlayBulletExplosionEffect();
                    }
                }
                else if (reachedDestination && canExplode)
                {
                    SearchExplosionTargetList();
                    // play explosion effect when bullet arrive attack positoin
                    PlayBulletExplosionEffect();
                }

                if (mTargetList != null && mTargetList.Count > 0)
                {
                    // Counts hit rounds. With an initial through number of 3 and no wisp bonus,
                    // the bullet bounces after rounds 1 and 2 and is marked for destruction after
                    // round 3.
                    mThroughNumber++;
                    mHitTarget = false;
                    foreach (Controller controller in mTargetList)
                    {
                        if (ProcessBulletHitTarget(controller))
                        {
                            PlayBulletHitEffect(controller);
                        }
                    }
                    if (mHitTarget)
                    {
                        if (mThroughNumber < (int)mSkillData.mSkillConfig.ns_fly_jump_bullet_option_4_through_num_initial + ActorCtrlMgr.Sington().FleetCtrl.wispAddTargetNumber)
                        {
                            Controller secondTarget = SearchNextTarget();
                            if (secondTarget != null)
                            {
                                ChangeBulletTarget(secondTarget);
                                reachedDestination = false;
                            }
                            else
                            {
                                mNeedDestroyed = true;
                            }
                        }
                        else
                        {
                            mNeedDestroyed = true;
                        }
                    }
                    else
                    {
                        // A round with no successful hit plays the miss effect and ends the bullet
                        // at once.
                        PlayBulletMissEffect();
                        mNeedDestroyed = true;
                        Debug.Log("jump bullet miss target, so destroy it");
                    }
                }
            }

            // 如果跳弹走到目的地则直接销毁
            if (reachedDestination)
            {
                // Reaching the destination without being redirected this frame plays the miss
                // effect, even after a final hit.
                PlayBulletMissEffect();
                mNeedDestroyed = true;
            }
            else if (mSkillData != null && mThroughNumber > (int)mSkillData.GetCurValue(SkillValueType.ns_fly_jump_bullet_option_4_through_num) + ActorCtrlMgr.Sington().FleetCtrl.wispAddTargetNumber)
            {
                // A second cap, read from the skill's current value rather than the initial config
                // field used for bouncing. It ends the bullet once mThroughNumber exceeds that
                // value plus the wisp bonus.
                mNeedDestroyed = true;
            }

            // we check here, if over through number or send position 
            if (mNeedDestroyed)
            {
                DismissBulletSkill();
            }
        }

        // this will be called every time while the bullet moving, to detect whether the bullet can reach destination
        protected override bool BulletReachCheckPosition()
        {
            // A null bullet never counts as arrived. Otherwise arrival is judged on horizontal
            // distance only, within 0.5 units, so a height difference between bullet and
            // destination does not delay the check.
            if (mBullet == null)
            {
                return false;
            }

            // we should calculate horizon distance only
            float dis = Global.GetHorizontalDistance(mBullet.GetPosition(), mBulletDestPos);
             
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

        protected override void SearchOneTarget()
        {
            if (mTargetList.Count == 0)
            {
                // Only fills an empty list, adding at most one target from SearchOneTargetFromAll.
                Controller c = SearchOneTargetFromAll();
                if (c != null)
                {
                    mTargetList.Add(c);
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
                // A miss also flags the bullet for destruction, separately from CheckSkillUpdate
                // doing the same.
                mNeedDestroyed = true;
                return false;
            }
        }

        /// <summary>
        /// Buckets a range into 5-unit steps: below 5 gives 0, below 10 gives 1, below 15 gives 2,
        /// below 20 gives 3, and anything else gives 4. For example, 12 gives 2.
        /// </summary>
        private int GetIndexFromDistance(float range)
        {
            int index = 0;
            if (range < 5.0)
            {
                index = 0;
            }
            else if (range < 10.0f)
            {
                index = 1;
            }
            else if (range < 15.0f)
            {
                index = 2;
            }
            else if (range < 20.0f)
            {
                index = 3;
            }
            else
            {
                index = 4;
            }

            return index;
        }

        private Controller SearchNextTarget()
        {
            Controller c = null;
            uint searchMethod = SkillData.mSkillConfig.ns_perform_search_range_search_range_type;

            if (searchMethod == (int)SKILLNS_PERFORM_SEARCHRANGETYPE.SKILLNS_PERFORM_SEARCHRANGETYPE_POINT)
            {
                // we search for nearest target in FleetController
                int num = ActorCtrlMgr.Sington().FleetCtrl.ShipCtrlList.Count;
                // In point mode the jump range becomes an offset in the fleet's ship list rather
                // than a distance. A range of 12 gives offset 2, so from the ship at index 1 of 5
                // the next target is index 3. A range under 5 gives offset 0, which picks the
                // current target again.
                int range = GetIndexFromDistance(mSkillData.mSkillConfig.ns_fly_jump_bullet_option_4_jump_range_initial);

                // find nearest target
                int index = ActorCtrlMgr.Sington().FleetCtrl.GetShipIndex(mTarget as ShipController);
                if (index >= 0)
                {
                    if (index + range < num)
                    {
                        c = ActorCtrlMgr.Sington().FleetCtrl.ShipCtrlList[index + range];
                        if (c != null && BattleMgr.Sington().TargetFactionTypeValid(mProp.FactionInBattle,
                                                                                     c,
                                                                                     mSkillData.mSkillConfig.ns_perform_object_faction,
                                                                                     mSkillData.mSkillConfig.ns_perform_object_type))
                        {
                            return c;
                        }
                    }
                    else if (index - range >= 0)
                    {
                        // The backward slot is used only when the forward index is out of range,
                        // not when the forward ship fails the faction check; that case returns
                        // null at the end.
                        c = ActorCtrlMgr.Sington().FleetCtrl.ShipCtrlList[index - range];
                        if (c != null && BattleMgr.Sington().TargetFactionTypeValid(mProp.FactionInBattle,
                                                                                     c,
                                                                                     mSkillData.mSkillConfig.ns_perform_object_faction,
                                                                                     mSkillData.mSkillConfig.ns_perform_object_type))
                        {
                            return c;
                        }
                    }
                    else
                    {
                        return null;
                    }
                }
            }
            else
            {
                // Other modes take the first enabled non-role creature, other than the current
                // target, that is within jump range of the bullet horizontally and of a valid
                // faction. Earlier targets are not excluded, so the bullet can bounce back to one.
                // Unlike point mode, the charm faction swap applies here.
                foreach (Controller it in ActorCtrlMgr.Sington().CreatureCtrlDic.Values)
                {
                    // skip the current target
                    if (it == mTarget)
                    {
                        continue;
                    }

                    // if caster is under charm state, switch faction
                    uint charmTeamType = mSkillData.mSkillConfig.ns_perform_object_faction;
                    if (mProp != null && mProp.CharmEffectEnabled)
                    {
                        charmTeamType = GetCharmStateFaction(charmTeamType);
                    }

                    if (it.IsEnable()
                        && it.ControType != ControType.CT_ROLE)
                    {
                        float dis = Global.GetHorizontalDistance(mBullet.GetPosition(), it.GetPosition());
                        if (dis <= mSkillData.mSkillConfig.ns_fly_jump_bullet_option_4_jump_range_initial
                        && BattleMgr.Sington().TargetFactionTypeValid(mProp.FactionInBattle,
                                                                      it,
                                                                      charmTeamType,
                                                                      mSkillData.mSkillConfig.ns_perform_object_type))
                        {
                            c = it;
                            break;
                        }
                    }
                }

                return c;
            }

            return null;
        }

        private void ChangeBulletTarget(Controller target)
        {
            mTarget = target;
            // The current position becomes the new launch point. A target that is not ready gets
            // this same point as its destination, so the next check position is reached
            // immediately.
            mBulletInitPos = mBullet.GetPosition();
            if (target != null && target.IsActorReady())
            {
                SetBulletDestPos(target.GetPosition());
            }
            else
            {
                SetBulletDestPos(mBulletInitPos);
            }
            // Relaunches the bullet toward the new destination through Shoot with 0.
            Shoot(0.0f);
        }

        protected override void CalculateTargetPoint()
        {
        }
    }
}
