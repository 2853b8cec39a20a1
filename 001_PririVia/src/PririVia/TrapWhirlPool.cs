/*
 * Runs a whirlpool that captures the fleet, circles it and then throws it out with a speed buff.
 * UpdateFleet moves through NONE, ABSORB, SPIN and RELEASE, and claims the fleet through
 * SetControlledByWhirlpool so that other whirlpools stay idle while one holds it. After a release,
 * a cooldown keeps the whirlpool in NONE and its model spins at the release speed until the
 * cooldown ends. The model's spin comes from a Rotate component that SetSpeed finds or adds.
 */
using UnityEngine;
using System;
using pxtemplate;

namespace PririVia
{
    /// <summary>
    /// 旋涡
    /// </summary>
    public class TrapWhirlPool : Trap
    {
        // 状态枚举
        private enum STATE
        {
            NONE,// 空
            ABSORB,// 吸入
            SPIN,// 旋转
            RELEASE,// 释放
        }

        // 状态
        private STATE mState = STATE.NONE;
        /// <summary>
        /// Previous state, compared on each update so the spinning effect is added on entering
        /// ABSORB and cleared on returning to NONE.
        /// </summary>
        private STATE mLastState = STATE.NONE;
        // CD
        private float mSpinStartTime = 0.0f;
        /// <summary>
        /// Seconds of cooldown after a release; while it is positive, the whirlpool ignores the
        /// fleet.
        /// </summary>
        private float mCDTime = 0.0f;

        // 模板
        private WhirlpoolTemplate mTemplate;
        private Rotate mRotateScript = null;
        /// <summary>
        /// Number of extra axis sign changes, 0 to 3, that the fleet must pass after the spin
        /// duration before it is released, so the exit heading varies.
        /// </summary>
        int mRandomDirection = 0;
        public TrapWhirlPool(TrapManager _man,WhirlpoolTemplate temp)
            : base(_man)
        {
            mTemplate = temp;
        }

        public override void Init()
        {
            if (mTemplate == null) { return; }
            base.Init();
            LoadGameObject(mTemplate.asset_id);
        }

        /// <summary>
        /// 更新
        /// </summary>
        public override void Update()
        {
            if (mTemplate == null) { return; }
            base.Update();

            UpdateFleet();
        }
     
