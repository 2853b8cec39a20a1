/*
 * Moves a loaded model along a curved Bezier path from a start point to a target transform over
 * surviveSecond seconds. Init must run first, because LoadGameObject refuses to load without a
 * target. The asset loads asynchronously and is instantiated only if the callback's name matches
 * the requested asset. Update rebuilds the curve every frame, so it follows a moving target, and
 * clears isValid once the time runs out or the target is lost.
 */
#pragma warning disable 1591
using System;
using UnityEngine;
using FireEngine;

namespace PririVia
{
    public class SpecialBullet
    {
        public enum SPECIAL_BULLET_PATH_TYPE
        {
            BOMB = 1
        };

        public bool LoadGameObject(uint assetID)
        {
            if (target == null)
                return false;
            assetName = FireVersionFile.Sington().GetAssetByID(assetID);
            if (string.IsNullOrEmpty(assetName))
            {
                Debug.LogError("simple special bullet asset name for id: " + assetID);
                return false;
            }
            isValid = true;

            // Any model from an earlier load is destroyed before the new request, so only one
            // instance exists at a time.
            if (mGO != null)
            {
                GameObject.Destroy(mGO);
                mGO = null;
            }
            FireResMgr.Sington().GetAsset(assetName, OnLoad);
            return true;
        }

        public void OnLoad(string strName, UnityEngine.Object obj)
        {
            // A callback whose name differs from the current assetName, or a null object, leaves
            // no model and marks the bullet invalid.
            if ((obj != null) && assetName != null && strName != null && assetName.Equals(strName))
            {
                mGO = Global.Instantiate(obj) as GameObject;
            }
            else
            {
                mGO = null;
                isValid = false;
            }
        }

        public void Init(Vector3 init, Transform trans)
        {
            startPos = init;
            target = trans;
            if (target == null)
                return;

            // The curve bows to one side when the x and z offsets share a sign, and to the other
            // side when they differ. Example: start (0,0,0) and target (10,0,0) give offsets 10
            // and 0, both non-negative, so mPathTopDown is true.
            if (((target.position.x - startPos.x) >= 0 && (target.position.z - startPos.z) >= 0)
                || ((target.position.x - startPos.x) < 0 && (target.position.z - startPos.z) < 0))
            {
                mPathTopDown = true;
            }
            else
            {
                mPathTopDown = false;
            }
        }

        public void Update()
        {
            if (mGO == null || (mGO.transform == null && !isValid))
                return;

            // The counter is checked before it is advanced, so the last frame can give a ratioTime
            // slightly above 1.
            if (target == null || mCounter > surviveSecond)
            {
                isValid = false;
                return;
            }

            mCounter += Time.deltaTime;

            Vector3 middlePos = new Vector3((startPos.x + target.position.x) / 2, 0, (startPos.z + target.position.z) / 2);

            Vector3 landscapePos = Vector3.zero;
            if (mPathTopDown)
            {
                // The start-to-target vector is rotated a quarter turn about the y axis to get the
                // sideways direction. Continuing the example, (10,0,0) rotates to (0,0,-10).
                landscapePos = Quaternion.Euler(0, 90, 0) * (target.position - startPos);
            }
            else
            {
                landscapePos = Quaternion.Euler(0, -90, 0) * (target.position - startPos);
            }

            // The bend point lies ratio units sideways from the flat midpoint; in the example,
            // (5,0,0) + (0,0,-1) × 10 = (5,0,-10), which is passed to Bezier as an offset from the
            // start.
            Vector3 circlePos = landscapePos.normalized * ratio + middlePos;

            float deltaX = circlePos.x - startPos.x;
            float deltaZ = circlePos.z - startPos.z;

            mBezier = new Bezier(startPos, new Vector3(deltaX, 0, deltaZ), Vector3.zero, target.position);

            // The elapsed fraction of surviveSecond picks the point on the curve, so the whole
            // flight takes that many seconds.
            float ratioTime = mCounter / surviveSecond;
            Vector3 pos = mBezier.GetPointAtTime(ratioTime);
            mGO.transform.position = pos;
        }

        public void Destroy()
        {
            if (mGO != null)
            {
                GameObject.DestroyObject(mGO);
                mGO = null;
            }

            assetName = null;
            target = null;
            isValid = false;
            mBezier = null;
        }

        public bool isValid = true;
        public bool mPathTopDown = true;
        public string assetName = string.Empty;
        public Transform target;
        public Vector3 startPos;
        Vector3 startPosHead;
        public float surviveSecond = 1f;
        Bezier mBezier = null;
        public float ratio = 10;
        float mCounter = 0.0f;
        GameObject mGO = null;
    };
}
