/*
 * Holds a replay object's pose (position, current and target direction, scale), child visibility
 * overrides and loaded model, and pushes that state onto the GameObject. Load resolves an asset id
 * to a name and requests it asynchronously. OnLoad instantiates the asset under RootReplay,
 * applies the stored state and raises OnLoadCallback. Because setters store their values before
 * calling UpdateGameObject, a pose set before loading appears once the model arrives. Update eases
 * mDirection toward mDestDirection and rotates the model smoothly, turning toward a look-at point
 * when one is set.
 */
using System;
using System.Collections.Generic;
using FireEngine;
using UnityEngine;


namespace PririVia
{
    public class ReplayObjectBase
    {
        //Action
        public System.Action<ReplayObjectBase> OnLoadCallback = delegate(ReplayObjectBase a) { };

        public string mAssetName = null;
        public GameObject mGO = null;
        protected Vector3 mPosition = Vector3.zero;
        protected Vector3 mDirection = Vector3.forward;
        protected Vector3 mDestDirection = Vector3.forward;
        protected Vector3 mScale = Vector3.one;

        /// <summary>
        /// Vector3.zero means no look-at point; any other value may override the facing in
        /// UpdateModelRotation.
        /// </summary>
        public Vector3 mLookAtPosition = Vector3.zero;

        /// <summary>
        /// Child name to active flag. It outlives model reloads and is reapplied to every matching
        /// child on each UpdateGameObject.
        /// </summary>
        protected Dictionary<string, bool> mShowDic = new Dictionary<string, bool>();
        /// <summary>
        /// Attach node lookups by name. A null entry records a miss so the child search is not
        /// repeated. It is cleared whenever the model is replaced or destroyed.
        /// </summary>
        protected Dictionary<string, Transform> mTransformDic = new Dictionary<string, Transform>();

        public bool dead = false;

        /// <summary>
        /// Seconds left to finish turning toward mDestDirection; 0 means no turn is in progress.
        /// </summary>
        protected float mChangeDirectionLeftTime = 0;

        protected Replay mReplay = null;

        public ReplayObjectBase(Replay replay)
        {
            mReplay = replay;
        }

        /// <summary>
        /// Returns the attach node's world position when that node exists and is active. Otherwise
        /// it returns the logical mPosition, which is also the result for a null or empty name or
        /// no model.
        /// </summary>
        public Vector3 GetPosition(string attachNode = null)
        {
            if (attachNode != null && attachNode.Length > 0 && mGO != null)
            {
                Transform attach = null;
                if (mTransformDic.TryGetValue(attachNode, out attach))
                {
                    if (attach != null)
                        return attach.gameObject.activeInHierarchy ? attach.position : mPosition;
                    else
                        return mPosition;
                }
                Transform[] tras = mGO.GetComponentsInChildren<Transform>(true);
                if (tras != null)
                {
                    foreach (Transform t in tras)
                    {
                        if (t != null && t.name == attachNode)
                        {
                            mTransformDic[attachNode] = t;
                            return t.gameObject.activeInHierarchy ? t.position : mPosition;
                        }
                    }
                }
                // No child matched, so the miss is cached and later calls return mPosition without
                // searching.
                mTransformDic[attachNode] = null;
            }
            return mPosition;
        }

        public virtual void SetPosition(Vector3 pos)
        {
            mPosition = pos;
            UpdateGameObject();
        }

        public void SetScale(Vector3 scale)
        {
            mScale = scale;
            UpdateGameObject();
        }


        public Vector3 GetDirection()
        {
            return mDirection;
        }

        /// <summary>
        /// A zero or near-zero vector normalises to zero and is ignored, keeping the previous
        /// direction.
        /// </summary>
        public virtual void SetDirection(Vector3 dir)
        {
            dir.Normalize();
            if (dir.sqrMagnitude < 0.1f)
                return;
            mDirection = dir;
            UpdateGameObject();
        }

        /// <summary>
        /// Zero or negative seconds apply the direction at once. Otherwise UpdateDirection eases
        /// toward it over that time. A zero vector is ignored.
        /// </summary>
        public void SetDestDirection(Vector3 dir, float seconds = 0f)
        {
            dir.Normalize();
            if (dir.sqrMagnitude < 0.1f)
                return;

            mDestDirection = dir;
            mChangeDirectionLeftTime = seconds > 0f ? seconds : 0f;

            if (mChangeDirectionLeftTime < 0.0001f)
                SetDirection(mDestDirection);
        }

        public void SetLookAtPosition(Vector3 pos)
        {
            mLookAtPosition = pos;
        }


        /// <summary>
        /// Does nothing if the resolved name matches the current one. A null or empty name still
        /// replaces mAssetName, so a load still pending for the old name is dropped by OnLoad.
        /// </summary>
        public void Load(ulong assetID)
        {
            string strName = FireEngine.FireVersionFile.Sington().GetAssetByID(assetID);
            if (strName == mAssetName)
                return;
            mAssetName = strName;
            if (mAssetName != null && mAssetName.Length > 0)
            {
                FireEngine.FireResMgr.Sington().GetAsset(mAssetName, OnLoad);
            }
        }

        /// <summary>
        /// Unregisters the pending load callback before clearing mAssetName, then marks the object
        /// dead.
        /// </summary>
        public virtual void Destroy()
        {
            FireEngine.FireResMgr.Sington().ReleaseAssetCallback(mAssetName, OnLoad);

            if (mGO != null)
            {
                UnityEngine.Object.DestroyObject(mGO);
                mGO = null;
            }

            mAssetName = null;
            dead = true;

            mTransformDic.Clear();
        }

