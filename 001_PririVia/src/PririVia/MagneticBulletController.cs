/*
 * Runs a magnetic skill bullet that pulls monsters toward its owner or pushes them away, depending
 * on the skill id. ShootAtTarget reads the range, speed and lifetime from the skill level and
 * raises the fleet's shared magnetic-effect counter. Each update, CheckSkillUpdate recruits
 * targets into mInEffectedList and moves the ones that reach the boundary range into
 * mCircleRemainList. MoveUpdate then pushes both lists' monsters along, until the lifetime runs
 * out and DestroyMagneticBullet clears the singleton reference, releases every monster and lowers
 * the counter again.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace PririVia
{
    internal class MagneticBulletController : SkillBulletController
    {
        /// <summary>
        /// Seconds since the shot began, built up from the battle frame delta in MoveUpdate and
        /// compared with mLifeTime.
        /// </summary>
        protected float mLifeTimeDelta;
        /// <summary>
        /// Monsters still travelling between the near and far ranges; CheckSkillUpdate moves them
        /// out once they reach the boundary range.
        /// </summary>
        protected List<Controller> mInEffectedList = new List<Controller>();
        /// <summary>
        /// Monsters that reached the boundary range; they are held at the owner's offset position
        /// and never recruited again.
        /// </summary>
        protected List<Controller> mCircleRemainList = new List<Controller>();
        protected float mMonsterMoveSpeed = 1f;
        protected float mLifeTime = 3f;
        private float mMagneticFarRange = 48f;
        private float mMagneticNearRange = 15f;

        public override void Destroy()
        {
            base.Destroy();
        }

        /// <summary>
        /// Clears the BattleMgr reference before releasing the monsters, so other code stops
        /// reaching this bullet while it ends.
        /// </summary>
        public void DestroyMagneticBullet()
        {
            mLifeTimeDelta = 0.0f;
            BattleMgr.Sington().MagcBulletController = null;
            MagneticEffecteEnd();
            DismissBulletSkill();
        }

        public override void Init()
        {
            base.Init();
        }

        public override void ShootAtTarget(Controller target, SkillInfo skill, Controller owner, Vector3 pos, float delaySeconds)
        {
            base.ShootAtTarget(target, skill, owner, pos, delaySeconds);
            // Example: near 15, far 48 and move time 3 give a speed of (48 - 15) / 3 = 11 units
            // per second, so a monster crosses the band in the move time.
            mMagneticNearRange = skill.GetCurValue(SkillValueType.ns_fly_magnetic_bullet_option_5_near_range, skill.level);
            mMagneticFarRange = skill.GetCurValue(SkillValueType.ns_fly_magnetic_bullet_option_5_far_range, skill.level);
            float moveTime = skill.GetCurValue(SkillValueType.ns_fly_magnetic_bullet_option_5_move_time, skill.level);
            mMonsterMoveSpeed = (mMagneticFarRange - mMagneticNearRange) / moveTime;
            // Total lifetime is the travel time plus the time monsters are held in place
            // afterwards.
            mLifeTime = moveTime + skill.GetCurValue(SkillValueType.ns_fly_magnetic_bullet_option_5_remain_time, skill.level);
            // Paired with the decrement in MagneticEffecteEnd, so the fleet counter reflects how
            // many magnetic bullets are active.
            ++ActorCtrlMgr.Sington().FleetCtrl.inMagneticSkillEffect;
        }

        protected override void MoveUpdate()
        {
            mLifeTimeDelta += BattleMgr.Sington().FrameDeltaTime;
            // DestroyMagneticBullet runs here but the method goes on, so the monsters still get
            // this frame's movement.
            if (mLifeTimeDelta > mLifeTime)
                DestroyMagneticBullet();
            if (mOwner == null)
                return;
            Vector3 moveOffsetPosition = mOwner.MoveOffsetPosition;
            for (int index = 0; index < mInEffectedList.Count; ++index)
            {
                Vector3 vector3 = Vector3.zero;
                // Skill 9071 aims from the monster toward the owner (pull), and skill 9072 aims
                // from the owner toward the monster (push); any other id leaves a zero direction.
                if (mSkillData.id == 9071U)
                    vector3 = mOwner.GetPosition() - mInEffectedList[index].GetPosition();
                else if (mSkillData.id == 9072U)
                    vector3 = mInEffectedList[index].GetPosition() - mOwner.GetPosition();
                // The step starts from the owner's offset position, not the monster's, and
                // advances by speed times frame delta along the chosen direction.
                Vector3 pos = moveOffsetPosition + vector3.normalized * mMonsterMoveSpeed * BattleMgr.Sington().FrameDeltaTime;
                MonsterController monsterController = mInEffectedList[index] as MonsterController;
                if (monsterController == null)
                    continue;
                monsterController.MoveToAttractedPosition(pos);
            }
            // Monsters that finished moving are sent the owner's offset position itself each
            // frame, with no step added.
            for (int index = 0; index < mCircleRemainList.Count; ++index)
            {
                MonsterController monsterController = mCircleRemainList[index] as MonsterController;
                if (monsterController == null)
                    continue;
                monsterController.MoveToAttractedPosition(moveOffsetPosition);
            }
        }

        protected override void CheckSkillUpdate()
        {
            if (mSkillData == null)
                return;
            // Recruiting runs first, so monsters found this frame are checked against the ranges
            // right away.
            SearchTargetForSkill();
            if (mSkillData.id == 9071U)
            {
                for (int index = 0; index < mInEffectedList.Count; ++index)
                {
                    Controller inEffected = mInEffectedList[index];
                    // For the pull skill, a monster closer than the near range counts as arrived,
                    // and its hit effect opens only at that moment.
                    if (Global.GetHorizontalDistance(mOwner.GetPosition(), inEffected.GetPosition()) < mMagneticNearRange && !mCircleRemainList.Contains(inEffected))
                    {
                        mCircleRemainList.Add(inEffected);
                        float hitAngle = CalculateHitAngle(inEffected);
                        SkillEffectManager.Instance.OpenSkillEffect(this, inEffected, mBullet.GetPosition(), hitAngle);
                    }
                }
                // Removing in a second pass keeps the first loop's index valid while it walks
                // mInEffectedList.
                for (int index = 0; index < mCircleRemainList.Count; ++index)
                {
                    Controller ctrl = mCircleRemainList[index];
                    if (mInEffectedList.Contains(ctrl))
                        mInEffectedList.Remove(ctrl);
                }
            }
            if (mSkillData.id != 9072U)
                return;
            for (int index = 0; index < mInEffectedList.Count; ++index)
            {
                Controller inEffected = mInEffectedList[index];
                // For the push skill, a monster counts as arrived once it is beyond the far range;
                // its effect was already opened when it was recruited.
                if (Global.GetHorizontalDistance(mOwner.GetPosition(), inEffected.GetPosition()) > mMagneticFarRange && !mCircleRemainList.Contains(inEffected))
                    mCircleRemainList.Add(inEffected);
            }
            for (int index = 0; index < mCircleRemainList.Count; ++index)
            {
                Controller ctrl = mCircleRemainList[index];
                if (mInEffectedList.Contains(ctrl))
                    mInEffectedList.Remove(ctrl);
            }
        }

        protected bool CheckTargetValid(MonsterController ctrl)
        {
            // Only skills whose config type is 1 qualify; for skills 9071 and 9072, battle
            // buildings are excluded as well.
            return ctrl != null && mSkillData != null && (mSkillData.mSkillConfig != null && mSkillData.mSkillConfig.type == 1U) && ((mSkillData.id != 9071U && mSkillData.id != 9072U || !ctrl.IsBattleBuilding));
        }

        protected void SearchTargetForSkill()
        {
            if (mSkillData == null || mSkillData.mSkillConfig == null)
                return;
            // The maximum number of monsters affected at once comes from the skill; once
            // mInEffectedList reaches it, no more are added.
            int num = (int)mSkillData.GetCurValue(SkillValueType.ns_perform_affect_object_multi_num_num, uint.MaxValue);
            mOwner.SearchTargetForSkill(mSkillData);
            foreach (Controller searchList in mOwner.SearchList)
            {
                MonsterController ctrl = searchList as MonsterController;
                // A candidate must be a valid monster within the far range, and must not already
                // be in either list, which prevents duplicates.
                if (CheckTargetValid(ctrl) && Global.GetHorizontalDistance(mOwner.GetPosition(), searchList.GetPosition()) <= mMagneticFarRange && (mInEffectedList.Count < num && !mInEffectedList.Contains(searchList)) && !mCircleRemainList.Contains(searchList))
                {
                    mInEffectedList.Add(searchList);
                    ctrl.SetInAttractedByMagcSkill(true);
                    if (mSkillData.id == 9072U)
                    {
                        float hitAngle = CalculateHitAngle(searchList);
                        SkillEffectManager.Instance.OpenSkillEffect(this, searchList, mBullet.GetPosition(), hitAngle);
                    }
                }
            }
        }

        protected void MagneticEffecteEnd()
        {
            // Clamped at zero so an extra end call cannot leave the shared counter negative.
            --ActorCtrlMgr.Sington().FleetCtrl.inMagneticSkillEffect;
            if (ActorCtrlMgr.Sington().FleetCtrl.inMagneticSkillEffect < 0)
                ActorCtrlMgr.Sington().FleetCtrl.inMagneticSkillEffect = 0;
            // Both lists are released, so every monster this bullet attracted gets its attracted
            // flag cleared.
            for (int index = 0; index < mInEffectedList.Count; ++index)
            {
                MonsterController monsterController = mInEffectedList[index] as MonsterController;
                if (monsterController == null)
                    continue;
                monsterController.SetInAttractedByMagcSkill(false);
            }
            for (int index = 0; index < mCircleRemainList.Count; ++index)
            {
                MonsterController monsterController = mCircleRemainList[index] as MonsterController;
                if (monsterController == null)
                    continue;
                monsterController.SetInAttractedByMagcSkill(false);
            }
        }
    }
}
