/*
 * Runs a jump attack for one monster controller. Init records the start point and the flattened
 * target position, turns the monster toward the target, and reports whether a jump is worth
 * making. Each Update first advances a substitute start point along the starting heading. It then
 * moves the monster along an outbound arc of fixed horizontal length, and afterwards back toward
 * its snake slot or that substitute point. SetActive(false) ends every jump: it snaps the monster
 * to the start point, restores idle and squares its heading to an enum direction.
 */
using System;
using UnityEngine;
using PririVia;
using dataconfig;

namespace PririVia
{
    public class StatusJump
    {


        //垂直位移比率，前半段移动垂直坐标，后半段恢复
        private static float VERTICAL_MOUNT_RATIO = 0.5f;

        /// <summary>
        /// True from a successful Init until the return leg ends or SetActive(false) is called.
        /// </summary>
        private bool mActive;

        private dataconfig.SKILL mSkillConfig;
        private MonsterController mController;
        private Controller mTarget;

        /// <summary>
        /// Origin of the outbound leg. During the return leg it is refreshed each frame to where
        /// the monster should end up, and SetActive(false) snaps the monster to it.
        /// </summary>
        private Vector3 mStartPos = Vector3.zero;
        private Vector3 mFakeStartPos = Vector3.zero; //如果在snakeMonster中间开始计算，角色会绕一圈，采用一个假的起始坐标从monsterController后方算起
        private Vector3 mStartDirection = Vector3.forward;
        private Vector3 mTargetPos = Vector3.zero;

        /// <summary>
        /// True during the outbound leg, false during the return leg.
        /// </summary>
        private bool mForward = true;

        /// <summary>
        /// Seconds into the current leg; reset to zero when the outbound leg ends.
        /// </summary>
        private float mElapsedSeconds;
        /// <summary>
        /// Length of the return leg: horizontal distance divided by return speed, capped by the
        /// configured maximum.
        /// </summary>
        private float mReturnSeconds;

        public bool Init(MonsterController controller, dataconfig.SKILL config, Controller target)
        {
            // Deactivating first ends any jump still running on this instance, which snaps that
            // monster to the old start point before new values are read.
            SetActive(false);
            mForward = true;

            if (null != controller && null != config && null != target)
            {
                mController = controller;
                mSkillConfig = config;

                mTarget = target;

                if (null != mSkillConfig)
                {
                    mStartPos = mController.GetPosition();
                    mFakeStartPos = mStartPos;
                    mStartDirection = mController.GetDestDirection();
                    mStartDirection.Normalize();

                    mTargetPos = mTarget.GetPosition();
                    // The target is flattened to the start height, so only horizontal distance and
                    // direction matter.
                    mTargetPos.y = mStartPos.y;

                    mElapsedSeconds = 0.0f;

                    Vector3 vec = mTargetPos - mController.GetPosition();
                    // Turn time is the angle to the target divided by the turn speed, so an angle
                    // of 90 at speed 180 gives 0.5. A non-positive speed turns instantly.
                    float mountTime = mSkillConfig.attack_jump_return_turn_speed > 0 ? Util.GetAngle(mController.GetDirection(), vec) / mSkillConfig.attack_jump_return_turn_speed : 0;
                    mController.ForceSetDestDirection(vec, mountTime);

                    // 当目标点在身体上时，不跳跃
                    if (vec.sqrMagnitude > 0.1f && mSkillConfig.attack_jump_horizontal_distance > 0.1f)
                    {
                        // Requires a squared distance above 0.1 (about 0.32 units) and a real jump
                        // distance. Otherwise Init returns false, though the monster has already
                        // been turned toward the target.
                        SetActive(true);
                    }
                    
                }

            }

            return mActive;
        }

        public void Update()
        {
            if (!mActive || null == mController || null == mSkillConfig || null == mTarget)
            {
                // A missing reference ends the jump; SetActive(false) does nothing if the jump is
                // already inactive.
                SetActive(false);

                return;
            }

            // Runs before Move, so the return leg aims at this frame's substitute point.
            CalculateFakeStartPosition();

            Move();
        }

        private void CalculateFakeStartPosition() 
        {
            if(null == mController)
            {
                return ;
            }

            Vector3 fakeStartPos = mFakeStartPos;
            float fMovingSpeed = mController.BattleProp.TotalSpeed;
            if (mController.GetMoveStatus() == EnumMonsterMoveStatus.RANDOM_MOVE)
            {
                fMovingSpeed = mController.BattleProp.TotalRandomSpeed;
            }       
            // For example, speed 4 and a 0.02 s frame move the point 0.08 along the starting
            // heading.
            fakeStartPos = fakeStartPos + mStartDirection * BattleMgr.Sington().FrameDeltaTime * fMovingSpeed;

            CPoint2D p = new CPoint2D((int)fakeStartPos.x, (int)fakeStartPos.z);
            // The step is discarded, leaving the point where it was, if the new cell is zero on
            // the monster layer or leaves the guard radius.
            if (ThroughFigureModle.Sington().GetCurrentPointData(p, ThroughFigureMask.MonsterLayer) == 0)
            {
                return;
            }
            if (mController.IsGuard && Vector3.Distance(mController.guardCenterPos, fakeStartPos) > mController.GuardDistance)
            {
                return;
            }

            mFakeStartPos = fakeStartPos;
        }