        /// <summary>
        /// A result is used only if its name still matches mAssetName, so a late callback for an
        /// asset replaced by another Load is dropped and the current model kept. A matching result
        /// destroys any previous model first.
        /// </summary>
        protected virtual void OnLoad(string strName, UnityEngine.Object obj)
        {
            if (mAssetName == null || strName == null || !mAssetName.Equals(strName))
                return;
            if (mGO != null)
            {
                GameObject.Destroy(mGO);
                mTransformDic.Clear();
            }
            if (obj != null && mAssetName != null && strName != null && mAssetName.Equals(strName))
            {
                // Pose, scale and visibility already stored are applied by the UpdateGameObject
                // call below, before the callback fires.
                mGO = Global.Instantiate(obj) as GameObject;
                mGO.name = strName;
                GameObject rootPlot = Util.GetSingleton("RootReplay");
                if (mGO != null && rootPlot != null)
                {
                    mGO.transform.parent = rootPlot.transform;
                }
                UpdateGameObject();

                OnLoadCallback.Invoke(this);
            }
            else
            {
                mGO = null;
            }
        }

        /// <summary>
        /// Dead objects skip the direction easing entirely.
        /// </summary>
        public virtual void  Update(float deltaTime, float passedSeconds)
        {
            if (dead)
                return;

            UpdateDirection(deltaTime);
        }

        /// <summary>
        /// Each call writes position and scale, advances the model rotation by Time.deltaTime and
        /// reapplies every visibility override to matching children.
        /// </summary>
        public virtual void UpdateGameObject()
        {
            if (mGO == null || mGO.transform == null)
                return;


            mGO.transform.position = mPosition;
            mGO.transform.localScale = mScale;

            UpdateModelRotation(Time.deltaTime);

            //show
            Transform[] tras = mGO.GetComponentsInChildren<Transform>(true);
            if (tras != null)
            {
                for (int i = 0, max = tras.Length; i < max; i++)
                {
                    if (tras[i] != null && tras[i].name != null && tras[i].name.Length > 0)
                    {
                        bool show = false;
                        if (mShowDic.TryGetValue(tras[i].name, out show))
                        {
                            tras[i].gameObject.SetActive(show);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The turn covers deltaTime/(remaining+deltaTime) of the angle left. For example, with 0.3
        /// s remaining after the subtraction and deltaTime 0.1, it covers 25%. Each step covers the
        /// share that keeps pace with the timer, so the turn completes when the timer reaches zero.
        /// </summary>
        public void UpdateDirection(float deltaTime)
        {
            if (mChangeDirectionLeftTime > 0)
            {
                mChangeDirectionLeftTime -= deltaTime;
                if (mChangeDirectionLeftTime < 0.0001f)
                {
                    mChangeDirectionLeftTime = 0f;
                    SetDirection(mDestDirection);
                }
                else
                {
                    float rate = deltaTime / (mChangeDirectionLeftTime + deltaTime);
                    rate = Mathf.Clamp(rate, 0, 1f);
                    Quaternion destRotation = Quaternion.LookRotation(mDestDirection, Vector3.up);
                    Quaternion curRotation = Quaternion.LookRotation(mDirection, Vector3.up);
                    Quaternion lastRotation = Quaternion.Lerp(curRotation, destRotation, rate);
                    SetDirection(lastRotation * Vector3.forward);
                }
            }

            UpdateModelRotation(deltaTime);
        }

        /// <summary>
        /// Slerps the model toward the facing with factor deltaTime/turnToTargetTime. A set look-at
        /// point takes over the facing, flattened to the horizontal, when it lies within 145
        /// degrees of mDirection.
        /// </summary>
        void UpdateModelRotation(float deltaTime)
        {
            if (mGO != null)
            {
                Vector3 playerForward = mDirection;
                if (!Global.IsEqual(mLookAtPosition, Vector3.zero, 0.0001f))
                {
                    Vector3 attackDirection = mLookAtPosition - GetPosition(null);
                    attackDirection.y = 0;
                    attackDirection.Normalize();
                    float analyzeAngle = Vector3.Angle(attackDirection, GetDirection()); 
                    if (analyzeAngle <= 145)
                    {
                        playerForward = attackDirection;
                    }
                }
                Quaternion dir_base = Quaternion.LookRotation(playerForward);
                mGO.transform.rotation = Quaternion.Slerp(mGO.transform.rotation, dir_base,
                    Mathf.Clamp01(deltaTime / SystemInfoModel.Sington().turnToTargetTime));
            }
        }

        /// <summary>
        /// Returns the first child whose name matches by FireSysUtil.StrPureEqual. Unlike
        /// GetPosition it does not cache, and it returns null for a missing name or model.
        /// </summary>
        public Transform GetTransform(string name)
        {
            if (name == null || name == string.Empty || mGO == null)
                return null;
            Transform[] tra = mGO.GetComponentsInChildren<Transform>(true);
            if (tra == null)
                return null;
            Transform ret = null;
            foreach (Transform t in tra)
            {
                if (FireSysUtil.StrPureEqual(t.name, name))
                {
                    ret = t;
                    break;
                }
            }
            return ret;
        }


        /// <summary>
        /// Hide entries are written after show entries, so a name in both lists ends up hidden.
        /// Overrides persist across model reloads.
        /// </summary>
        public void Show(ReplayEventShowGameObject replayShowGameObject)
        {
            if (replayShowGameObject == null)
                return;
            for (int i = 0; i < replayShowGameObject.showGOList.Count; i++)
            {
                mShowDic[replayShowGameObject.showGOList[i]] = true;
            }
            for (int i = 0; i < replayShowGameObject.hideGOList.Count; i++)
            {
                mShowDic[replayShowGameObject.hideGOList[i]] = false;
            }
            UpdateGameObject();
        }
    }
}
