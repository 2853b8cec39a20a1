/*
 * Tracks one asset bundle download and, once the loader sees it done, hands the bundle's main
 * asset to every callback registered under an asset name. Callbacks can be added or removed while
 * the task waits or downloads. FinishTask delivers them all and then empties the map.
 */
using UnityEngine;
using System;
using System.Collections.Generic;


namespace FireEngine
{
    internal class FireBundleDownloadTask : FireDownloadTask
    {
        public delegate void BundleLoadFinishCallback(string name, AssetBundle bundle);//声明要绑定的method的格式
        public delegate void AssetLoadFinishCallback(string assetName, UnityEngine.Object obj);

        /// <summary>
        /// Maps each asset name to the callbacks waiting on it. A name added with a null callback
        /// still gets an entry, holding an empty list.
        /// </summary>
        private Dictionary<string, List<AssetLoadFinishCallback>> mAssetCallbackMap;


        public FireBundleDownloadTask()
        {
            if (mAssetCallbackMap == null)
            {
                mAssetCallbackMap = new Dictionary<string, List<AssetLoadFinishCallback>>();
            }
        }

        /// <summary>
        /// The main asset is fetched once and passed to every callback under every name. A name
        /// that differs from the asset's own name is only logged, and the callback still runs. Each
        /// callback's exception is caught so the rest still run. Clearing afterwards means a second
        /// call invokes nothing.
        /// </summary>
        public override void FinishTask()
        {
            UnityEngine.Object mainAsset = this.GetMainAsset();
            foreach (var kv in mAssetCallbackMap)
            {
                List<AssetLoadFinishCallback> funcList = mAssetCallbackMap[kv.Key];
                for (int i = 0; i < kv.Value.Count; ++i)
                {
                    try
                    {
                        if (mainAsset!=null&&kv.Key!=mainAsset.name)
                        {
                            Debug.LogError("Bundle's main asset is "+mainAsset.name+" , not "+kv.Key);
                        }
                        PririVia.Global.SafelyInvoke(funcList[i], kv.Key, mainAsset);
                    }
                    catch (Exception e)
                    {
                        Debug.LogError(e.ToString());
                    }
                }
                mAssetCallbackMap[kv.Key].Clear();
            }
            mAssetCallbackMap.Clear();
        }

        /// <summary>
        /// A null name is answered at once with a null object, and nothing is stored.
        /// </summary>
        public void AddAssetCallback(string assetName, AssetLoadFinishCallback func)
        {
            if (assetName == null)
            {
                if (func != null)
                {
                    func(assetName, null);
                }
                return;
            }
            List<AssetLoadFinishCallback> list = null;
            if (!mAssetCallbackMap.ContainsKey(assetName))
            {
                list = new List<AssetLoadFinishCallback>();
                mAssetCallbackMap.Add(assetName, list);
            }
            else
            {
                list = mAssetCallbackMap[assetName];
            }

            if (func != null)
            {
                list.Add(func);
            }
        }


        //release call function director
        public void RemoveAssetCallback(string assetName, AssetLoadFinishCallback func)
        {
            if (assetName == null)
            {
                return;
            }
            if (!mAssetCallbackMap.ContainsKey(assetName))
            {
                return;
            }
            // List.Remove drops only the first matching entry, so a callback added twice stays
            // registered once.
            mAssetCallbackMap[assetName].Remove(func);
        }
    }

}