        private void Move()
        {
            mElapsedSeconds += Time.deltaTime;

            //开始朝目标Position移动
            if (mForward)
            {
                //完成往目标Position的移动
                if (mElapsedSeconds >= mSkillConfig.attack_jump_sec)
                {
                    mElapsedSeconds = 0.0f;

                    //移动至目的地（不考虑垂直坐标）
                    Vector3 predict = mTargetPos - mStartPos;
                    predict.Normalize();
                    // Lands at the full horizontal distance along the start-to-target direction,
                    // whether the target is nearer or farther.
                    mController.ForceSetPosition(mStartPos + predict * mSkillConfig.attack_jump_horizontal_distance);

                    if(true == mController.IsPartOfSnakeMonster)
                    {
                        if(null != mController.SnakeMonsterCtrl)
                        {
                            // Snake segments return to their trail slot; other monsters return to
                            // the substitute start point.
                            mStartPos = mController.SnakeMonsterCtrl.GetMonsterPosition(mController);  
                        }
                    }
                    else
                    {
                        mStartPos = mFakeStartPos;
                    }

                    //方向
                    predict = mTargetPos - mStartPos;
                    predict.Normalize();
                    float mountTime = mSkillConfig.attack_jump_return_turn_speed > 0 ? Util.GetAngle(mController.GetDirection(), -predict) / mSkillConfig.attack_jump_return_turn_speed : 0;
                    // Faces from the target toward the new return point, turning at the configured
                    // turn speed.
                    mController.ForceSetDestDirection(-predict, mountTime);

                    // For example, distance 6 at speed 3 gives 2 s, cut to the cap if the cap is
                    // lower. A non-positive speed gives 0, so the next frame ends the jump.
                    mReturnSeconds = mSkillConfig.attack_jump_return_speed > 0 ? mSkillConfig.attack_jump_horizontal_distance / mSkillConfig.attack_jump_return_speed : 0.0f;
                    if (mReturnSeconds > mSkillConfig.attack_jump_max_return_time)
                    {
                        mReturnSeconds = mSkillConfig.attack_jump_max_return_time;
                    }

                    mController.PlayAnimation(mSkillConfig.attack_jump_return_animation_name);

                    if (0 != mSkillConfig.attack_jump_is_dive)
                    {
                        mController.AddEffectToActor(mSkillConfig.attack_jump_dive_splash_fx, false, (uint) FireEngine.FireActorSockets.FireSocketHit);
                        //添加阴影
                        mController.ShowDiveShadow(true);
                    }
           
                    mForward = false;
                }
                else
                {                  
                    Vector3 predict = mTargetPos - mStartPos;
                    predict.Normalize();

                    // alpha runs from 0 to 1 over attack_jump_sec.
                    float alpha = mElapsedSeconds / mSkillConfig.attack_jump_sec;

                    Vector3 loc = mStartPos + predict * mSkillConfig.attack_jump_horizontal_distance * alpha;

                    //垂直移动Y坐标
                    loc.y += (alpha > VERTICAL_MOUNT_RATIO ? 1 - (alpha - VERTICAL_MOUNT_RATIO) / (1 - VERTICAL_MOUNT_RATIO) : alpha / VERTICAL_MOUNT_RATIO) * mSkillConfig.attack_jump_vertical_distance;

                    // Height follows a triangle: it rises linearly to the full vertical distance
                    // at alpha 0.5 and falls back to 0 at 1. At alpha 0.25 or 0.75 it is half the
                    // vertical distance.
                    mController.ForceSetPosition(loc);
                }
            }
            else
            {
                if (mElapsedSeconds >= mReturnSeconds)
                {
                    // When time runs out, deactivation puts the monster exactly on mStartPos.
                    SetActive(false);
                }
                else
                {
                    if (true == mController.IsPartOfSnakeMonster)
                    {
                        if (null != mController.SnakeMonsterCtrl)
                        {
                            mStartPos = mController.SnakeMonsterCtrl.GetMonsterPosition(mController);
                        }
                    }
                    else
                    {
                        mStartPos = mFakeStartPos;
                    }

                    // Recomputed every frame because the return point moves with the snake or with
                    // the substitute start point.
                    Vector3 predict = mStartPos - mController.GetPosition();
                    mController.ForceSetDestDirection(predict, 0.2f);

                    // Moves the share of the remaining gap that one frame represents, so the gap
                    // closes as time runs out. With 0.4 s left after this frame and a 0.1 s frame,
                    // alpha is 0.1/0.5 = 0.2.
                    float alpha = Time.deltaTime / (mReturnSeconds - mElapsedSeconds + Time.deltaTime);
                    Vector3 loc = mController.GetPosition() + predict * alpha;
                    mController.ForceSetPosition(loc);
                }
            }
        }

        public void SetActive(bool active)
        {
            // Repeated calls with the same value are ignored, so the deactivation cleanup runs
            // once per jump.
            if (mActive == active)
            {
                return;
            }

            mActive = active;

            if (!mActive && null != mController)
            {
                mController.ShowDiveShadow(false);

                mController.ForceSetPosition(mStartPos);

                mController.ChangeAnimState(AnimationStatus.Idle);

                mController.ResetChangeDirInterval();

                if (null != mSkillConfig && 0 != mSkillConfig.attack_jump_is_dive)
                {
                    mController.AddEffectToActor(mSkillConfig.attack_jump_return_spash_fx, false, (uint)FireEngine.FireActorSockets.FireSocketHit);
                }
                // Round-trips the heading through the direction enum so the monster ends facing
                // one of its fixed directions.
                mController.ForceSetDestDirection(Global.DirEnumToVector(Global.VectorToDirEnum(mController.GetDirection())), 0.2f);
            }
        }

        public bool IsActive()
        {
            return mActive;
        }
    }
}