        /// <summary>
        /// The speed is set here because SetSpeed needs the loaded object.
        /// </summary>
        public override void OnLoadGameObject() {
            base.OnLoadGameObject();
                       
            if (mTemplate != null) {
                SetSpeed(mTemplate.normal_spin_speed);
            }
        }
        // 更新船队
        private void UpdateFleet()
        {
            if (mTemplate == null) { return; }
            FleetController fleetCtrl = ActorCtrlMgr.Sington().FleetCtrl;
            if (fleetCtrl == null || !fleetCtrl.IsActorReady())
            {
                return;
            }
            // The cooldown branch counts down and forces NONE; normal spin speed returns on the
            // frame the cooldown expires.
            if (mCDTime > 0f)
            {
                mCDTime -= BattleMgr.Sington().FrameDeltaTime;
                mState = STATE.NONE;
                if (mCDTime <= 0f)
                {
                    SetSpeed(mTemplate.normal_spin_speed);
                }
            }
            else if (fleetCtrl.mControlledByTrapWhirlPool != null 
                && fleetCtrl.mControlledByTrapWhirlPool != this )
            {
                mState = STATE.NONE;
            }
            else if (mState == STATE.NONE && GetDistanceToFleet() < mTemplate.absorb_radius)
            {
                mState = STATE.ABSORB;

                // With ints, Range(0, 4) returns 0 to 3.
                mRandomDirection = UnityEngine.Random.Range(0, 4);
                AudioManager.Sington().PlaySound( mTemplate.sfx_asset_id, false);

            }
            if (mLastState != mState)
            {
                if (mState == STATE.ABSORB)
                {
                    AddEffectToFleet( mTemplate.spinning_fx);
                }
                else if (mState == STATE.NONE)
                {
                    ClearEffect();
                }
                mLastState = mState;
            }
            if (mState == STATE.NONE)
            {
                // 不处理
                return;
            }

            // Claimed on every active frame, which sends other whirlpools down their idle branch.
            fleetCtrl.SetControlledByWhirlpool(this);

            float distance = GetDistanceToFleet();
            // dir points from the fleet toward the whirlpool on the ground plane.
            Vector3 dir = GetPosition() - fleetCtrl.GetPosition();
            dir.y = 0f;
            dir.Normalize();
            if (mState == STATE.ABSORB)//吸入中
            {
                // Pulls the fleet straight in at fleet_spin_speed until it is within spin_radius,
                // then starts the spin timer.
                if (distance > mTemplate.spin_radius)
                {
                    float delta = mTemplate.fleet_spin_speed * BattleMgr.Sington().FrameDeltaTime;
                    Vector3 step = dir * delta;
                    Vector3 destPos = fleetCtrl.GetPosition() + step;
                    fleetCtrl.SetPosition(destPos);
                    fleetCtrl.SetDestDirection(dir, 0.3f);
                }
                else
                {
                    mState = STATE.SPIN;
                    mSpinStartTime = BattleMgr.Sington().Timer;
                }
            }

            if (mState == STATE.SPIN)// 旋转中
            {
                // 计算旋转下一个点
                double rad = Math.Asin(dir.z);
                // These branches turn asin of dir.z into dir's full angle from 0 to 2 pi. Example:
                // dir (-0.6, 0, -0.8) gives asin -0.927, then pi + 0.927 = 4.069, whose cosine and
                // sine are -0.6 and -0.8.
                if (dir.z > 0) // nothing to do
                {
                    // Do nothing
                    if (dir.x > 0)
                    {
                        // Do nothing
                    }
                    else
                    {
                        rad = Math.PI - rad;
                    }
                }
                else
                {
                    if (dir.x > 0)
                    {
                        rad = Math.PI * 2 + rad;
                    }
                    else
                    {
                        rad = Math.PI - rad;
                    }
                }
                
                float delta = mTemplate.fleet_spin_speed * BattleMgr.Sington().FrameDeltaTime;
                // Subtracting arc length over radius advances the angle by this frame's travel.
                // Example: speed 4, frame time 0.05 and radius 2 give 0.2 along the circle, which
                // is 0.1 radians. A radius at or below 0.001 divides by 1 instead.
                double nextRad = rad - delta / (mTemplate.spin_radius>0.001f ? mTemplate.spin_radius : 1f);
                Vector3 nextDir = new Vector3((float)Math.Cos(nextRad), 0f, (float)Math.Sin(nextRad));

                // leftDir is nextDir turned 90 degrees, the tangent the fleet faces while
                // circling.
                Vector3 leftDir = new Vector3(-nextDir.z, 0f, nextDir.x);

                // After spin_duration_sec, each axis on which the fleet's heading and the new
                // tangent differ in sign (or one is 0) uses up one of mRandomDirection. When none
                // remain, the state becomes RELEASE and that axis is dropped from the tangent,
                // leaving a heading along the other axis.
                if (BattleMgr.Sington().Timer - mSpinStartTime > mTemplate.spin_duration_sec)
                {
                    Vector3 tmpDir = fleetCtrl.GetDirection();
                    if (tmpDir.x * leftDir.x <= 0)
                    {
                        if (mRandomDirection <= 0)
                        {
                            mState = STATE.RELEASE;
                            leftDir.x = 0;
                            leftDir.Normalize();
                        }
                        else
                        {
                            mRandomDirection--;
                        }
                    }
                    if (tmpDir.z * leftDir.z <= 0)
                    {
                        if (mRandomDirection <= 0)
                        {
                            mState = STATE.RELEASE;
                            leftDir.z = 0;
                            leftDir.Normalize();
                        }
                        else
                        {
                            mRandomDirection--;
                        }
                    }
                }
                // Places the fleet on the circle opposite nextDir, spin_radius from the center.
                fleetCtrl.SetPosition(GetPosition() - nextDir * mTemplate.spin_radius);
                fleetCtrl.SetDirection(leftDir);
            }

            if (mState == STATE.RELEASE)// 释放
            {
                // Pushes the fleet along its current heading at twice the spin speed until it
                // reaches release_radius. Then the cooldown starts, the fleet is freed and it
                // gains the speed buff.
                if (distance < mTemplate.release_radius)
                {
                    float delta = mTemplate.fleet_spin_speed * 2F * BattleMgr.Sington().FrameDeltaTime;
                    Vector3 step = fleetCtrl.GetDirection() * delta;
                    Vector3 destPos = fleetCtrl.GetPosition() + step;
                    fleetCtrl.SetPosition(destPos);
                }
                else
                {
                    mCDTime = mTemplate.cd_time;

                    ClearFleet();
                    fleetCtrl.AddTrapWhirlPoolSpeed(mTemplate.buff_time_duration, mTemplate.increase_speed_buff);
                    // A cd_time of 0 puts the model back at normal speed at once.
                    SetSpeed(mCDTime > 0.0f ? mTemplate.release_spin_speed : mTemplate.normal_spin_speed);

                }
            }
        }
        /// <summary>
        /// Releases the fleet only if this whirlpool holds it, so it does not free a fleet held by
        /// another whirlpool.
        /// </summary>
        private void ClearFleet() {
            mState = STATE.NONE;
            mSpinStartTime = 0.0f;
            if (ActorCtrlMgr.Sington().FleetCtrl != null 
                && ActorCtrlMgr.Sington().FleetCtrl.mControlledByTrapWhirlPool == this ) {
                ActorCtrlMgr.Sington().FleetCtrl.SetControlledByWhirlpool(null);
            }
        }

        /// <summary>
        /// Does nothing before the object loads. Otherwise it reuses a cached Rotate, or one found
        /// in the children, or adds one to the root, and spins only about y.
        /// </summary>
        private void SetSpeed(float speed)
        {

            if (mGO == null)
            {
                return;
            }
            if (mRotateScript == null)
            {
                mRotateScript = mGO.GetComponentInChildren<Rotate>();
            }
            if (mRotateScript == null)
            {
                mRotateScript = mGO.AddComponent<Rotate>();
            }
            if (mRotateScript != null)
            {
                mRotateScript.speedX = 0f;
                mRotateScript.speedY = speed;
                mRotateScript.speedZ = 0f;
                mRotateScript.enable = true;
            }
        }

        // 销毁
        public override void Destroy()
        {
            // Clearing the template stops further updates; ClearFleet then frees the fleet if this
            // whirlpool held it.
            mTemplate = null;
            ClearEffect();

            ClearFleet();
            mRotateScript = null;
            base.Destroy();
        }
    }
}
