/*
 * Loads the client's version information and asset tables at startup, then answers lookups against
 * them. Init reads version strings and logs them, then starts a chain of file loads in which each
 * step's callback starts the next: the key=value config, the asset-ID table, the bundle version
 * table, the UI dependency data and the shared-resource list. After the last step LoadFinish
 * becomes true and the table manager is initialised. The asset table fills mAssetInfoDic keyed by
 * numeric ID. The version table fills mBundleInfoDic keyed by bundle name and registers each
 * bundle's asset file names with the resource manager. The public getters then map IDs to file
 * names and bundle names to paths, cache flags and update states.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;
using PririVia;
namespace FireEngine
{
    /// <summary>
    /// A single shared instance is reached through Sington; the constructor only creates the two
    /// lookup dictionaries, and nothing is read until Init runs.
    /// </summary>
    public class FireVersionFile
    {
        #region Constructors
        public FireVersionFile() 
        {
            if (null == mBundleInfoDic)
            {
                mBundleInfoDic = new Dictionary<string, FireBundleInfo>();
            }

            if (null == mAssetInfoDic)
            {
                mAssetInfoDic = new Dictionary<ulong, FireAssetInfo>();
            }                        
        }

        private static FireVersionFile mVersionFile = null;
        /// <summary>
        /// Creates the instance on first call and returns the same one afterwards; Destroy clears
        /// that instance's data but does not reset this field, so later calls get the emptied
        /// instance.
        /// </summary>
        public static FireVersionFile Sington()
        {
            if (null == mVersionFile)
            {
                mVersionFile = new FireVersionFile();
            }

            return mVersionFile;
        }

        #endregion   
     
        #region Variables
        /// <summary>
        /// Set true only in LoadPreShareResCallBack, at the very end of the load chain, and set
        /// back to false by Destroy; LoadAssetIDFile checks it so the tables are not read again
        /// once a load has completed.
        /// </summary>
        private bool mLoadFinish;
        private string mVerFileName;
        private string mAssetsIDFileName;
        /// <summary>
        /// Keyed by the asset ID column of the AssetsID table; LoadVersionFileCallback reads it to
        /// resolve each bundle's asset file names, so it has to be filled before the version table
        /// is parsed.
        /// </summary>
        private Dictionary<ulong, FireAssetInfo> mAssetInfoDic = null;
        /// <summary>
        /// Keyed by bundle name exactly as written in the version table, with the default string
        /// comparer, so every getter below that takes a bundle name matches it case-sensitively.
        /// </summary>
        private Dictionary<string, FireBundleInfo> mBundleInfoDic = null;

        public string calMd5TimeString = string.Empty;

        public string VerFileName
        {
            get { return mVerFileName; }
        }

        public string AssetsIDFileName
        {
            get { return mAssetsIDFileName; }
        }

        /// <summary>
        /// Holds one entry for each bundle row that loaded, made of the row's path followed by its
        /// bundle name, e.g. path "ui/" and name "main.bundle" give "ui/main.bundle";
        /// LoadVersionFile clears it before each load.
        /// </summary>
        public List<string> mAllBundleResPathList = new List<string>();

        public bool LoadFinish
        {
            get { return mLoadFinish; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Empties and drops both lookup dictionaries and clears the finished flag;
        /// mAllBundleResPathList and the values already written into FireSysConf are left as they
        /// are.
        /// </summary>
        public virtual void Destroy()
        {
            if (null != mBundleInfoDic)
            {
                mBundleInfoDic.Clear();
                mBundleInfoDic = null;
            }
            if (null != mAssetInfoDic)
            {
                mAssetInfoDic.Clear();
                mAssetInfoDic = null;
            }
            mLoadFinish = false;
        }

		/// <summary>
		/// Both file names are set before LoadConfig runs because later steps of the chain read
		/// mAssetsIDFileName and mVerFileName. If Load returns null for game_version.txt, GetValue
		/// yields empty version strings rather than throwing.
		/// </summary>
		public virtual void Init() 
        {       
            mAssetsIDFileName = "AssetsID.bytes";
            mVerFileName = "VerFile.bytes";
            byte[] bytes = WWWFileLoader.Load(FireResMgr.Sington().GetConfigFilePath(false) + "game_version.txt");
            FireSysConf.clientVersion = FireVersionFile.GetValue(bytes, "VERSION");
            FireSysConf.clientSVNVersion = FireVersionFile.GetValue(bytes, "svn_version");

            // The bundle-build file decides the log label: a non-empty svn_version marks the
            // client as full and sets FireSysConf.fullClient, otherwise the client is logged as
            // minimized and fullClient is left untouched here.
            byte[] ver_bytes = WWWFileLoader.Load(FireResMgr.Sington().GetConfigFilePath(false) + "build_bundles_information.txt");
            string bundleSVN = FireVersionFile.GetValue(ver_bytes, "svn_version");
            string strPrefix = string.Empty;
            if (!string.IsNullOrEmpty(bundleSVN))
            {
                FireSysConf.fullClient = true;
                strPrefix = "Full ";
            }
            else
            {
                strPrefix = "Minimized ";
            }
            
            strPrefix = strPrefix + "client version: " + FireSysConf.clientVersion
                + " SVN version:" + FireSysConf.clientSVNVersion;
            // Example of the line written: "Full client version: 1.0 SVN version:123", followed by
            // a second line with the bundle SVN version when one was found.
            PririVia.Log.WriteToFile(strPrefix);
            if (!string.IsNullOrEmpty(bundleSVN))
            {
				PririVia.Log.WriteToFile("client bundle SVN version: " + bundleSVN);
            }
            // LoadConfig only starts the chain; the rest of loading goes on through callbacks, and
            // LoadFinish turns true only when the last one, LoadPreShareResCallBack, has run.
            LoadConfig();
		}

        /// <summary>
        /// Reads each row of the tab table in column order: numeric ID, file name, file path and an
        /// exist flag in which only the exact string "1" counts as true, so "true" or "2" give
        /// false.
        /// </summary>
        private void LoadAssetIDFileCallback(byte[] bytes)
        {
            FireTABFile tabFile = FireTABFile.StaticOpenFromBytes(bytes);
            for (int i = 0; i < tabFile.RowsNum; ++i)
            {
                List<FIELD> rowData = tabFile.GetFieldsByIndex(i);
                try
                {
                    int index = 0;
                    FireAssetInfo assetInfo = new FireAssetInfo();
                    // Convert.ToUInt64 throws on empty or non-numeric text and on negative values
                    // such as "-1", which sends the row to the catch block below.
                    assetInfo.mAssetID = Convert.ToUInt64(rowData[index++].FieldValueStr);
                    assetInfo.mFileName = rowData[index++].FieldValueStr;
                    assetInfo.mFilePath = rowData[index++].FieldValueStr;
                    string strValue = rowData[index++].FieldValueStr;
                    if (strValue.Equals("1"))
                    {
                        assetInfo.mExist = true;
                    }
                    else
                    {
                        assetInfo.mExist = false;
                    }
                    // This must finish before the version file is parsed, because bundle rows look
                    // up file names in this dictionary.
                    mAssetInfoDic.Add(assetInfo.mAssetID, assetInfo);
                }
                catch (Exception ex1)
                {
                    // A row that is short, fails to parse or repeats an ID is logged and skipped,
                    // and the loop goes on to the next row.
                    Debug.LogError("load: FormatException start"
                    + ex1.ToString());
                    FireLogger.LogException(ex1);
                }
            }
            // The version file name comes from mVerFileName, which Init sets before the chain
            // starts.
            LoadVersionFile(mVerFileName);            
        }
        /// <summary>
        /// Returns at once when a full load has already finished, which also skips every later step
        /// (version table, dependency data, shared resources); otherwise the file is looked up in
        /// the resource manager's asset-ID directory.
        /// </summary>
        private void LoadAssetIDFile(string name)
        {
            if (mLoadFinish)
            {
                return;
            }
            string LocalFilePath = FireResMgr.Sington().GetAssetsIDFilePath();
            LocalFilePath += name;
            WWWFileLoader.LoadWWWFile(LocalFilePath, LoadAssetIDFileCallback, true, null);
        }

        /// <summary>
        /// Columns in order: integer ID, bundle name, a comma-separated list of asset IDs, path,
        /// version string, size, cache flag and update state. The cache column is an integer in
        /// which any non-zero value means true, e.g. "2" gives true and "0" gives false.
        /// </summary>
        private void LoadVersionFileCallback(byte[] bytes)
        {
            FireTABFile tabFile = FireTABFile.StaticOpenFromBytes(bytes);
            for (int i = 0; i < tabFile.RowsNum; ++i)
            {
                List<FIELD> rowData = tabFile.GetFieldsByIndex(i);
                try
                {
                    int index = 0;
                    FireBundleInfo bundleInfo = new FireBundleInfo();
                    bundleInfo.SetID(Convert.ToInt32(rowData[index++].FieldValueStr));
                    bundleInfo.SetBundleName(rowData[index++].FieldValueStr);
                    string val = rowData[index++].FieldValueStr;
                    // Quotes and backslashes are stripped from both ends only, e.g. "\"12,34\""
                    // becomes "12,34"; the same characters inside the list are kept and make the
                    // ID conversion throw.
                    val = val.Trim(new char[] { '"', '\\' });
                    List<ulong> vIDList = new List<ulong>();
                    // An empty ID string makes the parser return without adding anything, so the
                    // bundle is stored with no asset IDs and nothing is registered for it.
                    ParserAssetIDList(val, ",", ref vIDList);
                    bundleInfo.SetAssetIDs(vIDList);
                    // Each resolved asset's file name is registered lower-cased under the bundle
                    // name; an ID missing from the asset table only logs a warning, and the rest
                    // of the row still loads.
                    for (int j = 0; j < vIDList.Count; ++j)
                    {
                        FireAssetInfo fai = null;
                        if (true == mAssetInfoDic.TryGetValue(vIDList[j], out fai))
                        {
                            string assetFileName = fai.mFileName.ToLower();
                            FireResMgr.Sington().RegisterBundleAssetsFile(bundleInfo.GetBundleName(), assetFileName);
                        }
                        else
                        {
                            FireLogger.LogWarning("the id of asset is not exist:" + vIDList[j].ToString());
                        }
                    }
                    bundleInfo.SetPath(rowData[index++].FieldValueStr);
                    bundleInfo.SetVersion(rowData[index++].FieldValueStr);
                    bundleInfo.SetSize(Convert.ToInt32(rowData[index++].FieldValueStr));
                    bundleInfo.SetCache(Convert.ToBoolean(Convert.ToInt32(rowData[index++].FieldValueStr)));
                    bundleInfo.SetUpdate(Convert.ToInt32(rowData[index++].FieldValueStr));
                    // A row that fails (short, unparsable, a bundle name repeated) adds nothing to
                    // either collection and is logged below, but the asset registrations made
                    // above remain.
                    mBundleInfoDic.Add(bundleInfo.GetBundleName(), bundleInfo);
                    string bundlePath = bundleInfo.GetPath() + bundleInfo.GetBundleName();
                    mAllBundleResPathList.Add(bundlePath);
                }
                catch (Exception ex1)
                {
                    Debug.LogError(ex1.ToString());
                }
            }
            // Dependency loading starts after all rows have been tried, failed ones included, so a
            // bad row never stops the chain.
            LoadDependencyData();
        }

        /// <summary>
        /// The UI dependency config is requested through GetDownNoFilePath, and its callback goes
        /// on to the next step whether or not data arrived.
        /// </summary>
        private void LoadDependencyData()
        {
            string path = FireResMgr.Sington().GetDownNoFilePath(@"res/UIPrefabs/UIData.config");
            WWWFileLoader.LoadWWWFile(path, LoadDependencyDataCallback, true, null);
        }

        private void LoadDependencyDataCallback(byte[] bytes)
        {
            // When no bytes come back the resource manager is still called, with an empty string,
            // so its dependency step runs in both cases.
            if (bytes != null)
            {
                MemoryStream memory = new MemoryStream(bytes);
                using (StreamReader reader = new StreamReader(memory))
                {
                    string dependencyData = reader.ReadToEnd();
                    FireResMgr.Sington().LoadAllDependencyBundleInfo(dependencyData);
                    reader.Close();
                    reader.Dispose();
                }
            }
            else
            {
                FireResMgr.Sington().LoadAllDependencyBundleInfo(string.Empty);
            }


            // The shared-resource list is requested only after the dependency data has been handed
            // over, which keeps these two steps in order.
            string shareResPath = FireResMgr.Sington().GetDownNoFilePath("pre_shareres.txt");
            WWWFileLoader.LoadWWWFile(shareResPath, LoadPreShareResCallBack, true, null);
        }


        /// <summary>
        /// Last step of the chain: missing shared-resource data is skipped, and the load is marked
        /// finished and the tables initialised either way.
        /// </summary>
        private void LoadPreShareResCallBack(byte[] bytes)
        {
            if (bytes != null)
            {
                MemoryStream memory = new MemoryStream(bytes);
                using (StreamReader reader = new StreamReader(memory))
                {
                    string preShareRes = reader.ReadToEnd();
                    FireResMgr.Sington().LoadPreShareAssetBundleInfo(preShareRes);
                    reader.Close();
                    reader.Dispose();
                }
            }
            // The flag is set before InitTables, so code run from InitTables already sees
            // LoadFinish as true.
            mLoadFinish = true;
            FireTableMgr.Sington().InitTables();
        }

        /// <summary>
        /// Clearing the path list here means it reflects only the rows of the version file about to
        /// be parsed.
        /// </summary>
        private void LoadVersionFile(string name)
        {
            mAllBundleResPathList.Clear();
            string LocalFilePath = FireResMgr.Sington().GetVerFilePath();
            LocalFilePath += name;
            WWWFileLoader.LoadWWWFile(LocalFilePath, LoadVersionFileCallback, true, null);
        }
        /// <summary>
        /// 抠id出来，idList
        /// </summary>
        /// <param name="strSrc"></param>
        /// <param name="strKey"></param>
        /// <param name="vRet"></param>
        /// <returns></returns>
        private bool ParserAssetIDList(string strSrc, string strKey, ref List<ulong> vRet)
        {
            // Splits on a one-character separator (char.Parse throws if strKey is longer) and
            // appends each part to vRet as a ulong. Example: "12,34" adds 12 and 34, and "7" adds
            // 7. In "12," the last part is empty, so its conversion throws to the caller. Null or
            // empty input returns false and adds nothing.
            if (null == strSrc || strSrc.Length < 1)
            {
                return false;
            }
            string[] temp = strSrc.Split(char.Parse(strKey));
            if (null == vRet)
            {
                vRet = new List<ulong>();
            }
            // With no separator present the split gives a single part equal to the input, so the
            // whole string is converted directly.
            if (temp.Length < 2)
            {
                vRet.Add(Convert.ToUInt64(strSrc));
                return true;
            }
            for (int i = 0; i < temp.Length; i++)
            {
                vRet.Add(Convert.ToUInt64(temp[i]));
            }
            return true;
        }

        /// <summary>
        /// 需要注意如果AssetID为0，就不加载。
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public string GetAssetByID(ulong id)
        {
            // Returns the file name only, without its path. An ID of 0 gives null. An unknown ID
            // falls back to the entry for the resource manager's questionMarkModelArtId, and null
            // comes back only when that entry is absent too.
            if (0 == id)
            {
                //如果id == 0的话，返回null，不加载
                return null;
            }
            else
            {
                FireAssetInfo fai = null;
                if (true == mAssetInfoDic.TryGetValue(id, out fai))
                {
                    if (null != fai)
                    {
                        return fai.mFileName;
                    }
                }
                else
                {
                    if (true == mAssetInfoDic.TryGetValue((ulong)FireResMgr.Sington().questionMarkModelArtId, out fai))
                    {
                        if (null != fai)
                        {
                            return fai.mFileName;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Scans every asset and compares upper-cased names, so "Ship.prefab" matches
        /// "SHIP.PREFAB"; if names repeat, the first one in dictionary enumeration order wins. A
        /// null or unmatched name gives 0, the same ID that GetAssetByID answers with null.
        /// </summary>
        public ulong GetIDByName(string name)
        {
            ulong id = 0;
            if (null == name)
            {
                return id;
            }
            string node = name.ToUpper();
            if (node != null)
            {
                foreach (KeyValuePair<ulong, FireAssetInfo> kv in mAssetInfoDic)
                {
                    string key = kv.Value.mFileName.ToUpper();
                    if (node == key)
                    {
                        id = kv.Key;
                        break;
                    }
                }
            }

            return id;
        }

        /// <summary>
        /// Joins path and name with no separator added, so the stored path must end with its own
        /// separator, e.g. "res/ui/" and "a.prefab" give "res/ui/a.prefab"; unlike GetAssetByID
        /// there is no fallback ID, and unknown IDs give null.
        /// </summary>
        public string GetAssetFullNameByID(ulong id)
        {
            FireAssetInfo fai = null;
            if (true == mAssetInfoDic.TryGetValue(id, out fai ))
            {
                if (null != fai)
                {
                    return string.Format("{0}{1}", fai.mFilePath, fai.mFileName);
                }
            }
            return null;
        }

        /// <summary>
        /// Returns false for unknown bundles as well as for bundles whose cache column was 0.
        /// </summary>
        public bool GetLoadFromCache(string bundleName)
        {
            FireBundleInfo fbi = null;
            if (true == mBundleInfoDic.TryGetValue(bundleName, out fbi))
            {
                if (null != fbi)
                {
                    return fbi.GetCache();
                }
            }
            return false;
        }
        /// <summary>
        /// 从version文件中获取，bundle的路径，这里面的路径分为update的和非update的。
        /// 需要注意的是：还需要路径的话，要去资源管理器里面获取一下update前缀
        /// </summary>
        /// <param name="bundleName"></param>
        /// <returns></returns>
        public string GetRelativelyPath(string bundleName)
        {
            // Bundles that the resource manager reports as new-version get "res/" without the
            // version table being checked. Other bundles get their table path, or an empty string
            // when unknown. The update state is not applied here.
            if (FireResMgr.Sington().IsNewVersionAssetBundle(bundleName))
            {
                return "res/";
            }
            FireBundleInfo fbi = null;
            if (true == mBundleInfoDic.TryGetValue(bundleName, out fbi))
            {
                if (null != fbi)
                {
                    return fbi.GetPath();
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Unknown bundles give 0, the same value as a bundle whose update column is 0.
        /// </summary>
        public int GetBundleUpdateState(string bundleName)
        {
            FireBundleInfo fbi = null;
            if (true == mBundleInfoDic.TryGetValue(bundleName, out fbi))
            {
                if (null != fbi)
                {
                    return fbi.GetUpdate();
                }
            }
            return 0;
        }

        /// <summary>
        /// 从version文件中获取，bundle的路径，这里面的路径分为update的和非update的。
        /// </summary>
        /// <param name="path"></param>
        /// <param name="bundleName"></param>
        /// <returns></returns>
        public string GetRelativelyPath(string path, string bundleName)
        {
            // For a known bundle the prefix is the given path when its update state is 0, and the
            // resource manager's SyncResRlativePath otherwise; the table path is appended to that
            // prefix. Example: path "base/" and table path "ui/" give "base/ui/" with update 0, or
            // SyncResRlativePath + "ui/" with update 1. New-version bundles get path + "res/", and
            // unknown ones get an empty string.
            string result = path;
            //增加dependency版本的资源路径获取
            if (FireResMgr.Sington().IsNewVersionAssetBundle(bundleName))
            {
                return result + "res/";
            }
            FireBundleInfo fbi = null;
            if (true == mBundleInfoDic.TryGetValue(bundleName, out fbi))
            {
                if (null != fbi)
                {
                    if (fbi.GetUpdate() != 0)
                    {
                        result = FireResMgr.Sington().SyncResRlativePath;
                    }
                    return result + fbi.GetPath();
                }
            }
            return string.Empty;
        }
        /// <summary>
        /// 从txt格式的配置文件读信息
        /// </summary>
        /// <param name="bytes"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string GetValue(byte[] bytes, string key)
        {
            // Reads key=value lines and matches the trimmed key without regard to case. Blank
            // lines, lines starting with "#" and lines without exactly one "=" are skipped. A
            // repeated key takes its last value because the loop never stops early. Example:
            // "version = 1.2.3\r\n" with key "VERSION" gives "1.2.3", while "url=a=b" is ignored.
            // Null bytes give an empty string.
            string val = key.ToUpper();
            string value = string.Empty;
            if (bytes != null)
            {
                MemoryStream memory = new MemoryStream(bytes);
                using (StreamReader reader = new StreamReader(memory))
                {
                    string txt = reader.ReadToEnd();
                    if (txt != null)
                    {
                        char[] vTrim = { ' ', '\n', '\t', '\r' };
                        string[] vLine = txt.Split('\n');
                        if (vLine != null)
                        {
                            foreach (string line in vLine)
                            {
                                if (line == null || line == string.Empty)
                                {
                                    continue;
                                }
                                string tmp_line = line.Trim(vTrim);
                                if (tmp_line.StartsWith("#") || tmp_line == string.Empty)
                                {
                                    continue;
                                }
                                string[] vInfo = tmp_line.Split('=');
                                if (vInfo.Length != 2)
                                {
                                    continue;
                                }
                                if (vInfo[0].Trim().ToUpper() == val)
                                {
                                    value = vInfo[1].Trim(vTrim);
                                }
                            }
                        }
                    }
                    reader.Close();
                    reader.Dispose();
                }
            }
            return value;
        }

        /// <summary>
        /// With null bytes it logs and returns, so the asset-ID load and every later step never
        /// start. The config is parsed before the socket policy is prefetched because the
        /// SERVER_PORT key sets the realServerPort that the prefetch reads.
        /// </summary>
        private void LoadConfigCallback(byte[] bytes)
        {
            if (null == bytes)
            {
                Log.Add("LoadConfigCallback parameter is null", null, true);
                return;
            }
            MemoryStream memory = new MemoryStream(bytes);
            using (StreamReader reader = new StreamReader(memory))
            {
                string txt = reader.ReadToEnd();
                ParseConfig(txt);
                reader.Close();
                reader.Dispose();
                if (Application.platform == RuntimePlatform.WindowsWebPlayer
                    || Application.platform == RuntimePlatform.OSXWebPlayer
                    || Application.platform == RuntimePlatform.WindowsEditor
                    || Application.platform == RuntimePlatform.OSXEditor)
                {
                    // The socket policy is prefetched only on the web-player and editor platforms
                    // listed above.
                    Security.PrefetchSocketPolicy(FireSysConf.realServerIP, FireSysConf.realServerPort);
                }
                // Continues the chain only after ParseConfig has returned, so every config value
                // is in FireSysConf before any table is read.
                LoadAssetIDFile(mAssetsIDFileName);
            }
        }

        private void LoadConfig()
        {
            // The config file is looked up with GetConfigFilePath(true), while the version text
            // files in Init use GetConfigFilePath(false).
            string path = FireResMgr.Sington().GetConfigFilePath(true);
            path += "config.bytes";

            WWWFileLoader.LoadWWWFile(path, LoadConfigCallback, true, null);
        }

        /// <summary>
        /// Handler for a WWW result. It accepts only the name "config.bytes", parses data.text and
        /// prefetches the socket policy on the same platforms, logging any exception. Unlike
        /// LoadConfigCallback, it does not go on to the asset-ID load.
        /// </summary>
        private void OnLoadConfig(string name, WWW data)
        {
            if (name != "config.bytes")
            {
                FireLogger.LogError("invalid config file loaded: " + name);
                return;
            }
            try
            {
                if (data == null || data.bytes == null)
                {
                    Debug.LogError("load sys conf failed");
                    return;
                }
                ParseConfig(data.text);
                if (Application.platform == RuntimePlatform.WindowsWebPlayer
                    || Application.platform == RuntimePlatform.OSXWebPlayer
                    || Application.platform == RuntimePlatform.WindowsEditor
                    || Application.platform == RuntimePlatform.OSXEditor)
                {
                    Security.PrefetchSocketPolicy(FireSysConf.realServerIP, FireSysConf.realServerPort);
                }
            }
            catch (Exception ex)
            {
                Debug.LogError(ex.ToString());
            }
        }

        /// <summary>
        /// Uses the same line rules as GetValue, but each recognised key writes one FireSysConf
        /// field, and keys it does not know are ignored. The parse calls have no guard, so a
        /// malformed number, boolean or vector throws, and the lines after it are not applied.
        /// </summary>
        private void ParseConfig(string txt)
        {
            char[] vTrim = { ' ', '\n', '\t', '\r' };
            string[] vLine = txt.Split('\n');
            foreach (string line in vLine)
            {
                if (line == null || line == string.Empty)
                {
                    continue;
                }
                string tmp_line = line.Trim(vTrim);
                if (tmp_line.StartsWith("#") || tmp_line == string.Empty)
                {
                    continue;
                }
                string[] vInfo = tmp_line.Split('=');
                if (vInfo.Length != 2)
                {
                    continue;
                }
                if (vInfo[0].Trim().ToUpper() == "SERVER_IP")
                {
                    FireSysConf.serverIP = vInfo[1].Trim(vTrim);
                }
                else if (vInfo[0].Trim().ToUpper() == "DEV_SERVER_IP")
                {
                    FireSysConf.devServerIp = vInfo[1].Trim(vTrim);
                }
                else if (vInfo[0].Trim().ToUpper() == "QA_SERVER_IP")
                {
                    FireSysConf.qaServerIp = vInfo[1].Trim(vTrim);
                }
				else if (vInfo[0].Trim ().ToUpper () == "SERVER_PORT") 
				{
					// The port is also copied into realServerPort, which is the value the
					// socket-policy prefetch reads.
					FireSysConf.serverPort = System.Int32.Parse (vInfo [1].Trim (vTrim));
					FireSysConf.realServerPort = FireSysConf.serverPort;
				}
                else if (vInfo[0].Trim().ToUpper() == "RES_UPDATE_SERVER")
                {
                    FireSysConf.resUpdateServer = vInfo[1].Trim(vTrim);
                }
                else if (vInfo[0].Trim().ToUpper() == "SANDBOX_PORT")
                {
                    FireSysConf.sandBoxPort = System.Int32.Parse(vInfo[1].Trim(vTrim));
                }
                else if (vInfo[0].Trim().ToUpper() == "AWS_SERVER_IP")
                {
                    FireSysConf.awsServerIp = vInfo[1].Trim(vTrim);
                }
                else if (vInfo[0].Trim().ToUpper() == "AWS_SERVER_PORT")
                {
                    FireSysConf.awsServerPort = System.Int32.Parse(vInfo[1].Trim(vTrim));
                }
                else if (vInfo[0].Trim().ToUpper() == "AWS_RES_UPDATE_SERVER")
                {
                    FireSysConf.awsResUpdateServer = vInfo[1].Trim(vTrim);
                }
                else if (vInfo[0].Trim().ToUpper() == "LOG_TO_FILE")
                {
                    // On web players, logging to file is forced off and the configured value is
                    // not parsed at all.
                    if (Application.platform == RuntimePlatform.WindowsWebPlayer || Application.platform == RuntimePlatform.OSXWebPlayer)
                    {
                        FireSysConf.logToFile = false;
                    }
                    else
                    {
                        // Boolean.Parse accepts only "true" or "false" in any letter case, so a
                        // value such as "1" throws here.
                        FireSysConf.logToFile = System.Boolean.Parse(vInfo[1].Trim(vTrim));
                    }
                }
                else if (vInfo[0].Trim().ToUpper() == "DEBUG")
                {
                    FireSysConf.isDebug = System.Boolean.Parse(vInfo[1].Trim(vTrim));
                }
                else if (vInfo[0].Trim().ToUpper() == "SHOW_SYS_INFO")
                {
                    FireSysConf.showSysInfo = System.Boolean.Parse(vInfo[1].Trim(vTrim));
                }
                else if (vInfo[0].Trim().ToUpper() == "RES_SYNC_URL")//增量更新，URL地址
                {
                    FireSysConf.RES_SYNC_URL = vInfo[1].Trim(vTrim);
                }
                else if (vInfo[0].Trim().ToUpper() == "CAMERA_FOV")
                {
                    FireSysConf.CAMERA_FOV = float.Parse(vInfo[1].Trim(vTrim));
                }
                else if (vInfo[0].Trim().ToUpper() == "CAMERA_FAR")
                {
                    FireSysConf.CAMERA_FAR = float.Parse(vInfo[1].Trim(vTrim));
                }
                else if (vInfo[0].Trim().ToUpper() == "CAMERA_NEAR")
                {
                    FireSysConf.CAMERA_NEAR = float.Parse(vInfo[1].Trim(vTrim));
                }
                else if (vInfo[0].Trim().ToUpper() == "CAMERA_DISTANCE")
                {
                    FireSysConf.CAMERA_DISTANCE = float.Parse(vInfo[1].Trim(vTrim));
                }
                else if (vInfo[0].Trim().ToUpper() == "CAMERA_HEIGHT")
                {
                    FireSysConf.CAMERA_HEIGHT = float.Parse(vInfo[1].Trim(vTrim));
                }
                else if (vInfo[0].Trim().ToUpper() == "CAMERA_FOCUSHEIGHT")
                {
                    FireSysConf.CAMERA_FOCUSHEIGHT = float.Parse(vInfo[1].Trim(vTrim));
                }
                else if (vInfo[0].Trim().ToUpper() == "CAMERA_FOLLOW_SMOOTH_TIME")
                {
                    FireSysConf.CAMERA_FOLLOW_SMOOTH_TIME = float.Parse(vInfo[1].Trim(vTrim));
                }
                else if (vInfo[0].Trim().ToUpper() == "DEFAULT_CREATURE_POSITION_Z")
                {
                    FireSysConf.DEFAULT_CREATURE_POSITION_Z = float.Parse(vInfo[1].Trim(vTrim));
                }
                else if (vInfo[0].Trim().ToUpper() == "CAMERA_ROTATION_X")
                {
                    FireSysConf.CAMERA_ROTATION_X = float.Parse(vInfo[1].Trim(vTrim));
                }
                else if (vInfo[0].Trim().ToUpper() == "SHIP_FOLLOW_SMOOTH_TIME")
                {
                    FireSysConf.SHIP_FOLLOW_SMOOTH_TIME = float.Parse(vInfo[1].Trim(vTrim));
                }
                else if (vInfo[0].Trim().ToUpper() == "FLEET_SPEED_DEFAULT")
                {
                    FireSysConf.FLEET_SPEED_DEFAULT = float.Parse(vInfo[1].Trim(vTrim));
                }
                else if (vInfo[0].Trim().ToUpper() == "CAMERA_PVE_INTRO_MOVE_SPEED")
                {
                    FireSysConf.CAMERA_PVE_INTRO_MOVE_SPEED = float.Parse(vInfo[1].Trim(vTrim));
                }
                else if (vInfo[0].Trim().ToUpper() == "CAMERA_PVE_INTRO_PAN_DELAY")
                {
                    FireSysConf.CAMERA_PVE_INTRO_PAN_DELAY = float.Parse(vInfo[1].Trim(vTrim));
                }
                else if (vInfo[0].Trim().ToUpper() == "CAMERA_PVE_INTRO_ZOOM_DELAY")
                {
                    FireSysConf.CAMERA_PVE_INTRO_ZOOM_DELAY = float.Parse(vInfo[1].Trim(vTrim));
                }
                else if (vInfo[0].Trim().ToUpper() == "CAMERA_PVE_INTRO_START_DELAY")
                {
                    FireSysConf.CAMERA_PVE_INTRO_START_DELAY = float.Parse(vInfo[1].Trim(vTrim));
                }
                else if (vInfo[0].Trim().ToUpper() == "CAMERA_PVE_INTRO_SKIP_RATIO")
                {
                    FireSysConf.CAMERA_PVE_INTRO_SKIP_RATIO = float.Parse(vInfo[1].Trim(vTrim));
                }
                else if (vInfo[0].Trim().ToUpper() == "INITIAL_SHIP_CLASS")
                {
                    // Read with int.Parse, so a decimal value such as "2.0" throws;
                    // TIMER_FLASH_LIMIT, IN_BATTLE_FLAG_NUMBER and PVP_SELECT_AP_FOLLOW_Y follow
                    // the same rule.
                    FireSysConf.INITIAL_CLASS = int.Parse(vInfo[1].Trim(vTrim));
                }
                else if (vInfo[0].Trim().ToUpper() == "UGC_CAMERA_POS")
                {
                    // Vector values are comma-separated, e.g. "0, 10.5, -20" gives (0, 10.5, -20);
                    // fewer than three parts throw an index error, and extra parts are ignored.
                    string valuein = vInfo[1].Trim(vTrim);
                    string[] values = valuein.Split(',');
                    float x = float.Parse(values[0].Trim(vTrim));
                    float y = float.Parse(values[1].Trim(vTrim));
                    float z = float.Parse(values[2].Trim(vTrim));
                    FireSysConf.UGC_CAMERA_POS = new Vector3(x, y, z);
                }
                else if (vInfo[0].Trim().ToUpper() == "UGC_CAMERA_ANGLES")
                {
                    string valuein = vInfo[1].Trim(vTrim);
                    string[] values = valuein.Split(',');
                    float x = float.Parse(values[0].Trim(vTrim));
                    float y = float.Parse(values[1].Trim(vTrim));
                    float z = float.Parse(values[2].Trim(vTrim));
                    FireSysConf.UGC_CAMERA_ANGLES = new Vector3(x, y, z);
                }
                else if (vInfo[0].Trim().ToUpper() == "HARBOR_CAMERA_MIN_LIMIT")
                {
                    // Two comma-separated parts become a Vector2, e.g. "-50,-30" gives (-50, -30);
                    // a single part throws.
                    string valuein = vInfo[1].Trim(vTrim);
                    string[] values = valuein.Split(',');
                    float x = float.Parse(values[0].Trim(vTrim));
                    float y = float.Parse(values[1].Trim(vTrim));
                    FireSysConf.HARBOR_CAMERA_MIN_LIMIT = new Vector2(x, y);
                }
                else if (vInfo[0].Trim().ToUpper() == "HARBOR_CAMERA_MAX_LIMIT")
                {
                    string valuein = vInfo[1].Trim(vTrim);
                    string[] values = valuein.Split(',');
                    float x = float.Parse(values[0].Trim(vTrim));
                    float y = float.Parse(values[1].Trim(vTrim));
                    FireSysConf.HARBOR_CAMERA_MAX_LIMIT = new Vector2(x, y);
                }
                else if (vInfo[0].Trim().ToUpper() == "HARBOR_CAMERA_MIN_HEIGHT")
                {
                    FireSysConf.HARBOR_CAMERA_MIN_HEIGHT = float.Parse(vInfo[1].Trim(vTrim));
                }
                else if (vInfo[0].Trim().ToUpper() == "HARBOR_CAMERA_MAX_HEIGHT")
                {
                    FireSysConf.HARBOR_CAMERA_MAX_HEIGHT = float.Parse(vInfo[1].Trim(vTrim));
                }
                else if (vInfo[0].Trim().ToUpper() == "PVP_CAMERA_MIN_LIMIT")
                {
                    string valuein = vInfo[1].Trim(vTrim);
                    string[] values = valuein.Split(',');
                    float x = float.Parse(values[0].Trim(vTrim));
                    float y = float.Parse(values[1].Trim(vTrim));
                    FireSysConf.PVP_CAMERA_MIN_LIMIT = new Vector2(x, y);
                }
                else if (vInfo[0].Trim().ToUpper() == "PVP_CAMERA_MAX_LIMIT")
                {
                    string valuein = vInfo[1].Trim(vTrim);
                    string[] values = valuein.Split(',');
                    float x = float.Parse(values[0].Trim(vTrim));
                    float y = float.Parse(values[1].Trim(vTrim));
                    FireSysConf.PVP_CAMERA_MAX_LIMIT = new Vector2(x, y);
                }
                else if (vInfo[0].Trim().ToUpper() == "PVP_CAMERA_MIN_HEIGHT")
                {
                    FireSysConf.PVP_CAMERA_MIN_HEIGHT = float.Parse(vInfo[1].Trim(vTrim));
                }
                else if (vInfo[0].Trim().ToUpper() == "PVP_CAMERA_MAX_HEIGHT")
                {
                    FireSysConf.PVP_CAMERA_MAX_HEIGHT = float.Parse(vInfo[1].Trim(vTrim));
                }
                else if (vInfo[0].Trim().ToUpper() == "FOOTPRINT_VALID_COLOR")
                {
                    // Colours are four 0-255 components, each divided by 255 and capped at 1, e.g.
                    // "255,128,0,510" gives (1, about 0.502, 0, 1); fewer than four parts throw.
                    string valuein = vInfo[1].Trim(vTrim);
                    string[] values = valuein.Split(',');
                    float R = float.Parse(values[0].Trim(vTrim));
                    R = R / 255.0f;
                    if (R > 1)
                    {
                        R = 1;
                    }
                    float G = float.Parse(values[1].Trim(vTrim));
                    G = G / 255.0f;
                    if (G > 1)
                    {
                        G = 1;
                    };
                    float B = float.Parse(values[2].Trim(vTrim));
                    B = B / 255.0f;
                    if (B > 1)
                    {
                        B = 1;
                    }
                    float A = float.Parse(values[3].Trim(vTrim));
                    A = A / 255.0f;
                    if (A > 1)
                    {
                        A = 1;
                    }
                    FireSysConf.FOOTPRINT_VALID_COLOR = new Color(R, G, B, A);
                }
                else if (vInfo[0].Trim().ToUpper() == "FOOTPRINT_BAD_COLOR")
                {
                    string valuein = vInfo[1].Trim(vTrim);
                    string[] values = valuein.Split(',');
                    float R = float.Parse(values[0].Trim(vTrim));
                    R = R / 255.0f;
                    if (R > 1)
                    {
                        R = 1;
                    }
                    float G = float.Parse(values[1].Trim(vTrim));
                    G = G / 255.0f;
                    if (G > 1)
                    {
                        G = 1;
                    };
                    float B = float.Parse(values[2].Trim(vTrim));
                    B = B / 255.0f;
                    if (B > 1)
                    {
                        B = 1;
                    }
                    float A = float.Parse(values[3].Trim(vTrim));
                    A = A / 255.0f;
                    if (A > 1)
                    {
                        A = 1;
                    }
                    FireSysConf.FOOTPRINT_BAD_COLOR = new Color(R, G, B, A);
                }
                else if (vInfo[0].Trim().ToUpper() == "FOOTPRINT_HELPER_COLOR")
                {
                    string valuein = vInfo[1].Trim(vTrim);
                    string[] values = valuein.Split(',');
                    float R = float.Parse(values[0].Trim(vTrim));
                    R = R / 255.0f;
                    if (R > 1)
                    {
                        R = 1;
                    }
                    float G = float.Parse(values[1].Trim(vTrim));
                    G = G / 255.0f;
                    if (G > 1)
                    {
                        G = 1;
                    };
                    float B = float.Parse(values[2].Trim(vTrim));
                    B = B / 255.0f;
                    if (B > 1)
                    {
                        B = 1;
                    }
                    float A = float.Parse(values[3].Trim(vTrim));
                    A = A / 255.0f;
                    if (A > 1)
                    {
                        A = 1;
                    }
                    FireSysConf.FOOTPRINT_HELPER_COLOR = new Color(R, G, B, A);
                }
                else if (vInfo[0].Trim().ToUpper() == "UGC_GRID_LINE_COLOR")
                {
                    string valuein = vInfo[1].Trim(vTrim);
                    string[] values = valuein.Split(',');
                    float R = float.Parse(values[0].Trim(vTrim));
                    R = R / 255.0f;
                    if (R > 1)
                    {
                        R = 1;
                    }
                    float G = float.Parse(values[1].Trim(vTrim));
                    G = G / 255.0f;
                    if (G > 1)
                    {
                        G = 1;
                    };
                    float B = float.Parse(values[2].Trim(vTrim));
                    B = B / 255.0f;
                    if (B > 1)
                    {
                        B = 1;
                    }
                    float A = float.Parse(values[3].Trim(vTrim));
                    A = A / 255.0f;
                    if (A > 1)
                    {
                        A = 1;
                    }
                    FireSysConf.UGC_GRID_LINE_COLOR = new Color(R, G, B, A);
                }
                else if (vInfo[0].Trim().ToUpper() == "MOVE_INVU_FLATH_TIME")
                {
                    FireSysConf.MOVE_INVU_FLATH_TIME = float.Parse(vInfo[1].Trim(vTrim));
                }
                else if (vInfo[0].Trim().ToUpper() == "ANDROID_GOOGLE_APK_PATH")
                {
                    // Stored as the trimmed text with no further checks, as is the icon path
                    // below.
                    FireSysConf.ANDROID_GOOGLE_APK_PATH = vInfo[1].Trim(vTrim);
                }
                else if (vInfo[0].Trim().ToUpper() == "FACEBOOK_POSTMESSAGE_ICON_PATH")
                {
                    FireSysConf.FACEBOOKPOSTICON = vInfo[1].Trim(vTrim);
                }
                else if (vInfo[0].Trim().ToUpper() == "MOVE_INVU_FLATH_MAX_TIME")
                {
                    FireSysConf.MOVE_INVU_FLATH_MAX_TIME = float.Parse(vInfo[1].Trim(vTrim));
                }
                else if (vInfo[0].Trim().ToUpper() == "NOTIFICATION_MOVE_TIME")
                {
                    FireSysConf.NOTI_MOVETIME = float.Parse(vInfo[1].Trim(vTrim));
                }
                else if (vInfo[0].Trim().ToUpper() == "NOTIFICATION_FADE_TIME")
                {
                    FireSysConf.NOTI_FADEOUT_TIME = float.Parse(vInfo[1].Trim(vTrim));
                }
                else if (vInfo[0].Trim().ToUpper() == "TIMER_FLASH_LIMIT")
                {
                    FireSysConf.TIMER_FLASH_LIMIT = int.Parse(vInfo[1].Trim(vTrim));
                }
                else if (vInfo[0].Trim().ToUpper() == "IN_BATTLE_FLAG_REFRESH_TIME")
                {
                    FireSysConf.IN_BATTLE_FLAG_REFRESH_TIME = float.Parse(vInfo[1].Trim(vTrim));
                }
                else if (vInfo[0].Trim().ToUpper() == "IN_BATTLE_FLAG_NUMBER")
                {
                    FireSysConf.IN_BATTLE_FLAG_NUMBER = int.Parse(vInfo[1].Trim(vTrim));
                }
                else if (vInfo[0].Trim().ToUpper() == "PVP_SELECT_AP_FOLLOW_X")
                {
                    FireSysConf.PVP_SELECT_AP_FOLLOW_X = float.Parse(vInfo[1].Trim(vTrim));
                }
                else if (vInfo[0].Trim().ToUpper() == "PVP_SELECT_AP_FOLLOW_Y")
                {
                    FireSysConf.PVP_SELECT_AP_FOLLOW_Y = int.Parse(vInfo[1].Trim(vTrim));
                }
                else if (vInfo[0].Trim().ToUpper() == "MONSTER_HAVE_COLLIDE_FLEET_DAMAGE")
                {
                    FireSysConf.monsterHaveCollideFleetDamage = bool.Parse(vInfo[1].Trim(vTrim));
                }
                else if (vInfo[0].Trim().ToUpper() == "MONSTER_FLASH_AFTER_COLLIDE")
                {
                    FireSysConf.monsterFlashAfterCollide = bool.Parse(vInfo[1].Trim(vTrim));
                }
                else if (vInfo[0].Trim().ToUpper() == "MONSTER_COLLIDE_FLEET_DAMAGE_RATIO")
                {
                    FireSysConf.monsterCollideFleetDamageRatio = float.Parse(vInfo[1].Trim(vTrim));
                }

                else if (vInfo[0].Trim().ToUpper() == "LANGUAGE")
                {
                    // The trimmed text is stored as given.
                    FireSysConf.LANGUAGE = vInfo[1].Trim(vTrim);
                }
            }
        }

        /// <summary>
        /// Parses an integer, clamps it to 0..255 and scales it into 0..1: "300" gives 1.0, "-5"
        /// gives 0.0 and "51" gives 0.2. Null gives 0, and a non-integer such as "12.5" throws.
        /// </summary>
        private float GetColorValue(string str)
        {
            if (str == null)
            {
                return 0.0f;
            }
            int val = int.Parse(str);
            if (val < 0)
            {
                val = 0;
            }
            else if (val > 255)
            {
                val = 255;
            }
            return (float)val / 255.0f;
        }
        #endregion
    }
}
