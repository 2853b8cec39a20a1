/*
 * Lets the player tap an enemy in battle to lock it for a limited time and shows a ring effect
 * under it while the lock lasts. A tap first goes through a raycast from the UI camera, then one
 * from the 3D camera. A hit creature that qualifies goes to SetRingTarget, which picks the
 * creature's attach point, starts the lock timer and loads a fresh ring. Update must run every
 * frame: it counts the timer down, moves the ring with the target, and clears all lock state when
 * the timer runs out. Taps only arrive after RegisterInBattleTap has hooked the tap gesture.
 */
using System;
using UnityEngine;
using FireEngine;

namespace PririVia
{
    public class BattleTap
    {
        public BattleTap() { }
        /// <summary>
        /// Sington hands out one shared instance and creates it on the first call.
        /// </summary>
        private static BattleTap mInstance = null;
        public static BattleTap Sington()
        {
            if (mInstance == null)
            {
                mInstance = new BattleTap();
            }
            return mInstance; 
        }
        
        private GameObject mRingObject = null;
        /// <summary>
        /// The foot attach point or root transform the ring follows. Null means there is no active
        /// lock.
        /// </summary>
        private Transform mTargetTransform = null; 
        
        private Controller mRingTarget = null;
        //mRingScaleTimer记录玩家能看见锁定特效的时间
        private float mRingScaleTimer = 0.0f;
        //mIsEnableBattleTap基于功能的考虑，可能需要禁用掉轻选的功能
        private bool mIsEnableBattleTap = true;
        public void CreateRingObject()
        {
            // An empty bundle name means no ring is shown, but the lock set by SetRingTarget still
            // holds.
            string ringBundleName = FireVersionFile.Sington().GetAssetByID(SystemInfoModel.Sington().targetRingArtId);
            if (string.IsNullOrEmpty(ringBundleName))
            {
                return;
            }
            FireResMgr.Sington().GetAsset(ringBundleName, OnTargetRingBundleLoaded);
        }
        
        private void OnTargetRingBundleLoaded(string name, UnityEngine.Object obj)
        {
            if (obj == null)
            {
                return;
            }
            // The ring only exists once this load callback runs, so until then Update has nothing
            // to move.
            mRingObject = Global.Instantiate(obj) as GameObject;            
        }
        
        public void DestroyRingObject()
        {
            if (mRingObject != null)
            {
                GameObject.Destroy(mRingObject);
                mRingObject = null;
            }
        }
        public void Clear()
        {
            mRingTarget = null;
            mTargetTransform = null;
            mRingScaleTimer = 0;
            DestroyRingObject(); 
        }
        
        public void Update()
        {
            // The timer uses the battle's frame delta. For example, with a lock time of 3 and
            // frames of 0.05, the lock ends after 60 battle frames.
            if (mRingScaleTimer > 0)
            {
                mRingScaleTimer -= BattleMgr.Sington().FrameDeltaTime;
            }   
            if (mRingScaleTimer > 0 && mTargetTransform != null)
            {
                if (mRingObject != null)
                {
                    mRingObject.transform.position = mTargetTransform.position;                   
                }
            }
            else
            {
                // Reached when the timer has run out or there is no transform to follow, so the
                // lock and the ring are dropped together.
                mRingTarget = null;
                mTargetTransform = null;
                mRingScaleTimer = 0;

                if (mRingObject != null)
                {
                    DestroyRingObject();
                }
            }
        }
        
        public Controller GetSelectedRingTarget()
        {
            return mRingTarget;
        }
        
        public void DeSelectRingTarget()
        {
            mRingTarget = null;
            mTargetTransform = null;
            mRingScaleTimer = 0;
            DestroyRingObject(); 
        }
        
        public void SetRingTarget(Controller target)
        {          
            // Tapping the target that is already locked does not restart its timer.
            if (target != null && target != mRingTarget)
            {
                mRingTarget = target;
                Transform attachTransform = null;
                string effectAttachName = "EffectAttachFoot";
                // The foot attach point is preferred so the ring sits at the creature's feet. The
                // root transform is the fallback.
                attachTransform = mRingTarget.GetTransform(effectAttachName);

                if (attachTransform == null)
                {
                    attachTransform = mRingTarget.GetTransform();
                }
                
                // If neither transform exists, mRingTarget stays set with a timer of 0, so the
                // next Update drops it.
                if (attachTransform != null)
                {
                    mTargetTransform = attachTransform;
                    mRingScaleTimer = SystemInfoModel.Sington().tapTargetLockTime;   
                    if (mRingObject != null)
                    {
                        // The old ring is destroyed before a new one loads so that only one ring
                        // follows the target.
                        DestroyRingObject();
                    }
                    CreateRingObject();
                }            
            }
        }
        
        public void RegisterInBattleTap()
        {
            // Registering twice adds OnTap twice, so each call needs a matching
            // UnRegistInBattleTap.
            FireInputMgr.Sington().mTapGestureRecognizer.OnTap += OnTap;   
        }
        public void UnRegistInBattleTap()
        {
            FireInputMgr.Sington().mTapGestureRecognizer.OnTap -= OnTap; 
        }
        
        public bool IsEnableBattleTap
        {
            get { return mIsEnableBattleTap;}
            set {mIsEnableBattleTap = value;}
        }
        
        private void OnTap(TapGestureRecognizer tgr)
        {    
            if(!IsEnableBattleTap)
            {
                return;
            }
            RaycastHit hitInfo;
            // The UI camera is checked first, so a tap that lands on an NGUI-layer collider goes
            // to the UI and is ignored here.
            if (UIManager.Instance.UMCamera != null && UIManager.Instance.UMCamera.camera != null )
            {
                Camera camera2D = UIManager.Instance.UMCamera.camera;
                if (Physics.Raycast(camera2D.ScreenPointToRay(Input.mousePosition), out hitInfo))
                {                    
                    if (hitInfo.collider.gameObject.layer == LayerMask.NameToLayer("NGUI"))
                    {
                        return;
                    }
                }
            }
            
            Camera camera3D = Game.Sington().Camera.Camera;
            if (Physics.Raycast(camera3D.ScreenPointToRay(Input.mousePosition), out hitInfo))
            {
                GameObject gameObj = hitInfo.collider.gameObject;
                // Taps only select a target while the battle has started and is not paused.
                if (gameObj != null && BattleMgr.Sington().IsBattleStarted && !BattleInfoModel.Sington().IsBattleInPause())
                {
                    foreach (Controller creature in ActorCtrlMgr.Sington().CreatureCtrlDic.Values)
                    {
                        if (creature.GetGameObject() == gameObj)//找到被轻选的目标
                        {
                            // Only enabled monsters whose FactionInBattle is 4 can be locked. The
                            // loop stops at the first matching GameObject whether or not that
                            // creature qualifies.
                            if (creature.IsEnable() && creature.ControType == ControType.CT_MONSTER && creature.FactionInBattle == 4)
                            {
                                SetRingTarget(creature);
                            }
                            break;
                        }
                    }
                }
            }
        }
    }
}
