/*
 * Base for map traps: holds a pose and a GameObject loaded asynchronously by asset ID, copies the
 * pose onto the object once it loads, and records creation, moves, turns and destruction to
 * ReplayStreamRecord under mClientID. Subclasses hook Init, Update, OnLoadGameObject and Destroy,
 * and use the helpers to measure distance to the fleet and to start effects, which mEffectList
 * keeps for ClearEffect.
 */
using System;
using System.Collections.Generic;
using FireEngine;
using UnityEngine;

namespace PririVia
{
    public class Trap
    {
        public enum TRAP_TYPE
        {
            BOMB    = 1,
            WHIRLPOOL,
            SEAWEED,
			FLOATING_LOG,
        }

        /// <summary>
        /// Set by the constructor and cleared by Destroy.
        /// </summary>
        protected TrapManager   mManager;

        public string           mAssetName;
        /// <summary>
        /// Unique ID from FireActorIDProducer, used as the replay key for every event of this trap.
        /// </summary>
        public ulong			mClientID;
        public UnityEngine.GameObject           mGO;
        public bool             mVisible = true;
        public bool             mEnable  = true;
        public float            mSizeInX = 5; //使用数据为格
        public float            mSizeInY = 5; //使用数据为格

        protected List<ulong>   mEffectList = new List<ulong>();

        /// <summary>
        /// Parent object found on the first successful load and reused afterwards.
        /// </summary>
        GameObject              mRoot;
        /// <summary>
        /// The pose is kept apart from mGO so it can be set before the asset arrives;
        /// UpdateGameObject copies it over.
        /// </summary>
        Vector3                 mPosition   = Vector3.zero;
        Vector3                 mDirection  = Vector3.forward;

        public Trap(TrapManager _man)
        {
            mManager = _man;
            mClientID = FireActorIDProducer.AwardGUID();
        }
        
        public Vector3 GetPosition()
        {
            return mPosition;
        }

        /// <summary>
        /// Applies to the object if it is loaded and records a replay event on every call.
        /// </summary>
        public void SetPosition(Vector3 pos)
        {
            mPosition = pos;
            UpdateGameObject();
            ReplayStreamRecord.Instance().Add(mClientID, new ReplayEventPosition(GetPosition()));
        }

        public Vector3 GetDirection()
        {
            return mDirection;
        }

        public void SetDirection(Vector3 direction)
        {
            // Normalized so LookRotation and the replay record get a unit vector.
            mDirection = direction;
            mDirection.Normalize();
            UpdateGameObject();
            ReplayStreamRecord.Instance().Add(mClientID, new ReplayEventDirection(GetPosition(), GetDirection()));
        }

        public virtual void Init()
        {
            
        }

        /// <summary>
        /// Requests the asset and records a replay creation event with the current pose, so set
        /// position and direction first. An unknown ID logs an error and records nothing.
        /// </summary>
        public void LoadGameObject(uint assetID)
        {
            mAssetName = FireVersionFile.Sington().GetAssetByID(assetID);
            if (null == mAssetName || mAssetName.Equals(string.Empty) || mAssetName.Length == 0)
            {
                UnityEngine.Debug.LogError("Trap miss asset name: " + assetID);
                return;
            }
            // OnLoad runs when the asset is ready, which may be after this returns.
            FireResMgr.Sington().GetAsset(mAssetName, OnLoad);
			ReplayStreamRecord.Instance().Add(mClientID, new ReplayEventCreateObject(assetID, GetPosition(), GetDirection(), ReplayObjectType.SingleObject));
        }

        public virtual void Update()
        {
            
        }

        /// <summary>
        /// Unregisters OnLoad using mAssetName, which has to happen before the name is nulled
        /// below.
        /// </summary>
        public virtual void Destroy()
        {
            FireResMgr.Sington().ReleaseAssetCallback(mAssetName, OnLoad);
            if(null != mGO)
            {
                UnityEngine.Object.DestroyObject(mGO);
                mGO = null;
            }
            mAssetName = null;
            mManager = null;
            ReplayStreamRecord.Instance().Add(mClientID, new ReplayEventDestroyObject());
        }

        public virtual void OnLoadGameObject()
        {
            UpdateGameObject();
        }

