/*
 * Slows the fleet while any ship is inside a square around the seaweed. Each update, the seaweed
 * registers itself with the fleet controller when the first ship enters and unregisters when none
 * remain. It plays its effect and sound only on entry, and Destroy also unregisters it.
 */
using UnityEngine;
using pxtemplate;
using System.Collections.Generic;

namespace PririVia
{
    /// <summary>
    /// 海草
    /// </summary>
    public class TrapSeaweed : Trap
    {
        // 模板
        private SeaweedTemplate mTemplate;

        // 船队是否在陷阱范围内
        private bool mSlow = false;
        
        public TrapSeaweed(TrapManager _man, SeaweedTemplate temp) : base(_man)
        {
            mTemplate = temp;
        }
        /// <summary>
        /// Without a template the returned factor is 1.
        /// </summary>
        public float GetSlowPercent() {
            if (mTemplate != null) {
                return mTemplate.slow_percent;
            } else {
                return 1;
            }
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
        /// 更新船队
        /// </summary>
        public void UpdateFleet()
        {

            if (mTemplate == null) {return;}
            if (ActorCtrlMgr.Sington().FleetCtrl == null
                || !ActorCtrlMgr.Sington().FleetCtrl.IsActorReady()) {
                return;
            }
            List<ShipController> shipCtrlList = ActorCtrlMgr.Sington().FleetCtrl.ShipCtrlList;
            if (shipCtrlList == null) {
                return;
            }
            bool currentSlow =false;
            // The area is an axis-aligned square, not a circle: each axis must be within the
            // radius plus 0.01. Example: radius 2 catches a ship 1.9 away on both x and z, which
            // is about 2.69 away in a straight line.
            foreach(ShipController shipCtrl in shipCtrlList) {
                if (shipCtrl == null) {continue;}
                if (Mathf.Abs(shipCtrl.GetPosition().x - GetPosition().x) < mTemplate.radius + 0.01f) {
                    if (Mathf.Abs(shipCtrl.GetPosition().z - GetPosition().z) < mTemplate.radius + 0.01f) {
                        currentSlow = true;
                        break;
                    }
                }
            }
            
            // Work happens only when the in-range state changes, so the fleet is added or removed
            // once per entry or exit.
            if (currentSlow  != mSlow) {
                ClearEffect();
                mSlow = currentSlow;
                if (mSlow) {
                    ActorCtrlMgr.Sington().FleetCtrl.AddTrapSeaweed(this);
                    AddEffectToFleet(mTemplate.slowing_fleet_fx);
                    AudioManager.Sington().PlaySound(mTemplate.sfx_asset_id, false); 
                } else {
                    ActorCtrlMgr.Sington().FleetCtrl.RemoveTrapSeaweed(this);
                }
            }
        }

        // 销毁
        public override void Destroy()
        {
            // Unregisters only while registered, so the fleet does not keep a slow from a
            // destroyed trap.
            if (mSlow && ActorCtrlMgr.Sington().FleetCtrl != null)
            {
                ActorCtrlMgr.Sington().FleetCtrl.RemoveTrapSeaweed(this);
            }
            ClearEffect();
            mSlow = false;
            mTemplate = null;
            base.Destroy();
        }
    }
}
