using UnityEngine;
using System;

namespace FireEngine
{
    internal abstract class FireDownloadTask
    {
        public delegate void OnProCallback(string name, float p);
        protected float mTimer = 0;
        protected float mProgress = 0;
        protected string mName;
        protected UnityEngine.WWW mWww;

        protected bool mIsDependencyBundle;

        /// <summary>
        /// Reads the request directly, so ReqWWW must have run and Destroy must not have.
        /// </summary>
        public bool IsDone { get { return mWww.isDone; } }

        public FireDownloadTask()
        {

        }

        /// <summary>
        /// Resets the stall timer and progress so the task measures from a fresh start.
        /// </summary>
        public void Init(string name, bool isDependencyBundle = false)
        {
            mName = name;
            mIsDependencyBundle = isDependencyBundle;
            mTimer = 0;
            mProgress = 0;
        }

        public virtual void ReqWWW()
        {
            string path = FireResMgr.Sington().AssetBundleDownLoadFilePath(mName);
            if (UnityEngine.Application.platform == RuntimePlatform.OSXEditor || UnityEngine.Application.platform == RuntimePlatform.WindowsEditor ||
                UnityEngine.Application.platform == RuntimePlatform.WindowsPlayer)
            {
                mWww = PririVia.Global.NewWWW(path);
            }
            else
            {
                int version = 0;
                // A clientVersion that does not parse becomes version 0, the cache key for
                // LoadFromCacheOrDownload. A cached copy is reused only while that version
                // matches.
                if (!Int32.TryParse(FireSysConf.clientVersion, out version))
                {
                    version = 0;
                }

                mWww = WWW.LoadFromCacheOrDownload(path, version);
            }
        }

        public virtual void FinishTask()
        {

        }

        public virtual void Destroy()
        {
            mWww = null;
        }

        public virtual void Update()
        {
            // Any progress, or completion, restarts the stall timer. A re-request clears
            // mProgress, so a restarted download is measured from its own start.
            if (IsDone || mWww.progress > mProgress)
            {
                mTimer = 0;
                mProgress = mWww.progress;
            }

            // internet connection is weak
            if (mTimer >= 5f)
            {
                // The timer grows by Time.deltaTime after this check. At 60 frames per second,
                // about 300 frames without progress pass before the request is replaced.
                ReqWWW();
                mTimer = 0;
                mProgress = 0;
                FireLogger.LogWarning("dead link: " + mName);
            }
            mTimer += Time.deltaTime;
        }

        protected UnityEngine.Object GetMainAsset()
        {
            // Lookup order is the plain bundle cache, then the dependency cache, then the finished
            // request itself. Null means the request is not done or it held no bundle.
            UnityEngine.Object main = FireResMgr.Sington().GetBundleMainAsset(mName);
            if (main != null)
            {
                return main;
            }
            else
            {
                UnityEngine.Object dependencyMain = FireResMgr.Sington().GetDependencyBundleMainAsset(mName);
                if (dependencyMain != null)
                {
                    return dependencyMain;
                }
                else
                {
                    if (IsDone)
                    {
                        UnityEngine.Object ret = null;
                        AssetBundle ab = mWww.assetBundle;                        
                        if (ab != null)
                        {
                            ret = ab.mainAsset;
                            // Dependency bundles keep their AssetBundle registered alongside the
                            // asset. Plain bundles are unloaded with false, which keeps already
                            // loaded objects such as the main asset alive.
                            if (mIsDependencyBundle)
                            {
                                FireResMgr.Sington().AddDependencyBundleMainAssetToDic(mName, ret, ab);
                            }
                            else
                            {
                                ab.Unload(false);//UnloadUnusedAssets can dirt the bundle memory, so we can't release it's assets
                                FireResMgr.Sington().AddBundleMainAssetToDic(mName, ret);
                            }
                        }
                        return ret;
                    }
                    else
                    {
                        return null;
                    }
                }
            }
            
        }
    }
}
