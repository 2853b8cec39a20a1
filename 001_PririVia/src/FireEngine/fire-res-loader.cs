/*
 * Schedules bundle and scene downloads, one task per bundle name, with running tasks in
 * mDownloadDic and the rest queued in mWaitDic. Each Update first moves queued tasks into the
 * running set, then finishes and removes completed ones, then advances the rest, and finally
 * checks dependency groups. A group in mDependencyMap waits until none of its needed bundles is
 * queued or running, then asks FireResMgr for the asset with the stored callback.
 */
using UnityEngine;
using System.Collections.Generic;

namespace FireEngine
{
    /// <summary>
    /// One pending dependency group: the bundles still needed and the callbacks to run once none
    /// remain.
    /// </summary>
    class FireDependencyResLoaderInfo
    {
        public List<string> mNeedRes;
        public FireBundleDownloadTask.AssetLoadFinishCallback mOnFinishCallBack;
    }
    internal class FireResLoader
    {

        Dictionary<string, FireDownloadTask> mDownloadDic;
        Dictionary<string, FireDownloadTask> mWaitDic;
        Dictionary<string, FireDependencyResLoaderInfo> mDependencyMap;
        List<string> mWaitMapRemoveList = new List<string>();


        /// <summary>
        /// Paired buffers of finished keys and tasks at matching indexes, filled before the
        /// download map is changed.
        /// </summary>
        List<string> mListFinishKey = new List<string>();
        List<FireDownloadTask> mListFinishValue = new List<FireDownloadTask>();


        public FireResLoader()
        {
            if (mDownloadDic == null)
            {
                mDownloadDic = new Dictionary<string, FireDownloadTask>();
            }

            if (mWaitDic == null)
            {
                mWaitDic = new Dictionary<string, FireDownloadTask>();
            }

            if (mDependencyMap == null)
            {
                mDependencyMap = new Dictionary<string, FireDependencyResLoaderInfo>();
            }
        }

        /// <summary>
        /// Drops queued and running tasks without calling FinishTask or Destroy. Dependency groups
        /// stay, and on the next Update their bundles count as no longer pending, so their
        /// callbacks fire.
        /// </summary>
        public void CancelDownload()
        {
            mDownloadDic.Clear();
            mWaitDic.Clear();
        }

        public virtual void Update()
        {
            // This order lets a bundle that finished this frame already count as resolved for its
            // dependency groups.
            UpdateWaitMap();
            UpdateDownloadMap();
            UpdateDependencyMap();
        }

        void UpdateDependencyMap()
        {
            if (mDependencyMap.Count == 0)
            {
                return;
            }
            List<string> delDependenceRes = new List<string>();
            foreach (var kv in mDependencyMap)
            {
                List<string> needList = kv.Value.mNeedRes;
                List<string> delList = new List<string>();
                foreach (var res in needList)
                {
                    // A bundle counts as resolved once it is neither queued nor running, whether
                    // it finished or was cancelled.
                    if (!mWaitDic.ContainsKey(res) && !mDownloadDic.ContainsKey(res))
                    {
                        delList.Add(res);
                    }
                }

                foreach (var del in delList)
                {
                    // Removal happens after the scan because a list cannot change while it is
                    // enumerated. This edits the list the caller passed in.
                    needList.Remove(del);
                }

                if (needList.Count <= 0)
                {
                    if (kv.Value.mOnFinishCallBack != null)
                    {
                        FireResMgr.Sington().GetAsset(kv.Key, kv.Value.mOnFinishCallBack);
                    }

                    kv.Value.mOnFinishCallBack = null;
                    delDependenceRes.Add(kv.Key);
                }
            }

            // Groups are removed after the dictionary loop, since removing during enumeration
            // would throw.
            foreach (string name in delDependenceRes)
            {
                mDependencyMap.Remove(name);
            }
        }

        void UpdateWaitMap()
        {
            if (mWaitDic.Count == 0)
            {
                return;
            }

            // The limit is compared once per call. With n counting from 0 and the break at n >= 2,
            // at most three entries leave the queue per frame. So a frame that starts with 7
            // running can end with up to 10.
            if (mDownloadDic.Count < 8)//op wait list
            {
                int n = 0;
                foreach (var it in mWaitDic)
                {
                    if (!mDownloadDic.ContainsKey(it.Key))
                    {
                        it.Value.ReqWWW();
                        mDownloadDic.Add(it.Key, it.Value);
                    }
                    mWaitMapRemoveList.Add(it.Key);
                    if (n++ >= 2)
                        break;
                }
            }

            for (int i = 0, max = mWaitMapRemoveList.Count; i < max; i++)
            {
                mWaitDic.Remove(mWaitMapRemoveList[i]);
            }
            mWaitMapRemoveList.Clear();
        }

        void UpdateDownloadMap()
        {
            if (mDownloadDic.Count == 0)
            {
                return;
            }

            mListFinishKey.Clear();
            mListFinishValue.Clear();
            foreach (var it in mDownloadDic)
            {
                if (it.Value == null || !it.Value.IsDone)
                {
                    continue;
                }
                mListFinishKey.Add(it.Key);
                mListFinishValue.Add(it.Value);
            }

            // FinishTask runs before Destroy because building the main asset reads the request
            // that Destroy clears.
            for (int i = 0, max = mListFinishValue.Count; i < max; i++)
            {
                mListFinishValue[i].FinishTask();
                mListFinishValue[i].Destroy();
                mDownloadDic.Remove(mListFinishKey[i]);
            }

            foreach (var it in mDownloadDic)
            {
                it.Value.Update();
            }

            mListFinishKey.Clear();
            mListFinishValue.Clear();
        }

