/*
 * Plain data holders: a bundle path with an integer type, a name with its UI prefab and
 * dependencies, and a cached bundle with its last-use time.
 */
using UnityEngine;
using System.Collections.Generic;

namespace FireEngine
{
    internal class FireBundleInfoEx
    {
        public string mPath;
        public int mType;
    }

    internal class FireDependencyBundleInfo
    {
        public string mName;
        public FireBundleInfoEx mUIPrefab;
        public List<FireBundleInfoEx> mUIDependencyRes;
    }

    internal class FireBundleClass
    {
        public float lastUsedTime;
        public UnityEngine.Object mainAsset;
        public AssetBundle assetBundle;
    }
}
