/*
 * Locates and caches asset bundles for a Unity client. Per runtime platform, the path helpers
 * choose between a writable update folder and the shipped data folder, and prefer a copy in the
 * update folder when the file exists there. IsFileExit places bundles named in the loaded
 * dependency JSON under res/, and other bundles under a relative folder from FireVersionFile.
 * GetAsset maps a lowercased asset name to a bundle through the lists filled by
 * RegisterBundleAssetsFile, answers from the main-asset cache when it can, and otherwise queues a
 * task on the FireResLoader; names that have dependency info check each dependency bundle instead.
 * LoadAllDependencyBundleInfo must run before LoadPreShareAssetBundleInfo and before dependency
 * lookups, because both read what it builds; Update forwards to the loader, and
 * CheckAndReleaseUnusedBundle drops cache entries unused for 30 seconds.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using PririVia;
using Object = UnityEngine.Object;

namespace FireEngine
{
    /// <summary>
    /// Holds one FireResLoader and the caches. IsFileExit and the bundle path builders consult the
    /// instance from Sington() for the new-version list rather than this, so a second instance
    /// would still resolve res/ paths against the singleton's data.
    /// </summary>
    class FireResMgr
    {
        #region MemberData

        /// <summary>
        /// Age in seconds, measured as Time.time minus lastUsedTime, at which
        /// CheckAndReleaseUnusedBundle drops a main-asset cache entry.
        /// </summary>
        protected const float BUNDLE_DESTROY_SECONDS          = 30.0f;

        /// <summary>
        /// Bundle name to its cached main asset and last-used time. The first entry added for a
        /// name is kept, each read refreshes the time, and this is the cache the 30-second sweep
        /// ages.
        /// </summary>
        public Dictionary<string, FireBundleClass> mAssetBundleDic;
        /// <summary>
        /// Dependency bundle path, as listed in the dependency JSON, to its main asset and the
        /// AssetBundle itself. GetAsset and LoadPreDependAssetBundle test it to decide which
        /// dependency bundles still need a download task.
        /// </summary>
        public Dictionary<string, FireBundleClass> mDependencyBundleDic;
        /// <summary>
        /// UI name, taken from the keys under UIData, to its prefab and dependency bundle paths.
        /// LoadAllDependencyBundleInfo rebuilds it from scratch; keys are case-sensitive, and
        /// GetAsset looks them up with the name as given, not lowercased.
        /// </summary>
        private Dictionary<string, FireDependencyBundleInfo> mDependencyBundleInfoDic = new Dictionary<string, FireDependencyBundleInfo>();
        /// <summary>
        /// Bundle name to the set of asset names registered in it. GetBundleName scans it to turn
        /// an asset name into a bundle name, and Destroy empties it.
        /// </summary>
        private Dictionary<string, HashSet<string>> mBundleAssetFilesDic;

        /// <summary>
        /// Every prefab and dependency path read by LoadAllDependencyBundleInfo, each stored once.
        /// A bundle found here resolves under the res/ folder instead of through the version file's
        /// relative path.
        /// </summary>
        private List<string> mAllNewVersionAssetBundle = new List<string>();
        /// <summary>
        /// Dependency paths of the names listed in the pre-share data, in listed order. A path
        /// shared by two listed names appears twice.
        /// </summary>
        private List<string> mPreShareAssetbundsList   = new List<string>();
        /// <summary>
        /// Scratch list for CheckAndReleaseUnusedBundle. Expired keys must be gathered before
        /// removal, because a Dictionary cannot be changed while it is being enumerated.
        /// </summary>
        private List<string> mCheckBundleList          = new List<string>();

        /// <summary>
        /// Receives every download task this class queues. Update ticks it and Destroy cancels its
        /// downloads.
        /// </summary>
        private FireResLoader mResLoader;
        private bool mLoadFinish                    = false;

        /// <summary>
        /// Art id that GetAsset looks up through FireVersionFile when an asset has neither a
        /// registered bundle nor dependency info. The main asset of that id's bundle is then handed
        /// to the callback under the requested name.
        /// </summary>
        public uint questionMarkModelArtId              = 5332u;
        public uint publishVersionQuestionMarkArtId     = 5332u;

        /// <summary>
        /// Creates the loader and the three dictionaries that have no initializer. On a new
        /// instance each of these null checks is true.
        /// </summary>
        public FireResMgr()
	    {
		    if (this.mResLoader == null)
		    {
			    this.mResLoader = new FireResLoader();
            }

            if (this.mAssetBundleDic == null)
            {
                this.mAssetBundleDic = new Dictionary<string, FireBundleClass>();
            }

            if (this.mDependencyBundleDic == null)
            {
                this.mDependencyBundleDic = new Dictionary<string, FireBundleClass>();
            }

            if (this.mBundleAssetFilesDic == null)
            {
                this.mBundleAssetFilesDic = new Dictionary<string, HashSet<string>>();
            }
	    }

        #endregion

        #region Access methods
        /// <summary>
        /// Returns the list itself, not a copy, so callers see later refills by
        /// LoadPreShareAssetBundleInfo. A list assigned here is the one the next load clears and
        /// fills.
        /// </summary>
        public List<string> MPreShareAssetbundsList
        {
            get { return mPreShareAssetbundsList; }
            set { mPreShareAssetbundsList = value; }
        }

        public bool LoadFinish
        {
            get { return mLoadFinish; }
        }
        #endregion

        #region Access Function
        static FireResMgr mFireResMgr = null;
        /// <summary>
        /// Creates the shared instance on the first call and returns that same instance on every
        /// later call.
        /// </summary>
        public static FireResMgr Sington()
        {
            if (mFireResMgr == null)
            {
                mFireResMgr = new FireResMgr();
            }

            return mFireResMgr;
        }
        #endregion

        #region MemberFunctions

        #region Base Logic
        /// <summary>
        /// URL
        /// </summary>
        public string RootRelativePath
        {
            get
            {
                string strPath = FileRelativePath;
                string strUrl = string.Empty;

                if (Application.platform == RuntimePlatform.WindowsEditor)
                {
                    strUrl = "file:///" + strPath;
                }
                else if(Application.platform == RuntimePlatform.WindowsPlayer)
                {
                    strUrl = "file:///" + strPath;
                }
                else if (Application.platform == RuntimePlatform.OSXEditor)
                {
                    strUrl = "file:///" + strPath;
                    
                }
                else if(Application.platform == RuntimePlatform.OSXPlayer)
                {
                    strUrl = "file:///" + strPath;
                }
                else if(Application.platform == RuntimePlatform.IPhonePlayer)
                {
                    strUrl = "file:///" + strPath;
                }
                else if(Application.platform == RuntimePlatform.Android)
                {
                    strUrl = strPath; 
                }

                return strUrl;
            }
        }

        /// <summary>
        /// Shipped data folder for each platform. In the macOS editor the last two path segments of
        /// Application.dataPath are cut off before Bin/Mac is added: /work/Game/Client/Assets
        /// becomes /work/Game/Client, then /work/Game, giving /work/Game/Bin/Mac/. This is the same
        /// level the Windows editor reaches with /../../. Unlisted platforms get an empty string.
        /// </summary>
        public string FileRelativePath
        {
            get
            {
                string strPath = string.Empty;

                if (Application.platform == RuntimePlatform.WindowsEditor)
                {
                    strPath = Application.dataPath + "/../../Bin/Windows/";
                }
                else if (Application.platform == RuntimePlatform.WindowsPlayer)
                {
                    strPath = System.Environment.CurrentDirectory + "/Windows/";
                }
                else if (Application.platform == RuntimePlatform.OSXEditor)
                {
                    strPath = Application.dataPath;
                    string temp = strPath.Substring(0, strPath.LastIndexOf("/"));
                    strPath = temp.Substring(0, temp.LastIndexOf("/"));
                    strPath += "/Bin/Mac/";
                }
                else if (Application.platform == RuntimePlatform.OSXPlayer)
                {
                    strPath = System.Environment.CurrentDirectory + "/Mac/";
                }
                else if(Application.platform == RuntimePlatform.IPhonePlayer)
                {
                    strPath = Application.dataPath + "/Ios/";
                }
                else if (Application.platform == RuntimePlatform.Android)
                {
                    strPath = Application.streamingAssetsPath + "/Android/";
                }

                return strPath;
            }
        }

        /// <summary>
        /// URL
        /// </summary>
        public string SyncResRlativePath
        {
            // URL of the update folder, which is the Update subfolder under the same roots as
            // FileRelativePath, except on iOS, where it sits under persistentDataPath. Android and
            // unlisted platforms give an empty string.
            get
            {
                string strPath = string.Empty;

                if (Application.platform == RuntimePlatform.WindowsEditor)
                {
                    strPath = Application.dataPath + "/../../Bin/Windows/Update/";
                    strPath = "file:///" + strPath;
                }
                else if (Application.platform == RuntimePlatform.WindowsPlayer)
                {
                    strPath = System.Environment.CurrentDirectory + "/Windows/Update/";
                    strPath = "file:///" + strPath;
                }
                else if (Application.platform == RuntimePlatform.OSXEditor)
                {
                    strPath = Application.dataPath;
                    string temp = strPath.Substring(0, strPath.LastIndexOf("/"));
                    strPath = temp.Substring(0,temp.LastIndexOf("/"));
                    strPath += "/Bin/Mac/";
                    strPath = strPath + "Update/";
                    strPath = "file:///" + strPath;
                }
                else if (Application.platform == RuntimePlatform.OSXPlayer)
                {
                    strPath = System.Environment.CurrentDirectory + "/Mac/Update/";
                    strPath = "file:///" + strPath;
                }
                else if(Application.platform == RuntimePlatform.IPhonePlayer)
                {
                    strPath = Application.persistentDataPath + "/Update/";
                    strPath = "file:///" + strPath;
                }
                else if (Application.platform == RuntimePlatform.Android)
                {
                    strPath = string.Empty; 
                }

                return strPath;
            }
        }

        /// <summary>
        /// Platform folder name with its trailing slash. Any platform not matched falls back to
        /// Windows/.
        /// </summary>
        public string GetCurrentPlatform()
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return "Ios/";
            }
            else if (Application.platform == RuntimePlatform.Android)
            {
                return "Android/";
            }
            else if (Application.platform == RuntimePlatform.WindowsEditor)
            {
                return "Windows/";
            }
            else if (Application.platform == RuntimePlatform.WindowsPlayer)
            {
                return "Windows/";
            }
            else if (Application.platform == RuntimePlatform.OSXEditor)
            {
                return "Mac/";
            }
            else if (Application.platform == RuntimePlatform.OSXPlayer)
            {
                return "Mac/";
            }

            return "Windows/";
        }


        /// <summary>
        /// Builds a bundle's candidate path under rootPath and returns it only if a file exists
        /// there; otherwise it returns an empty string. Bundles from the dependency JSON go under
        /// res/, and others go under the relative folder from FireVersionFile, if there is one. For
        /// example, rootPath /data/Update/ with relative path ui/ and bundle panel gives
        /// /data/Update/ui/panel. rootPath must end with a slash, since nothing is inserted between
        /// the parts.
        /// </summary>
        string IsFileExit(string rootPath, string bundleName)
        {
            if (FireResMgr.Sington().IsNewVersionAssetBundle(bundleName))
            {
                rootPath += "res/";
                rootPath += bundleName;
            }
            else
            {
                string relativelyPath = FireVersionFile.Sington().GetRelativelyPath(bundleName);
                if (!string.IsNullOrEmpty(relativelyPath))
                {
                    rootPath += relativelyPath;
                }
                rootPath += bundleName;
            }

            if (File.Exists(rootPath))
            {
                return rootPath;
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns exactly what GetDownPathFilePath returns.
        /// </summary>
        public string GetDownNoFilePath(string bundleName)
        {
            string filePath = GetDownPathFilePath(bundleName);
            return filePath;
        }


        public string GetStageDialogInfoPath(string RelativePath)
        {
            string path = GetWriteBaseFilePath();

            path += RelativePath;
            if (File.Exists(path))
            {
                if (Application.platform == RuntimePlatform.Android)
                {
                    path = "file:///" + path;
                }
                
                return path;
            }

            path = FileRelativePath + RelativePath;

            return path;
        }


        public string AssetBundleDownLoadFilePath(string bundleName)
        {
            string path = GetWriteBaseFilePath();
            string writeFile = IsFileExit(path, bundleName);
            if (!String.IsNullOrEmpty(writeFile))
            {
                return "file:///" + writeFile;
            }

            

            path = GetBaseFilePath();
            if (FireResMgr.Sington().IsNewVersionAssetBundle(bundleName))
            {
                path += "res/";
                path += bundleName;
            }
            else
            {
                string relativelyPath = FireVersionFile.Sington().GetRelativelyPath(bundleName);
                if (!string.IsNullOrEmpty(relativelyPath))
                {
                    path += relativelyPath;
                }
                path += bundleName;
            }

            if(!String.IsNullOrEmpty(path))
            {
                if (Application.platform == RuntimePlatform.Android)
                {
                    return path;
                }

                return "file:///" + path;
            }

            return string.Empty;

           
        }

        public string GetDownPathFilePath(string bundleName)
        {
            string path = GetWriteBaseFilePath();
            string writeFile = IsFileExit(path, bundleName);
            if (!String.IsNullOrEmpty(writeFile))
            {
                if (Application.platform == RuntimePlatform.Android)
                {
                    writeFile = "file:///" + writeFile;
                }
                return writeFile;
            }

            path = GetBaseFilePath();
            if (FireResMgr.Sington().IsNewVersionAssetBundle(bundleName))
            {
                path += "res/";
                path += bundleName;
            }
            else
            {
                string relativelyPath = FireVersionFile.Sington().GetRelativelyPath(bundleName);
                if (!string.IsNullOrEmpty(relativelyPath))
                {
                    path += relativelyPath;
                }
                path += bundleName;
            }

            if (!String.IsNullOrEmpty(path))
            {
                return path;
            }
            return string.Empty;
        }


        /// <summary>
        /// Writable root for downloaded files, created if missing. Mobile uses
        /// persistentDataPath/Update/, and macOS uses the Update subfolder of its shipped folders.
        /// The Windows editor, web player and standalone player write straight into the shipped
        /// Bin/Windows/ or Windows/ folder. Other platforms return null without creating anything.
        /// </summary>
        public string GetWriteBaseFilePath()
        {
            string strPath = null;
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                strPath = Application.persistentDataPath + "/Update/";
                CreateDirectory(strPath);
                return strPath;
            }
            else if (Application.platform == RuntimePlatform.Android)
            {
                strPath = Application.persistentDataPath + "/Update/";
                CreateDirectory(strPath);
                return strPath;
            }
            else if (Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.WindowsWebPlayer)
            {
                strPath = Application.dataPath + "/../../Bin/Windows/";
                CreateDirectory(strPath);
                return strPath;
            }
            else if (Application.platform == RuntimePlatform.WindowsPlayer)
            {
                strPath = System.Environment.CurrentDirectory + "/Windows/";
                CreateDirectory(strPath);
                return strPath;
            }
            else if (Application.platform == RuntimePlatform.OSXEditor)
            {
                strPath = Application.dataPath;
                string temp = strPath.Substring(0, strPath.LastIndexOf("/"));
                strPath = temp.Substring(0, temp.LastIndexOf("/"));
                strPath += "/Bin/Mac/Update/";
                CreateDirectory(strPath);
                return strPath;
            }
            else if (Application.platform == RuntimePlatform.OSXPlayer)
            {
                strPath = System.Environment.CurrentDirectory + "/Mac/Update/";
                CreateDirectory(strPath);
                return strPath;
            }
            return strPath;
        }

        /// <summary>
        /// Shipped data root, created if missing on every listed platform except Android, where it
        /// is the streaming-assets folder. Unlisted platforms get null, which the path builders
        /// then concatenate onto as if it were empty.
        /// </summary>
        public string GetBaseFilePath()
        {
            string strPath = null;
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                strPath = Application.dataPath + "/Ios/";
                CreateDirectory(strPath);
                return strPath;
            }
            else if (Application.platform == RuntimePlatform.Android)
            {
                strPath = Application.streamingAssetsPath + "/Android/";
                return strPath;
            }
            else if (Application.platform == RuntimePlatform.WindowsEditor)
            {
                strPath = Application.dataPath + "/../../Bin/Windows/";
                CreateDirectory(strPath);
                return strPath;
            }
            else if (Application.platform == RuntimePlatform.WindowsPlayer)
            {
                strPath = System.Environment.CurrentDirectory + "/Windows/";
                CreateDirectory(strPath);
                return strPath;
            }
            else if (Application.platform == RuntimePlatform.OSXEditor)
            {
                strPath = Application.dataPath;
                string temp = strPath.Substring(0, strPath.LastIndexOf("/"));
                strPath = temp.Substring(0, temp.LastIndexOf("/"));
                strPath += "/Bin/Mac/";
                CreateDirectory(strPath);
                return strPath;
            }
            else if (Application.platform == RuntimePlatform.OSXPlayer)
            {
                strPath = System.Environment.CurrentDirectory + "/Mac/";
                CreateDirectory(strPath);
                return strPath;
            }

            return strPath;
        }


        /// <summary>
        /// Folder to read AssetsID.bytes from: the update folder when the file is present there,
        /// otherwise the shipped folder; Android always uses streaming assets. In the macOS editor
        /// a missing update copy falls through to the final return, with the shipped Bin/Mac/
        /// folder still in strPath. Only a folder is returned, and the caller appends the file
        /// name.
        /// </summary>
        public string GetAssetsIDFilePath()
        {
            string strPath = null;
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                strPath = Application.persistentDataPath + "/Update/";

                string verFile = strPath + "AssetsID.bytes";

                if (File.Exists(verFile))
                {
                    return strPath;
                }
                else
                {
                    strPath = Application.dataPath + "/Ios/";
                    return strPath;
                }

            }
            else if (Application.platform == RuntimePlatform.Android)
            {
                strPath = Application.streamingAssetsPath + "/Android/";
                return strPath;
            }
            else if (Application.platform == RuntimePlatform.WindowsEditor)
            {
                strPath = Application.dataPath + "/../../Bin/Windows/Update/";

                string verFile = strPath + "AssetsID.bytes";

                if (File.Exists(verFile))
                {
                    return strPath;
                }
                else
                {
                    strPath = Application.dataPath + "/../../Bin/Windows/";
                    return strPath;
                }

            }
            else if (Application.platform == RuntimePlatform.WindowsPlayer)
            {
                strPath = System.Environment.CurrentDirectory + "/Windows/Update/";

                string verFile = strPath + "AssetsID.bytes";

                if (File.Exists(verFile))
                {
                    return strPath;
                }
                else
                {
                    strPath = System.Environment.CurrentDirectory + "/Windows/";
                    return strPath;
                }

            }
            else if (Application.platform == RuntimePlatform.OSXEditor)
            {
                strPath = Application.dataPath;
                string temp = strPath.Substring(0, strPath.LastIndexOf("/"));
                strPath = temp.Substring(0, temp.LastIndexOf("/"));
                strPath += "/Bin/Mac/";
                string verFile = strPath + "Update/AssetsID.bytes";

                if (File.Exists(verFile))
                {
                    return strPath + "Update/";
                }

            }
            else if (Application.platform == RuntimePlatform.OSXPlayer)
            {
                strPath = System.Environment.CurrentDirectory + "/Mac/Update/";


                string verFile = strPath + "AssetsID.bytes";

                if (File.Exists(verFile))
                {
                    return strPath;
                }
                else
                {
                    strPath = System.Environment.CurrentDirectory + "/Mac/";
                    return strPath;
                }

            }
            return strPath;
        }

        /// <summary>
        /// Makes the same choice as GetAssetsIDFilePath, based on whether VerFile.bytes exists in
        /// the update folder. The macOS editor again falls through to the shipped folder when there
        /// is no update copy.
        /// </summary>
        public string GetVerFilePath()
        {
            string strPath = null;
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                strPath = Application.persistentDataPath + "/Update/";

                string verFile = strPath + "VerFile.bytes";

                if (File.Exists(verFile))
                {
                    return strPath;
                }
                else
                {
                    strPath = Application.dataPath + "/Ios/";
                    return strPath;
                }

            }
            else if (Application.platform == RuntimePlatform.Android)
            {
                strPath = Application.streamingAssetsPath + "/Android/";
                return strPath;
            }
            else if (Application.platform == RuntimePlatform.WindowsEditor)
            {
                strPath = Application.dataPath + "/../../Bin/Windows/Update/";

                string verFile = strPath + "VerFile.bytes";

                if (File.Exists(verFile))
                {
                    return strPath;
                }
                else
                {
                    strPath = Application.dataPath + "/../../Bin/Windows/";
                    return strPath;
                }

            }
            else if (Application.platform == RuntimePlatform.WindowsPlayer)
            {
                strPath = System.Environment.CurrentDirectory + "/Windows/Update/";

                string verFile = strPath + "VerFile.bytes";

                if (File.Exists(verFile))
                {
                    return strPath;
                }
                else
                {
                    strPath = System.Environment.CurrentDirectory + "/Windows/";
                    return strPath;
                }

            }
            else if (Application.platform == RuntimePlatform.OSXEditor)
            {
                strPath = Application.dataPath;
                string temp = strPath.Substring(0, strPath.LastIndexOf("/"));
                strPath = temp.Substring(0, temp.LastIndexOf("/"));
                strPath += "/Bin/Mac/";
                string verFile = strPath + "Update/VerFile.bytes";

                if (File.Exists(verFile))
                {
                    return strPath + "Update/";
                }

            }
            else if (Application.platform == RuntimePlatform.OSXPlayer)
            {
                strPath = System.Environment.CurrentDirectory + "/Mac/Update/";


                string verFile = strPath + "VerFile.bytes";

                if (File.Exists(verFile))
                {
                    return strPath;
                }
                else
                {
                    strPath = System.Environment.CurrentDirectory + "/Mac/";
                    return strPath;
                }

            }
            return strPath;
        }

        /// <summary>
        /// Makes the same choice based on config.bytes. When checkUpdateDirectory is false the
        /// update folder is skipped and the shipped folder is returned directly, as it always is on
        /// Android. In the macOS editor, when no update copy is used, the final return gives the
        /// shipped Bin/Mac/ folder.
        /// </summary>
        public string GetConfigFilePath(bool checkUpdateDirectory = true)
        {
            string strPath = null;
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                if (checkUpdateDirectory)
                {
                    strPath = Application.persistentDataPath + "/Update/";
                    string verFile = strPath + "config.bytes";

                    if (File.Exists(verFile))
                    {
                        return strPath;
                    }
                }

                strPath = Application.dataPath + "/Ios/";
                
                return strPath;
            }
            else if (Application.platform == RuntimePlatform.Android)
            {
                strPath = Application.streamingAssetsPath + "/Android/";
                return strPath;
            }
            else if (Application.platform == RuntimePlatform.WindowsEditor)
            {
                if (checkUpdateDirectory)
                {
                    strPath = Application.dataPath + "/../../Bin/Windows/Update/";

                    string verFile = strPath + "config.bytes";

                    if (File.Exists(verFile))
                    {
                        return strPath;
                    }

                }

                strPath = Application.dataPath + "/../../Bin/Windows/";
                
                return strPath;
            }
            else if (Application.platform == RuntimePlatform.WindowsPlayer)
            {
                if (checkUpdateDirectory)
                {
                    strPath = System.Environment.CurrentDirectory + "/Windows/Update/";

                    string verFile = strPath + "config.bytes";

                    if (File.Exists(verFile))
                    {
                        return strPath;
                    }
                }

                strPath = System.Environment.CurrentDirectory + "/Windows/";
                
                return strPath;
            }
            else if (Application.platform == RuntimePlatform.OSXEditor)
            {
                strPath = Application.dataPath;
                string temp = strPath.Substring(0, strPath.LastIndexOf("/"));
                strPath = temp.Substring(0, temp.LastIndexOf("/"));
                strPath += "/Bin/Mac/";

                if (checkUpdateDirectory)
                {
                    string verFile = strPath + "Update/config.bytes";

                    if (File.Exists(verFile))
                    {
                        return strPath + "Update/";
                    }
                }

            }
            else if (Application.platform == RuntimePlatform.OSXPlayer)
            {
                if (checkUpdateDirectory)
                {
                    strPath = System.Environment.CurrentDirectory + "/Mac/Update/";


                    string verFile = strPath + "config.bytes";

                    if (File.Exists(verFile))
                    {
                        return strPath;
                    }
                }

                strPath = System.Environment.CurrentDirectory + "/Mac/";
                
                return strPath;
            }

            return strPath;
        }

        /// <summary>
        /// Always returns the update folder, created if missing, with no fallback. On Windows this
        /// is the Update subfolder, whereas GetWriteBaseFilePath uses the shipped folder.
        /// </summary>
        public string GetTemplateFilePath()
        {
            string strPath = null;
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                strPath = Application.persistentDataPath + "/Update/";
                CreateDirectory(strPath);
                return strPath;
            }
            else if (Application.platform == RuntimePlatform.Android)
            {
                strPath = Application.persistentDataPath + "/Update/";
                CreateDirectory(strPath);
                return strPath;
            }
            else if (Application.platform == RuntimePlatform.WindowsEditor)
            {
                strPath = Application.dataPath + "/../../Bin/Windows/Update/";
                CreateDirectory(strPath);
                return strPath;
            }
            else if (Application.platform == RuntimePlatform.WindowsPlayer)
            {
                strPath = System.Environment.CurrentDirectory + "/Windows/Update/";
                CreateDirectory(strPath);
                return strPath;
            }
            else if (Application.platform == RuntimePlatform.OSXEditor)
            {
                strPath = Application.dataPath;
                string temp = strPath.Substring(0, strPath.LastIndexOf("/"));
                strPath = temp.Substring(0, temp.LastIndexOf("/"));
                strPath += "/Bin/Mac/Update/";
                CreateDirectory(strPath);
                return strPath;
            }
            else if (Application.platform == RuntimePlatform.OSXPlayer)
            {
                strPath = System.Environment.CurrentDirectory + "/Mac/Update/";
                CreateDirectory(strPath);
                return strPath;
            }

            return strPath;
        }

        /// <summary>
        /// Creates the folder along with any missing parent folders; an empty string returns at
        /// once.
        /// </summary>
        public void CreateDirectory(string path)
        {
            if (path == string.Empty)
            {
                return;
            }

            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
        }

        /// <summary>
        /// Empty hook for subclasses.
        /// </summary>
        public virtual void Init()
        {
        }

        /// <summary>
        /// Cancels pending downloads, then forgets the main-asset cache and every bundle
        /// registration, so GetBundleName finds nothing until RegisterBundleAssetsFile runs again.
        /// The dependency cache and dependency info are kept.
        /// </summary>
        public virtual void Destroy()
        {
            mResLoader.CancelDownload();
            mAssetBundleDic.Clear();
            mBundleAssetFilesDic.Clear();
        }

        /// <summary>
        /// Passes the owner's update call on to the loader.
        /// </summary>
        public virtual void Update()
        {
            mResLoader.Update();
        }

        public delegate void BundleNotExistCallback(string assetName);

        /// <summary>
        /// Drops main-asset cache entries not read for BUNDLE_DESTROY_SECONDS; entries whose value
        /// is null are kept. Only the dictionary's reference is dropped, so the next GetAsset for
        /// that bundle misses the cache and queues a new download task.
        /// </summary>
        public void CheckAndReleaseUnusedBundle()
        {
            mCheckBundleList.Clear();
            foreach (KeyValuePair<string, FireBundleClass> iter in mAssetBundleDic)
            {
                // With lastUsedTime 100.0, a sweep at 129.9 keeps the entry and a sweep at 130.0
                // or later removes it.
                if (iter.Value != null && Time.time - iter.Value.lastUsedTime >= BUNDLE_DESTROY_SECONDS)
                {
                    mCheckBundleList.Add(iter.Key);
                }
            }
            for (int i = 0; i < mCheckBundleList.Count; i++)
            {
                mAssetBundleDic.Remove(mCheckBundleList[i]);
            }

            mCheckBundleList.Clear();
        }

        #endregion

        public enum ClearFlag
        {
            CF_WWW =1,
            CF_ASSET =2,
        };


        /// <summary>
        /// Records that bundle name contains asset; null or empty arguments are ignored, and the
        /// set absorbs repeats. GetBundleName matches case-sensitively against the lowercased names
        /// that GetAsset and the path lookups pass in, so assets must be registered in lower case
        /// to be found. An asset registered under several bundles resolves to whichever bundle the
        /// scan meets first.
        /// </summary>
        public void RegisterBundleAssetsFile(string name, string asset)
        {
            if (name == null || name == string.Empty
                || asset == null || asset == string.Empty)
            {
                return;
            }
            HashSet<string> set;
            if (mBundleAssetFilesDic.TryGetValue(name, out set))
            {
                set.Add(asset);
            }
            else
            {
                set = new HashSet<string>();
                set.Add(asset);
                mBundleAssetFilesDic.Add(name, set);
            }

        }

        //url
        public string GetBundleFileFullPathFromAssetId(uint id)
        {
            // The id is unsigned, so this test rejects only zero. FireVersionFile turns a nonzero
            // id into an asset name, which is then resolved like any other name.
            if (id <= 0)
            {
                Debug.Log("Invalid Asset Id: " + id);
                return string.Empty;
            }

            string sName =FireVersionFile.Sington().GetAssetByID(id);
            string bundleFileFullPath = GetBundleFileFullPathByName(sName);
            return bundleFileFullPath;
        }

        //url
        public string GetBundleFileFullPathByName(string assetName)
        {
            if (assetName == null || assetName == string.Empty)
            {
                Debug.LogError("the assetName is Null");
                return string.Empty;
            }
            string _assetName = assetName.ToLower();
            string bundleName = GetBundleName(_assetName);

            string path = FireResMgr.Sington().RootRelativePath;
            if (bundleName == null)
            {
                return path;
            }

            string writePath = GetWriteBaseFilePath();
            string writeFile = IsFileExit(writePath, bundleName);
            if (!String.IsNullOrEmpty(writeFile))
            {
                return "file:///"+writeFile;
            }

            path = FireVersionFile.Sington().GetRelativelyPath(path, bundleName);

            path += bundleName;
            return path;
        }

        /// <summary>
        /// Queues a dependency download for each listed bundle path that is not yet in the
        /// dependency cache. An empty list returns at once.
        /// </summary>
        public virtual void LoadPreDependAssetBundle(List<string> list)
        {
            if (list.Count == 0)
            {
                return;
            }

            int cnt = list.Count;
            for (int i = 0; i < cnt; i++)
            {
                if (GetDependencyBundleMainAsset(list[i]) == null)
                {
                    mResLoader.AddDependencyAssetDownloadTask(list[i]);
                }
            }
           
        }

        /// <summary>
        /// Resolves an asset in up to three steps and reports through func, either at once or later
        /// from a queued task. First, the lowercased name is looked up among the registered
        /// bundles. Names with no bundle are looked up, as given, in the dependency info. A name
        /// found in neither falls back to the bundle of questionMarkModelArtId, and func receives
        /// that object under the requested name; if even that fails, func receives null.
        /// </summary>
        public virtual void GetAsset( string assetName, FireBundleDownloadTask.AssetLoadFinishCallback func)
        {
            // func is still invoked, with null, so a caller waiting on it gets an answer.
            if (assetName == null || assetName == string.Empty)
            {
                Debug.LogWarning("AssetName is Null");
                
                Global.SafelyInvoke(func, assetName, null);
                return;
            }

            string _assetName = assetName.ToLower();
            string bundleName = GetBundleName(_assetName);

            if (bundleName != null && bundleName != string.Empty)
            {
                // A cached main asset goes to func synchronously; otherwise a plain bundle task is
                // queued with false as its second argument.
                Object obj = GetBundleMainAsset(bundleName);
                if (obj != null)
                {
                    Global.SafelyInvoke(func, assetName, obj);
                    return;
                }

                mResLoader.AddAssetDownloadTask(bundleName, false, assetName, func);
                return;
            }


            // Collects every dependency bundle missing from the dependency cache, then checks
            // whether the prefab itself is cached.
            FireDependencyBundleInfo tempInfo = GetDependencyBundleInfo(assetName);
            if(tempInfo !=null)
            {
                List<FireBundleInfoEx> tempList = tempInfo.mUIDependencyRes;
                List<string> assetsList = new List<string>();
                int count = tempList.Count;
                for (int i = 0; i < count;i++ )
                {
                    if(GetDependencyBundleMainAsset( tempList[i].mPath) == null)
                    {
                        assetsList.Add(tempList[i].mPath);
                    }
                }

                Object tempObj = GetDependencyBundleMainAsset(tempInfo.mUIPrefab.mPath);
                // Answers synchronously only when the prefab is cached and no dependency is
                // missing.
                if (tempObj != null && assetsList.Count <=0)
                {
                    Global.SafelyInvoke(func, assetName, tempObj);
                    return;
                }


                // Missing dependencies come first: one task gets the whole list even if the prefab
                // is already cached. When every dependency is cached but the prefab is not, only
                // the prefab's path is queued, with true as the second argument.
                if (assetsList.Count > 0)
                {
                    mResLoader.AddDependencyAssetDownloadTask(assetName, assetsList, func);
                }
                else if (tempObj == null)
                {
                    mResLoader.AddAssetDownloadTask(tempInfo.mUIPrefab.mPath, true, assetName, func);
                }

                return;
            }


            // The id is only logged. If the fallback art id has no asset path, bundleName keeps
            // the null or empty value from the first lookup, and the final null callback is
            // reached.
            ulong tempId = FireVersionFile.Sington().GetIDByName(assetName);
            Log.Add(string.Format("Can not find asset bundle for asset id: {0}, assetName: {1}",tempId,assetName ));
            string assetPath = FireVersionFile.Sington().GetAssetByID(this.questionMarkModelArtId);
            if (!string.IsNullOrEmpty(assetPath))
            {
                bundleName = GetBundleName(assetPath.ToLower());
            }

            if (bundleName != null && bundleName != string.Empty)
            {
                Object obj = GetBundleMainAsset(bundleName);
                if (obj != null)
                {
                    Global.SafelyInvoke(func, assetName, obj);
                    return;
                }

                mResLoader.AddAssetDownloadTask(bundleName, false, assetName, func);
                return;
            }

            Global.SafelyInvoke(func, assetName, null);
            return;
        }


        /// <summary>
        /// Returns true as soon as the task is queued, not once the scene has loaded. The scene
        /// name is passed as both name arguments, and no callback is given.
        /// </summary>
        public virtual bool GetScene(string sceneName)
        {
            if (sceneName == null || sceneName == string.Empty)
            {
                return false;
            }

            mResLoader.AddSceneDownloadTask(sceneName, sceneName, false, null);

            return true;
        }

        public delegate void SceneLoadFinishCallback(string levelName);

        /// <summary>
        /// The name is lowercased for the package lookup, as in GetAsset.
        /// </summary>
        public void ReleaseAssetCallback(string assetName, FireBundleDownloadTask.AssetLoadFinishCallback func)
        {
            // Only names with a registered bundle reach the loader. Names served through
            // dependency info or the fallback bundle are ignored here, as are null and empty
            // names.
            if (assetName == null || assetName == string.Empty)
                return;

            string bundleName = GetBundleName(assetName.ToLower());
            if (bundleName == null || bundleName == string.Empty)
                return;

            mResLoader.ReleaseAssetCallback(bundleName, assetName, func);
        }

        /// <summary>
        /// Returns the cached main asset and refreshes its last-used time, so every read restarts
        /// the 30-second countdown; returns null when the bundle is not cached.
        /// </summary>
        public Object GetBundleMainAsset(string name)
        {
            FireBundleClass bundleClz = null;
            mAssetBundleDic.TryGetValue(name, out bundleClz);
            if (bundleClz != null)
            {
                bundleClz.lastUsedTime = UnityEngine.Time.time;
                return bundleClz.mainAsset;
            }
            return null;
        }

        /// <summary>
        /// Caches an asset under a bundle name, stamped with the current time. Null assets are
        /// skipped. If the name is already cached, the new asset is dropped and the old entry keeps
        /// its time.
        /// </summary>
        public void AddBundleMainAssetToDic(string name, Object bundleMainAsset)
        {
            if (bundleMainAsset == null)
                return;
            FireBundleClass bundleClz   = new FireBundleClass();
            bundleClz.mainAsset         = bundleMainAsset;
            bundleClz.lastUsedTime      = UnityEngine.Time.time;
            if (!mAssetBundleDic.ContainsKey(name))
            {
                mAssetBundleDic.Add(name, bundleClz);
            }
        }

        /// <summary>
        /// Applies the same rule to the dependency cache and also keeps the AssetBundle.
        /// CheckAndReleaseUnusedBundle does not age these entries, and Destroy leaves them in
        /// place.
        /// </summary>
        public void AddDependencyBundleMainAssetToDic(string name, Object bundleMainAsset, AssetBundle dependencyBundle)
        {
            if (bundleMainAsset == null)
                return;
            FireBundleClass bundleClz = new FireBundleClass();
            bundleClz.mainAsset = bundleMainAsset;
            bundleClz.assetBundle = dependencyBundle;
            bundleClz.lastUsedTime = UnityEngine.Time.time;
            if (!mDependencyBundleDic.ContainsKey(name))
            {
                mDependencyBundleDic.Add(name, bundleClz);
            }
            
        }

        /// <summary>
        /// Linear, case-sensitive search of the paths collected from the dependency JSON; it
        /// returns false for every name until LoadAllDependencyBundleInfo has run.
        /// </summary>
        public bool IsNewVersionAssetBundle(string s)
        {
            return mAllNewVersionAssetBundle.Contains(s);
        }

        /// <summary>
        /// Finds the bundle path whose last segment equals strName and returns it under res/. Each
        /// info is checked prefab first, then its dependencies, in the dictionary's enumeration
        /// order, and the first match wins. For example, prefab path ui/login/loginpanel with
        /// strName loginpanel yields res/ui/login/loginpanel. A path with no slash, or with its
        /// only slash at index 0, is compared whole. Returns an empty string when nothing matches.
        /// </summary>
        public string GetUIDataPathbyName(string strName)
        {
            //Check UI
            int pos = 0;
            string folderName = "res/";
            string tempStr = string.Empty;


            foreach(FireDependencyBundleInfo item in  mDependencyBundleInfoDic.Values)
            {
                if(string.IsNullOrEmpty(item.mUIPrefab.mPath))
                {
                    continue;
                }

                //prefab
                pos =item.mUIPrefab.mPath.LastIndexOf('/');
                if(pos > 0)
                {
                    tempStr = item.mUIPrefab.mPath.Substring(pos +1, item.mUIPrefab.mPath.Length -pos -1);
                }
                else
                {
                    tempStr = item.mUIPrefab.mPath;
                }

                // CompareTo compares using the current culture, not ordinally; a result of 0
                // counts as a match.
                if(tempStr.CompareTo(strName) ==0)
                {
                    return folderName + item.mUIPrefab.mPath;
                }



                int tempLenth = item.mUIDependencyRes.Count;
                FireBundleInfoEx tempInfo = null;
                for(int k =0 ; k < tempLenth ; k++)
                {
                    tempInfo = item.mUIDependencyRes[k];
                    if(tempInfo ==null)
                    {
                        continue;
                    }

                    pos = tempInfo.mPath.LastIndexOf('/');
                    if (pos > 0)
                    {
                        tempStr = tempInfo.mPath.Substring(pos + 1, tempInfo.mPath.Length - pos - 1);
                    }
                    else
                    {
                        tempStr = tempInfo.mPath;
                    }

                    if(tempStr.CompareTo(strName) ==0)
                    {
                        return folderName + tempInfo.mPath;
                    }

                }

            }


            return string.Empty;

           
        }


        /// <summary>
        /// Rebuilds the pre-share list from text that names UI entries, emptying the list first
        /// even for empty input. CRLF pairs become '|' before the split, so a\r\nb|c gives a, b and
        /// c, but a bare \n is not a separator. Each name found in the dependency info adds all its
        /// dependency paths, so LoadAllDependencyBundleInfo must have run first or nothing is
        /// added. Unknown names are skipped.
        /// </summary>
        public void LoadPreShareAssetBundleInfo(string dataStr)
        {
            mPreShareAssetbundsList.Clear();
            if (string.IsNullOrEmpty(dataStr))
            {
                return;
            }

            string strTemp = dataStr.Replace("\r\n", "|");
            string[] resultList = strTemp.Split('|');
            int cnt = resultList.Length;
            if (cnt > 0)
            {
                string name = string.Empty;
                for (int i = 0; i < cnt; i++)
                {
                    name = resultList[i];
                    if (string.IsNullOrEmpty(name))
                    {
                        continue;
                    }

                    if (mDependencyBundleInfoDic.ContainsKey(name))
                    {
                        int len = mDependencyBundleInfoDic[name].mUIDependencyRes.Count;
                        for (int j = 0; j < len; j++)
                        {
                            mPreShareAssetbundsList.Add(mDependencyBundleInfoDic[name].mUIDependencyRes[j].mPath);
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Parses the dependency JSON into mDependencyBundleInfoDic and the new-version list,
        /// clearing both first. Under UIData, each UI name maps to an object with prefab.path and a
        /// depres array of objects that each have a path. The prefab gets type 0 and each
        /// dependency type 1. An empty string leaves both collections empty.
        /// </summary>
        public void LoadAllDependencyBundleInfo(string dataStr)
        {
            mDependencyBundleInfoDic.Clear();
            mAllNewVersionAssetBundle.Clear();

            if (dataStr == string.Empty)
            {
                return;
            }

            MiniJsonData data = MiniJsonData.Parse(dataStr);
            MiniJsonData jsonData = data["UIData"];

            // Keys arrive in Hashtable order, so the order of mAllNewVersionAssetBundle does not
            // follow the order of the file.
            Hashtable tables = (Hashtable)jsonData;
            var enumKeys = tables.Keys;
            foreach(var key in enumKeys)
            {
                string name = key as string;
                MiniJsonData subJsonData = MiniJsonData.Wrap(tables[key]);

                FireDependencyBundleInfo info = new FireDependencyBundleInfo();
                info.mName = name;

                FireBundleInfoEx prefabInfo = new FireBundleInfoEx();
                info.mUIPrefab = prefabInfo;
                info.mUIDependencyRes = new List<FireBundleInfoEx>();

                prefabInfo.mType = 0;
                prefabInfo.mPath = (string)subJsonData["prefab"]["path"];
                // Paths shared by several UI names are stored only once.
                if (!mAllNewVersionAssetBundle.Contains(prefabInfo.mPath))
                {
                    mAllNewVersionAssetBundle.Add(prefabInfo.mPath);
                }

                

                ArrayList dependList = (ArrayList)subJsonData["depres"];
                foreach (var depend in dependList)
                {
                    MiniJsonData dependJsonData = MiniJsonData.Wrap(depend);
                    FireBundleInfoEx dependInfo = new FireBundleInfoEx();

                    info.mUIDependencyRes.Add(dependInfo);

                    dependInfo.mType = 1;
                    dependInfo.mPath = (string)dependJsonData["path"];
                    if (!mAllNewVersionAssetBundle.Contains(dependInfo.mPath))
                    {
                        mAllNewVersionAssetBundle.Add(dependInfo.mPath);
                    }
                }

                // The dictionary was cleared above and Hashtable keys are unique, so Add cannot
                // meet a duplicate key here.
                mDependencyBundleInfoDic.Add(name, info);
            }
        }

        /// <summary>
        /// Case-sensitive lookup that returns null when the name is unknown.
        /// </summary>
        FireDependencyBundleInfo GetDependencyBundleInfo(string name)
        {
            if (mDependencyBundleInfoDic.ContainsKey(name))
            {
                return mDependencyBundleInfoDic[name];
            }

            return null;
        }

        /// <summary>
        /// Reads the dependency cache and refreshes lastUsedTime the way GetBundleMainAsset does;
        /// returns null when the path is absent.
        /// </summary>
        public Object GetDependencyBundleMainAsset(string name)
        {
            FireBundleClass bundleClz = null;
            mDependencyBundleDic.TryGetValue(name, out bundleClz);
            if (bundleClz != null)
            {
                bundleClz.lastUsedTime = UnityEngine.Time.time;
                return bundleClz.mainAsset;
            }
            return null;
        }

        /// <summary>
        /// Scans every registered bundle's set and matches case-sensitively. It returns the first
        /// bundle met in dictionary order, or null when the asset is registered nowhere. The cost
        /// grows with the total number of registered assets.
        /// </summary>
        string GetBundleName(string assetName)
        {
            foreach (KeyValuePair<string, HashSet<string>> kv in mBundleAssetFilesDic)
            {
                HashSet<string> set = mBundleAssetFilesDic[kv.Key];
                HashSet<string>.Enumerator it = set.GetEnumerator();
                while (it.MoveNext())
                {
                    if (it.Current.Equals(assetName))
                    {
                        return kv.Key;
                    }
                }
            }
            return null;
        }
        #endregion
    }
}