        /// <summary>
        /// With fewer than eight running, the task starts at once; otherwise it is queued. A name
        /// already running or queued keeps its existing task, and the new one is discarded.
        /// </summary>
        void AddTask(string name, FireDownloadTask task)
        {
            if (mDownloadDic.Count < 8)
            {
                if (!mDownloadDic.ContainsKey(name))
                {
                    task.ReqWWW();
                    mDownloadDic.Add(name, task);
                }
            }
            else
            {
                if (!mWaitDic.ContainsKey(name))
                    mWaitDic.Add(name, task);
            }
        }

        /// <summary>
        /// Starts or reuses a dependency bundle download with no callback. Null or empty paths are
        /// ignored.
        /// </summary>
        public void AddDependencyAssetDownloadTask(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                return;
            }
            GetBundleTask(path, true);
        }

        /// <summary>
        /// The first request for an asset stores needRes by reference and starts each bundle. Later
        /// requests for the same asset ignore their needRes and only add func to the combined
        /// delegate, unless IsChild returns true for it.
        /// </summary>
        public void AddDependencyAssetDownloadTask(string assetName, List<string> needRes, FireBundleDownloadTask.AssetLoadFinishCallback func)
        {
            FireDependencyResLoaderInfo info = null;
            if (!mDependencyMap.ContainsKey(assetName))
            {
                info = new FireDependencyResLoaderInfo();
                info.mNeedRes = needRes;
                info.mOnFinishCallBack = func;
                for (int i = 0; i < needRes.Count; i++)
                {
                    string path = needRes[i];
                    GetBundleTask(path, true);
                }
                mDependencyMap.Add(assetName, info);
            }
            else
            {
                info = mDependencyMap[assetName];
                if (info!=null)
                {
                    if (!PririVia.Global.IsChild(info.mOnFinishCallBack, func))
                    {
                        info.mOnFinishCallBack += func;
                    }
                    else
                    {
                        Debug.LogError("Add call back delegate multiple times: "+func);
                    }
                }
            }
        }

        /// <summary>
        /// An empty bundle name answers func at once with a null object. Otherwise the callback
        /// waits on the shared task for that bundle.
        /// </summary>
        public void AddAssetDownloadTask(string bundleName, bool isDependency, string assetName, FireBundleDownloadTask.AssetLoadFinishCallback func)
        {
            if (string.IsNullOrEmpty(bundleName))
            {
                if (func != null)
                {
                    func(assetName, null);
                }
                return;
            }
            FireBundleDownloadTask task = GetBundleTask(bundleName, isDependency);
            task.AddAssetCallback(assetName, func);
        }

        /// <summary>
        /// The .unity3d suffix is added before lookup, so callers pass the bare name. When a task
        /// for that name already exists, no task is made and func is not attached.
        /// </summary>
        public void AddSceneDownloadTask(string bundleName, string levelName, bool additive,
                                         FireResMgr.SceneLoadFinishCallback func = null)
        {
            bundleName += ".unity3d";
            FireSceneDownloadTask task = null;
            if (!mDownloadDic.ContainsKey(bundleName) && !mWaitDic.ContainsKey(bundleName))
            {
                task = new FireSceneDownloadTask();
                task.Init(bundleName, levelName, additive, func);
                AddTask(bundleName, task);
            }
        }

        /// <summary>
        /// Looks in both maps, and a task found in mWaitDic replaces one from mDownloadDic. A name
        /// whose task is not a bundle task only logs a warning.
        /// </summary>
        public void ReleaseAssetCallback(string bundleName, string assetName,
                                         FireBundleDownloadTask.AssetLoadFinishCallback func)
        {
            if (bundleName == null || bundleName == string.Empty)
            {
                return;
            }

            FireBundleDownloadTask task = null;
            if (mDownloadDic.ContainsKey(bundleName))
            {
                task = mDownloadDic[bundleName] as FireBundleDownloadTask;
                if (task == null)
                    FireLogger.LogWarning("cast bundle download task type invalid: " + bundleName);
            }

            if (mWaitDic.ContainsKey(bundleName))
            {
                task = mWaitDic[bundleName] as FireBundleDownloadTask;
                if (task == null)
                    FireLogger.LogWarning("cast bundle download task type invalid: " + bundleName);
            }

            if (task != null)
            {
                task.RemoveAssetCallback(assetName, func);
            }
        }

        /// <summary>
        /// An existing task is returned as it is, keeping its first isDependency flag. The as cast
        /// yields null when that name belongs to a scene task.
        /// </summary>
        private FireBundleDownloadTask GetBundleTask(string bundleName, bool isDependency)
        {
            FireBundleDownloadTask task = null;
            if (mDownloadDic.ContainsKey(bundleName))
            {
                task = mDownloadDic[bundleName] as FireBundleDownloadTask;
            }
            else if (mWaitDic.ContainsKey(bundleName))
            {
                task = mWaitDic[bundleName] as FireBundleDownloadTask;
            }
            else
            {
                task = new FireBundleDownloadTask();
                task.Init(bundleName, isDependency);
                AddTask(bundleName, task);
            }
            return task;
        }
    }
}