        /// <summary>
        /// Replaces any existing object. The loaded name must match mAssetName, so a load for a
        /// name that is no longer current leaves mGO null.
        /// </summary>
        public void OnLoad(string strName, UnityEngine.Object obj)
        {
            if (null != mGO)
            {
                UnityEngine.Object.Destroy(mGO);
            }
            if (null != obj && null != mAssetName && null != strName && mAssetName.Equals(strName))
            {
				mGO = Global.Instantiate(obj) as UnityEngine.GameObject;
                if (null != mGO)
                {
                    mGO.name = obj.name;
                    // A Move component on the loaded copy is turned off; the trap's pose comes
                    // from UpdateGameObject.
                    Move com = mGO.GetComponent<Move>();
                    if (null != com)
                    {
                        com.enabled = false;
                    }
                }
				if(null == mRoot)
				{
				    // Loaded objects are parented under the shared RootTrap object.
				    mRoot = Util.GetSingleton("RootTrap");
				}
                if (null != mGO && null != mRoot)
                {
                    mGO.transform.parent = mRoot.transform;
                }
                OnLoadGameObject();
            }
            else
            {
                mGO = null;
            }
        }

        /// <summary>
        /// Does nothing until the object exists, so a pose set earlier is applied later through
        /// OnLoadGameObject.
        /// </summary>
        protected void UpdateGameObject()
        {
            if (null == mGO || null == mGO.transform)
            {
                return;
            }
            mGO.transform.position = mPosition;
            mGO.transform.rotation = Quaternion.LookRotation(mDirection);
        }

        /// <summary>
        /// Distance on the XZ plane between the fleet and the trap, or 0 when there is no ready
        /// fleet.
        /// </summary>
        protected float GetDistanceToFleet()
        {
            if (null == ActorCtrlMgr.Sington().FleetCtrl || !ActorCtrlMgr.Sington().FleetCtrl.IsActorReady())
            {
                return 0.0f;
            }
            Vector2 pos1 = new Vector2(ActorCtrlMgr.Sington().FleetCtrl.GetPosition().x, ActorCtrlMgr.Sington().FleetCtrl.GetPosition().z);
            Vector2 pos2 = new Vector2(GetPosition().x, GetPosition().z);
            return Vector2.Distance(pos1, pos2);
        }

        /// <summary>
        /// Spawns an effect at a named child of mGO, or at mGO when the name is empty or not found.
        /// With goWithCaster it is attached to the target with its rotation; otherwise it is
        /// unparented with no rotation. Needs a loaded object and a nonzero artId, and only effect
        /// IDs other than 0 are kept.
        /// </summary>
        protected void AddEffectToActor(uint artId, bool goWithCaster = false, string attachName = "EffectAttachBody")
        {
            if(0 == artId)
            {
                return;
            }
            ulong effectID = 0;
            string assetName = FireVersionFile.Sington().GetAssetByID(artId);
            if (null != assetName && !assetName.Equals(string.Empty) && assetName.Length != 0 && null != mGO)
            {
                Transform target = null;
                if (null != attachName && !attachName.Equals(string.Empty) && attachName.Length != 0)
                {
                    target    = GetTransform(attachName);
                }
                if (null == target)
                {
                    target = mGO.transform;
                }
                if(null != target)
                {
                    if(goWithCaster)
                    { 
                        effectID = FireEffectMgr.Sington().AddEffect(assetName, target.position, target.rotation, target);
                    }
                    else
                    {
                        effectID = FireEffectMgr.Sington().AddEffect(assetName, target.position, Quaternion.identity, null);
                    }
                }
            }
            if (0 != effectID)
            {
                mEffectList.Add(effectID);
            }
        }

        /// <summary>
        /// Deletes every effect this trap started and empties the list.
        /// </summary>
        protected void ClearEffect()
        {
            foreach (ulong it in mEffectList)
            {
                FireEffectMgr.Sington().DelEffect(it);
            }
            mEffectList.Clear();
        }

        /// <summary>
        /// Runs only when the fleet is ready and has a ship list; a nonzero ID is kept for
        /// ClearEffect.
        /// </summary>
        protected void AddEffectToFleet(uint artId)
        {
            FleetController fleetCtrl = ActorCtrlMgr.Sington().FleetCtrl;
            if (null != fleetCtrl && fleetCtrl.IsActorReady() && null != fleetCtrl.ShipCtrlList)
            {
                ulong effectID = fleetCtrl.AddEffectToActor(artId, true, 2);
                if (0 != effectID)
                {
                    mEffectList.Add(effectID);
                }
            }
        }

        /// <summary>
        /// Searches mGO and all its children, inactive ones included, and returns the first name
        /// match or null.
        /// </summary>
        protected Transform GetTransform(string name)
        {
            if (null == name || name == string.Empty || null == mGO)
            {
                return null;
            }
            Transform obj = null;
            Transform[] arrayTrans = mGO.GetComponentsInChildren<Transform>(true);
            foreach (Transform it in arrayTrans)
            {
                if (FireSysUtil.StrPureEqual(it.name, name))
                {
                    obj = it;
                    break;
                }
            }
            return obj;
        }
    }
}
