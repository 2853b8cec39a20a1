/*
 * Keeps the game's downloadable files in step with a server by comparing index files. Init loads
 * the local assetindex.html, then any temp.html left by a sync that did not finish, then fetches
 * the server index, each step continuing from the previous load's callback.
 * ComparisonLocalAndServerIndexFile deletes files the server no longer lists, queues missing or
 * changed files tagged for immediate download, and hands the queue to one or two
 * DownLoadBundleTask objects whose callbacks report progress back here. Files recorded in
 * temp.html count as already done in the reported file counts and megabytes. When the tasks
 * finish, the local map is written back as assetindex.html, the finish callback runs, state is
 * reset and the hosting GameObject is destroyed.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.IO;
using PririVia;

namespace FireEngine
{
    public class FileSyncMgr : MonoBehaviour
    {
        // 文件同步的回调函数
        FileSyncFileNumberCallBack mEndDownloadCurrentInfoCall;
        /// <summary>
        /// Invoked when syncing ends: after all queued files are done, when nothing needs updating,
        /// or when the server index load returns null while a network is reachable.
        /// </summary>
        FileSyncFinishCallBack mEndDownloadFinishInfoCall;
        // 网络出错的回调函数
        NetWorkProduceErrorCallBack mEndNetWorkProduceErrorCall;
        // 加载远程服务器资源，当前加载编号
        private int mCurrentUpdateIndex;
        // 下载远程总的的资源
        private int mTotalUpdateNum;

        /// <summary>
        /// Megabytes already downloaded. The value starts at the size of the files listed in
        /// temp.html and grows as each file completes. mDownLoadTotalRes is that starting amount
        /// plus the size of the queued files, so their ratio is the progress fraction.
        /// </summary>
        private float mDownLoadRes = 0.0f;
        private float mDownLoadTotalRes = 0.0f;

        // bundle下载任务列表
        List<DownLoadBundleTask> mDownAssetTaskList = new List<DownLoadBundleTask>();
        // 本地文件列表
        Dictionary<string, FileSyncInfo> mDicLocalInfo = new Dictionary<string, FileSyncInfo>();
        // 远程加载的资源列表
        Dictionary<string, FileSyncInfo> mDicRemoteInfo = new Dictionary<string, FileSyncInfo>();
        // 下载时的临时列表
        Dictionary<string, FileSyncInfo> mDicTempInfoList = new Dictionary<string, FileSyncInfo>();
        // 需要更新的列表
        private List<FileSyncInfo> mUpdateList = new List<FileSyncInfo>();
        // 需要被删除的资源列表
        private List<FileSyncInfo> mDeleteList = new List<FileSyncInfo>();

        /// <summary>
        /// Returns the FileSyncMgr on the GameObject named FileSyncObjMgr, creating the object or
        /// the component when missing. Release destroys that object, so a call after a finished
        /// sync builds a fresh one.
        /// </summary>
        public static FileSyncMgr getFileSync()
        {
            // The object is looked up by name, so any object already named FileSyncObjMgr in the
            // scene is reused.
            GameObject go = GameObject.Find("FileSyncObjMgr");
            if (go == null)
            {
                go = new GameObject("FileSyncObjMgr");
            }
            FileSyncMgr comFileSync = go.GetComponent<FileSyncMgr>();
            if (comFileSync == null)
            {
                comFileSync = go.AddComponent<FileSyncMgr>();
            }
            if (comFileSync != null)
            {                
                return comFileSync;
            }
            return null;
        }

        // 初始化函数
        private void Initialization()
        {
            // Clears every map, list, counter and megabyte total. It runs at the start of Init and
            // again after a sync ends, so StopFileDownloadInfo must run before it because that
            // method reads mTotalUpdateNum and mDicLocalInfo. Tasks are only dropped from the list
            // here, not destroyed.
            mDicLocalInfo.Clear();
            mDicRemoteInfo.Clear();
            mDicTempInfoList.Clear();
            mUpdateList.Clear();
            mDeleteList.Clear();

            mCurrentUpdateIndex = 0;
            mTotalUpdateNum = 0;

            mDownAssetTaskList.Clear();

            mDownLoadRes = 0.0f;
            mDownLoadTotalRes = 0.0f;
        }

        /// <summary>
        /// Retry entry point matching the tags this class passes to the network error callback.
        /// NETWORKTAG_RES restarts only the tasks whose status is DOWNERROR and leaves the others
        /// alone. NETWORKTAG_INDEX restarts the index fetch, including the mobile-data and
        /// no-network prompts.
        /// </summary>
        public void TryDownResBackbyResTagCall(NETWORKERRORDOENTYPE errorTag)
        {
            if (errorTag == NETWORKERRORDOENTYPE.NETWORKTAG_RES)
            {
                for (int i = 0; i < mDownAssetTaskList.Count; i++)
                {
                    if (mDownAssetTaskList[i] != null)
                        if (mDownAssetTaskList[i].DownStatus == DOWNSTATUS.DOWNERROR)
                        {
                            mDownAssetTaskList[i].DownLoadFileFromServer();
                        }
                }
            }
            else if (errorTag == NETWORKERRORDOENTYPE.NETWORKTAG_INDEX)
            {
                DownLoadRemoteIndexbyNetWork();
            }
        }

        // 当前下载单个Asset资源
        private void DownCurrentSingleAssetCallBack(string fileSize)
        {
            // Called by a task when one file finishes. The count of temp.html entries is added to
            // both the index and the total so files fetched by an earlier run show as done. With 3
            // temp entries, 10 queued files and the fourth one finishing, the callback gets 7 of
            // 13.
            mCurrentUpdateIndex++;
            int insertNum = mDicTempInfoList.Count;

            int fileSizes = 0;
            // fileSize is a byte count in text. Unparsable text leaves 0, which
            // GetResMunitPassBytes turns into 0 MB, so the file adds to the count but not to the
            // megabytes.
            int.TryParse(fileSize, out fileSizes);
            mDownLoadRes += GetResMunitPassBytes(fileSizes);

            float percentRes = 0f;
            // Guards the division when every size was zero or unparsable; progress is then
            // reported as 0.
            if (mDownLoadTotalRes > float.Epsilon)
            {
                percentRes = mDownLoadRes / mDownLoadTotalRes;
            }

            mEndDownloadCurrentInfoCall(mCurrentUpdateIndex + insertNum, mTotalUpdateNum + insertNum, percentRes);
        }


        // 下载完成所有的Asset资源
        private void DownAllAssetCallBack()
        {
            // Called when a task reports it has finished its list. Tasks with LoadOver set are
            // destroyed and removed in place. The index advances only when nothing is removed,
            // because RemoveAt shifts the next task into slot i.
            int i = 0;
            while (i < mDownAssetTaskList.Count)
            {
                if (mDownAssetTaskList[i].LoadOver)
                {
                    mDownAssetTaskList[i].Destroy();
                    mDownAssetTaskList.RemoveAt(i);
                }
                else
                {
                    i++;
                }
            }

            // Only the last task to finish ends the sync; with two tasks, the first one to finish
            // just removes itself. The order matters: StopFileDownloadInfo writes assetindex.html
            // from state that Initialization clears, and Release destroys this object last.
            if(mDownAssetTaskList.Count == 0)
            {
                StopFileDownloadInfo();
                mEndDownloadFinishInfoCall();
                Initialization();
                Release();
            }
        }

        // 当前下载的进度
        private void DownCurrentProcessCallBack(string strprocess)
        {
            // Reports in-flight progress of the current file. The text is parsed as a byte count
            // (unparsable gives 0), truncated to int and converted to megabytes. It is added to
            // mDownLoadRes only for this report and not stored, so the stored amount still grows
            // only when a file completes. Example: 1 MB done, 4 MB total and 524288 bytes in
            // flight give (1 + 0.5) / 4 = 0.375.
            float percent = 0f;
            float.TryParse(strprocess, out percent);

            if (mEndDownloadCurrentInfoCall != null)
            {
                int insertNum = mDicTempInfoList.Count;
                int temp = insertNum;

                percent = GetResMunitPassBytes((int)percent);
                float percentRes = 0f;
                if(mDownLoadTotalRes > float.Epsilon)
                {
                    percentRes = (mDownLoadRes + percent) / mDownLoadTotalRes;
                }

                mEndDownloadCurrentInfoCall(mCurrentUpdateIndex + insertNum, mTotalUpdateNum + temp, percentRes);
            }
        }

        /// <summary>
        /// Counts tasks in DOWNERROR and opens the retry dialog only when that count differs from
        /// the number of tasks, so no dialog opens for an empty list or when every task is in
        /// error. Choosing the confirm label leads through LoadRemoteBundleAssetFaileCallBack to
        /// the NETWORKTAG_RES retry.
        /// </summary>
        private void DownAssetErrorCallBack()
        {
            int errorNum = 0;
            int totalNum = mDownAssetTaskList.Count;
            for (int i = 0; i < totalNum; i++)
            {
                if (mDownAssetTaskList[i] != null)
                    if (mDownAssetTaskList[i].DownStatus == DOWNSTATUS.DOWNERROR)
                    {
                        errorNum++;
                    }
            }

            if (errorNum != totalNum)
            {
                string messageString = StringManager.Sington().GetUIString("NETWORK_IS_NOT_CANUSE");
                string uTitle = StringManager.Sington().GetUIString("BEING_ATTACKED_LABEL1");
                string uCannelhtml = StringManager.Sington().GetUIString("NETWORK_IS_NOT_CANUSE_OK");
                UIMonetiaztionViewHandler.OpenRestorePearlDialog(uTitle, messageString, uCannelhtml,
                                new DataReturnStringCallback(LoadRemoteBundleAssetFaileCallBack), MoneyType.NONE);
            }
        }

        // -----------------------网络下载代码------------------------------
        public void Init(NetWorkProduceErrorCallBack networkerror, FileSyncFileNumberCallBack currentInfoCall, FileSyncFinishCallBack finishInfoCall)
        {
            // Entry point: stores the three callbacks, logging any that is null and storing it as
            // null, then resets state and starts the chain of asynchronous loads.
            if (networkerror != null)
                mEndNetWorkProduceErrorCall = networkerror;
            else
            {
                mEndNetWorkProduceErrorCall = null;
                Debug.LogError("网络消息返回为空!");
            }

            if (currentInfoCall != null)
                mEndDownloadCurrentInfoCall = currentInfoCall;
            else
            {
                mEndDownloadCurrentInfoCall = null;
                Debug.LogError("每次加载完成一个文件的事件为空!");
            }

            if (finishInfoCall != null)
                mEndDownloadFinishInfoCall = finishInfoCall;
            else
            {
                mEndDownloadFinishInfoCall = null;
                Debug.LogError("加载完成所有文件的事件为空!");
            }

            // Resets before loading so state from an earlier sync on the same component is not
            // carried over.
            Initialization();

            // 加载本地index.html
            string localpath = FireResMgr.Sington().GetWriteBaseFilePath();
            string indexfilepath = string.Format("{0}assetindex.html", localpath);

            if (File.Exists(indexfilepath))
            {
                if (Application.platform == RuntimePlatform.Android)
                    indexfilepath = "file:///" + indexfilepath;
                WWWFileLoader.LoadWWWFile(indexfilepath, new System.Action<byte[]>(LoadLocalIndexFileCallBack), true);
            }
            else
            {
                localpath = FireResMgr.Sington().GetBaseFilePath();
                localpath = string.Format("{0}assetindex.html", localpath);
                WWWFileLoader.LoadWWWFile(localpath, new System.Action<byte[]>(LoadLocalIndexFileCallBack), true);
            }
        }

        /// <summary>
        /// Fills list from index text, one entry per '\n'-separated line. Cells are split on spaces
        /// and tabs and handed to FileSyncInfo.ParseIndexItem, which decides whether the line is
        /// kept. Entries are keyed by server path, and the first line for a path wins. The list is
        /// cleared first, so each call replaces its contents rather than merging.
        /// </summary>
        private void ParseIndexFile(string textString, Dictionary<string, FileSyncInfo> list)
        {
            list.Clear();
            string[] splitStr = textString.Split('\n');
            foreach (string line in splitStr)
            {
                if (string.IsNullOrEmpty(line)) continue;
                string[] cells = line.Split(' ', '\t');
                if (cells.Length == 0) continue;

                FileSyncInfo fileInfo = new FileSyncInfo();
                if (fileInfo.ParseIndexItem(cells))
                {
                    if (!list.ContainsKey(fileInfo.strServerFilePath_))
                    {
                        list.Add(fileInfo.strServerFilePath_, fileInfo);
                    }
                }
            }
        }

        // 读取本地Index文件回调函数
        private void LoadLocalIndexFileCallBack(byte[] bytes)
        {
            // Second step of the chain. A null result leaves mDicLocalInfo empty, which makes
            // every immediate-tagged server file count as missing and be queued. Either way the
            // flow continues to temp.html, or straight to the server index when there is none.
            if (bytes != null)
            {
                MemoryStream mStream = new MemoryStream(bytes);
                using (StreamReader sr = new StreamReader(mStream))
                {
                    // 取得所有的文本内容
                    String textString = sr.ReadToEnd();

                    // 解析本地文件
                    ParseIndexFile(textString, mDicLocalInfo);

                    sr.Close();
                    sr.Dispose();

                    mStream.Close();
                    mStream.Dispose();
                }
            }
            else
            {
                Debug.LogWarning("local not load sucess!!!");
            }

            string cachepath = FireResMgr.Sington().GetWriteBaseFilePath();
            string tempindexpath = string.Format("{0}temp.html", cachepath);

            if (File.Exists(tempindexpath))
            {
                if (Application.platform == RuntimePlatform.Android)
                    tempindexpath = "file:///" + tempindexpath;
                WWWFileLoader.LoadWWWFile(tempindexpath, new System.Action<byte[]>(LoadTempIndexFileCallBack), true);
            }
            else
            {
                DownLoadRemoteIndexbyNetWork();
            }
        }

        /// <summary>
        /// 通过UI询问玩家是否允许下载或者更新资源文件
        /// </summary>
        private void DownLoadRemoteIndexbyNetWork()
        {
            // Chooses how to fetch the server index from the reachability state. Over carrier data
            // the player must confirm first, and over a local network the fetch starts at once.
            // With no network, a dialog offers a retry that goes out through the network error
            // callback with NETWORKTAG_INDEX.
            if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork)
            {
                string messageString = StringManager.Sington().GetUIString("NETWORK_IS_NOT_GOOD");
                string uTitle = StringManager.Sington().GetUIString("BEING_ATTACKED_LABEL1");
                string uCannelhtml = StringManager.Sington().GetUIString("NETWORK_IS_NOT_GOOD_OK");
                UIMonetiaztionViewHandler.OpenRestorePearlDialog(uTitle, messageString, uCannelhtml,
                    new DataReturnStringCallback(NetWorkDataCallBack), MoneyType.NONE);
            }
            else if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
            {
                GetRemoteIndexFile();
            }
            else
            {
                string messageString = StringManager.Sington().GetUIString("NETWORK_IS_NOT_CANUSE");
                string uTitle = StringManager.Sington().GetUIString("BEING_ATTACKED_LABEL1");
                string uCannelhtml = StringManager.Sington().GetUIString("NETWORK_IS_NOT_CANUSE_OK");
                UIMonetiaztionViewHandler.OpenRestorePearlDialog(uTitle, messageString, uCannelhtml, 
					new DataReturnStringCallback(TryAgainDownRemoteIndexCallBack), MoneyType.NONE);
            }
        }

        /// <summary>
        /// The dialog returns the label of the chosen button. Only the retry label raises the error
        /// callback; any other choice starts nothing.
        /// </summary>
        private void TryAgainDownRemoteIndexCallBack(string strResult)
        {
	        string retryButtonLabel2 = StringManager.Sington().GetUIString("NETWORK_IS_NOT_CANUSE_OK");
	        if(strResult.CompareTo(retryButtonLabel2) == 0)
	        {
		        if (mEndNetWorkProduceErrorCall != null)
			        mEndNetWorkProduceErrorCall(NETWORKERRORDOENTYPE.NETWORKTAG_INDEX);
	        }
        }

        /// <summary>
        /// Third step: entries in temp.html are files fetched by a sync that did not finish. A null
        /// result leaves mDicTempInfoList empty, and the flow still continues to the server fetch.
        /// </summary>
        private void LoadTempIndexFileCallBack(byte[] bytes)
        {
            if (bytes != null)
            {
                MemoryStream mStream = new MemoryStream(bytes);
                using (StreamReader sr = new StreamReader(mStream))
                {
                    // 取得所有的文本内容
                    String textString = sr.ReadToEnd();

                    // 解析本地文件            
                    ParseIndexFile(textString, mDicTempInfoList);
                    sr.Close();
                    sr.Dispose();

                    mStream.Close();
                    mStream.Dispose();
                }
            }

            DownLoadRemoteIndexbyNetWork();
        }

        /// <summary>
        /// Only the confirm label of the mobile-data prompt starts the fetch; any other button
        /// starts nothing.
        /// </summary>
        private void NetWorkDataCallBack(string text)
        {
            string uCannelhtml = StringManager.Sington().GetUIString("NETWORK_IS_NOT_GOOD_OK");
            if (text.CompareTo(uCannelhtml) == 0)
            {
                GetRemoteIndexFile();
            }
        }

        /// <summary>
        /// 下载服务器文件
        /// </summary>
        public void GetRemoteIndexFile()
        {
			// Builds {address}client/{platform}assetindex.html with no separators inserted, so the
			// configured address and the platform string must supply their own slashes.
			string publis_url = FireSysConf.realUpdateResAddr;			
            string platformPath = FireResMgr.Sington().GetCurrentPlatform();
            
			string remoteindexpath = string.Format("{0}client/{1}assetindex.html", publis_url, platformPath);
            WWWFileLoader.LoadWWWFile(remoteindexpath, new System.Action<byte[]>(LoadRemoteIndexFileCallBack), false);
        }

        /// <summary>
        /// Drops temp entries the server no longer lists or whose MD5 or download tag changed,
        /// because those earlier downloads must not count as done. The surviving entries stay in
        /// mDicTempInfoList. Keys are collected first because a Dictionary cannot be modified while
        /// its keys are enumerated.
        /// </summary>
        private void CompTemp2ServerIndex()
        {
            if (mDicTempInfoList.Count <= 0)
                return;
            List<string> tempremovelist = new List<string>();
            bool istempchange = false;
            foreach (var v in mDicTempInfoList.Keys)
            {
                if (mDicRemoteInfo.ContainsKey(v))
                {
                    FileSyncInfo tempinfo = mDicTempInfoList[v];
                    FileSyncInfo remoteinfo = mDicRemoteInfo[v];
                    if (tempinfo.strMD5_.CompareTo(remoteinfo.strMD5_) != 0 || tempinfo.eFileDownTag_ != remoteinfo.eFileDownTag_)
                    {
                        tempremovelist.Add(v);
                        istempchange = true;
                    }
                }
                else
                {
                    istempchange = true;
                    tempremovelist.Add(v);
                }
            }
            foreach (var v in tempremovelist)
            {
                mDicTempInfoList.Remove(v);
            }

            // temp.html is rewritten only when something was dropped, by deleting it and writing
            // the surviving entries. Failures are logged, and the in-memory map is still used.
            if (istempchange)
            {
                string retStr = string.Empty;
                foreach (var v in mDicTempInfoList.Values)
                {
                    retStr +=  v.SerializationStr();
                }

                string localFilePath = FireResMgr.Sington().GetWriteBaseFilePath();
                string tempindexpath = string.Format("{0}temp.html", localFilePath);
                try
                {

                    // The directory is everything before the last '/', so this relies on the write
                    // path using forward slashes.
                    string directory = tempindexpath.Substring(0, tempindexpath.LastIndexOf('/'));
                    if (!Directory.Exists(directory))
                    {
                        Directory.CreateDirectory(directory);
                    }

                    if (File.Exists(tempindexpath))
                    {
                        File.Delete(tempindexpath);
                    }

                    using (StreamWriter sw = File.CreateText(tempindexpath))
                    {
                        sw.Write(retStr);
                        sw.Close();
                        sw.Dispose();
                    }
                }
                catch (System.Exception e)
                {
                    Debug.LogError(e.ToString());
                }
            }
        }

        /// <summary>
        /// 解析服务器下载文件的回调函数
        /// </summary>
        /// <param name="bytes"></param>
        private void LoadRemoteIndexFileCallBack(byte[] bytes)
        {
            // Fourth step: a parsed server index goes through the temp check before the
            // comparison, because the comparison treats temp entries as already downloaded.
            if (bytes != null)
            {
                MemoryStream mStream = new MemoryStream(bytes);
                using (StreamReader sr = new StreamReader(mStream))
                {
                    // 取得所有的文本内容
                    String textString = sr.ReadToEnd();
                    // 解析本地文件            
                    ParseIndexFile(textString, mDicRemoteInfo);
                    sr.Close();
                    sr.Dispose();

                    mStream.Close();
                    mStream.Dispose();
                }

                CompTemp2ServerIndex();

                // 比较本地和服务器的资源文件
                ComparisonLocalAndServerIndexFile();
            }
            else if (Application.internetReachability == NetworkReachability.NotReachable)
            {
                // With no network, a failed index load offers the retry dialog that restarts the
                // index flow.
                string messageString = StringManager.Sington().GetUIString("NETWORK_IS_NOT_CANUSE");
                string uTitle = StringManager.Sington().GetUIString("BEING_ATTACKED_LABEL1");
                string uCannelhtml = StringManager.Sington().GetUIString("NETWORK_IS_NOT_CANUSE_OK");
                UIMonetiaztionViewHandler.OpenRestorePearlDialog(uTitle, messageString, uCannelhtml, 
					new DataReturnStringCallback(TryAgainDownRemoteIndexCallBack), MoneyType.NONE);
            }
            else
            {
                // A failed load while a network is reachable ends the sync as finished without
                // calling StopFileDownloadInfo, so no local file, assetindex.html or temp.html is
                // changed.
                if (mEndDownloadFinishInfoCall != null)
                {
                    mEndDownloadFinishInfoCall();
                }

                Initialization();
                Release();
            }
        }

        /// <summary>
        /// Converts bytes to megabytes at 1024 * 1024 bytes per MB, so 524288 gives 0.5. Zero or
        /// negative input returns 0.
        /// </summary>
        private float GetResMunitPassBytes(int bytes)
        {
            if (bytes <= 0)
                return 0;

            float retValue = bytes / (1024.0f * 1024.0f);
            return retValue;
        }
        /// <summary>
        /// Sets the progress base: mDownLoadRes becomes the megabytes of the temp entries, and
        /// mDownLoadTotalRes becomes that plus the megabytes of the queued files. Example: temp
        /// entries of 1048576 bytes and queued files of 3145728 bytes give 1 and 4, so progress
        /// starts at 0.25. Sizes that are unparsable or not positive are skipped.
        /// </summary>
        private void CalculationDownResState()
        {

            float fileRes = 0.0f;

            int bytes = 0;
            foreach (var v in mDicTempInfoList.Values)
            {
                bytes = 0;

                int.TryParse(v.strFileSize_, out bytes);
                if (bytes <= 0)
                    continue;

                fileRes += GetResMunitPassBytes(bytes);
            }


            mDownLoadRes = fileRes;

            for (int i = 0, tl = mUpdateList.Count; i < tl; i++)
            {
                bytes = 0;
                int.TryParse(mUpdateList[i].strFileSize_, out bytes);
                if (bytes <= 0)
                    continue;

                fileRes += GetResMunitPassBytes(bytes);
            }

            mDownLoadTotalRes = fileRes;
        }

        /// <summary>
        /// Refetches the server index directly, without the reachability checks, when the retry
        /// label is chosen.
        /// </summary>
        private void TryDownLoadRemoteIndexFileNoNetWorkCheck(string strResult)
        {
	        string retryButtonLabel2 = StringManager.Sington().GetUIString("NETWORK_IS_NOT_CANUSE_OK");
	        if(strResult.CompareTo(retryButtonLabel2) == 0)
	        {
		        GetRemoteIndexFile();
	        }
        }

        /// <summary>
        /// Same check and action as TryDownLoadRemoteIndexFileNoNetWorkCheck.
        /// </summary>
        private void DownLoadIndexFileCallBak(string strResult)
        {
	        string retryButtonLabel2 = StringManager.Sington().GetUIString("NETWORK_IS_NOT_CANUSE_OK");
	        if(strResult.CompareTo(retryButtonLabel2) == 0)
	        {
		        GetRemoteIndexFile();
	        }
        }

        // 下载本地File.html和服务器File.html进行比较
        // 获取需要更新的文件列表
        private void ComparisonLocalAndServerIndexFile()
        {
            // Fifth step and the core of the sync: builds the delete list, the update queue and
            // the final local map from the local, server and temp maps.
            string localFilePath = FireResMgr.Sington().GetWriteBaseFilePath();
            string localfilepath = null;

            // Every local entry whose server path the server no longer lists is marked for
            // deletion.
            foreach (var v in mDicLocalInfo.Values)
            {
                localfilepath = string.Format("{0}{1}", localFilePath, v.strLocalFilePath_);
                if (!mDicRemoteInfo.ContainsKey(v.strServerFilePath_))
                {
                    mDeleteList.Add(v);
                }
            }

            // Deleted entries leave the map so the rewritten assetindex.html drops them. A path
            // that resolves outside the writable folder is logged and its file is left in place,
            // but the entry is still removed.
            for (int i = 0; i < mDeleteList.Count; i++)
            {
                mDicLocalInfo.Remove(mDeleteList[i].strServerFilePath_);
                localfilepath = string.Format("{0}{1}", localFilePath, mDeleteList[i].strLocalFilePath_);
                if (!IsInsideBaseFolder(localFilePath, localfilepath))
                {
                    Debug.LogError("invalid local file path:" + mDeleteList[i].strLocalFilePath_);
                    continue;
                }
                if (File.Exists(localfilepath))
                {
                    File.Delete(localfilepath);
                }
            }

            FileSyncInfo localFileInfo = default(FileSyncInfo);

            foreach (var v in mDicRemoteInfo.Values)
            {
                // Missing locally: an immediate file is queued unless temp.html lists it, which
                // after CompTemp2ServerIndex means an earlier run already fetched it with the
                // current MD5 and tag. A non-immediate file is recorded as present without any
                // download.
                if (!mDicLocalInfo.ContainsKey(v.strServerFilePath_))
                {
                    if (v.eFileDownTag_ == FILEDOWNTAG.DOWNTAG_IMMEDIATELY)
                    {
                        if (mDicTempInfoList.ContainsKey(v.strServerFilePath_))
                        {
                            mDicLocalInfo.Add(v.strServerFilePath_, v);
                        }
                        else
                        {
                            mUpdateList.Add(v);
                        }
                    }
                    else
                    {
                        mDicLocalInfo.Add(v.strServerFilePath_, v);
                    }
                }
                else
                {
                    // Present locally: a changed MD5 queues immediate files. For other tags, and
                    // for unchanged files, the server entry replaces the local one.
                    localFileInfo = mDicLocalInfo[v.strServerFilePath_];
                    if (localFileInfo.strMD5_.CompareTo(v.strMD5_) != 0)
                    {
                        if (v.eFileDownTag_ == FILEDOWNTAG.DOWNTAG_IMMEDIATELY)
                        {
                            mUpdateList.Add(v);
                        }
                        else
                        {
                            mDicLocalInfo[v.strServerFilePath_] = v;
                        }
                    }
                    else
                    {
                        mDicLocalInfo[v.strServerFilePath_] = v;
                    }
                }
            }

            // The first report below uses the same temp-adjusted counts as the task callbacks, so
            // with 3 temp entries and 10 queued files the UI starts at 3 of 13.
            mTotalUpdateNum = mUpdateList.Count;
            if (mTotalUpdateNum > 0)
            {
                //计算资源下载量
                CalculationDownResState();

                mCurrentUpdateIndex = 0;
                if (mEndDownloadCurrentInfoCall != null)
                {
                    int insertNum = mDicTempInfoList.Count;
                    int temp = insertNum;
                    float percentRes = 0f;
                    if (mDownLoadTotalRes > float.Epsilon)
                    {
                        percentRes = mDownLoadRes / mDownLoadTotalRes;
                    }
                    mEndDownloadCurrentInfoCall(mCurrentUpdateIndex + insertNum, mTotalUpdateNum + temp, percentRes);
                }

                // Under 20 files, one task takes the whole queue. Otherwise the queue is split at
                // half, rounded down, between two tasks that are both started here; 25 files give
                // 12 and 13. Both tasks share the same server and local maps.
                if (mTotalUpdateNum < 20)
                {
                    DownLoadBundleTask task = new DownLoadBundleTask();
                    task.DownAllAssetCallBack = DownAllAssetCallBack;
                    task.DownCurrentAssetCallBack = DownCurrentSingleAssetCallBack;
                    task.DownAssetErrorCallBack = DownAssetErrorCallBack;
                    task.DownCurrentProgressCallBack = DownCurrentProcessCallBack;
                    task.Init(mUpdateList, mDicRemoteInfo, mDicLocalInfo);
                    task.DownLoadFileFromServer();
                    mDownAssetTaskList.Add(task);
                }
                else
                {
                    int half = mTotalUpdateNum / 2;
                    int startIndex = 0;
                    int endIndex = half;
                    List<FileSyncInfo> tmpList = new List<FileSyncInfo>();
                    for (int i = startIndex; i < endIndex; i++)
                    {
                        tmpList.Add(mUpdateList[i]);
                    }

                    DownLoadBundleTask task = new DownLoadBundleTask();
                    task.DownAllAssetCallBack = DownAllAssetCallBack;
                    task.DownCurrentAssetCallBack = DownCurrentSingleAssetCallBack;
                    task.DownCurrentProgressCallBack = DownCurrentProcessCallBack;
                    task.DownAssetErrorCallBack = DownAssetErrorCallBack;
                    task.Init(tmpList, mDicRemoteInfo, mDicLocalInfo);
                    task.DownLoadFileFromServer();
                    mDownAssetTaskList.Add(task);

                    tmpList.Clear();
                    for (int i = endIndex; i < mTotalUpdateNum; i++)
                    {
                        tmpList.Add(mUpdateList[i]);
                    }
                    task = new DownLoadBundleTask();
                    task.DownAllAssetCallBack = DownAllAssetCallBack;
                    task.DownCurrentAssetCallBack = DownCurrentSingleAssetCallBack;
                    task.DownCurrentProgressCallBack = DownCurrentProcessCallBack;
                    task.DownAssetErrorCallBack = DownAssetErrorCallBack;
                    task.Init(tmpList, mDicRemoteInfo, mDicLocalInfo);
                    task.DownLoadFileFromServer();
                    mDownAssetTaskList.Add(task);
                }
            }
            else
            {
                // All cleanup here, including removing temp.html and destroying this object, is
                // skipped when no finish callback was given.
                if (mEndDownloadFinishInfoCall != null)
                {
                    StopFileDownloadInfo();
                    mEndDownloadFinishInfoCall();
                    Initialization();
                    Release();
                }
            }
        }

        // 下载服务器文件
        private void DownLoadFileFromServer()
        {
            // Sequential download path over mUpdateList, driven by mCurrentUpdateIndex. This
            // method fetches one file and LoadRemoteFileCallBack fetches the next, so only one
            // request is in flight. Past the end of the queue it does nothing.
            if (mCurrentUpdateIndex >= mTotalUpdateNum)
                return;

            string publish_url = FireSysConf.realUpdateResAddr;
            // The server path from the index is appended to the base address as it stands.
            string remoterespath = string.Format("{0}{1}", publish_url, mUpdateList[mCurrentUpdateIndex].strServerFilePath_);

            if (!string.IsNullOrEmpty(remoterespath))
            {
                WWWFileLoader.LoadWWWFile(remoterespath, new System.Action<byte[]>(LoadRemoteFileCallBack), false);
            }
            else
            {
                mCurrentUpdateIndex++;
                DownLoadFileFromServer();
            }
        }

        // 下载文件的回调函数
        private void LoadRemoteFileCallBack(byte[] bytes)
        {
            // Handles one finished request of the sequential path. The entry at
            // mCurrentUpdateIndex is the file just fetched, so the index must not move until the
            // file has been written and recorded.
            if (bytes != null)
            {
                // 开始写资源文件
                string localFilePath = FireResMgr.Sington().GetWriteBaseFilePath();

                // Compressed entries are not written to disk here, but they are still recorded in
                // the local map and temp.html below.
                if (!mUpdateList[mCurrentUpdateIndex].bCompression_)
                {
                    string localfilepath = mUpdateList[mCurrentUpdateIndex].strLocalFilePath_;
                    string absLocalFilePath = string.Format("{0}{1}", localFilePath, localfilepath);
                    // The resolved target must lie under the writable folder, so an index path
                    // such as ../x is logged instead of written. A write error is logged, and the
                    // file is still recorded.
                    if (IsInsideBaseFolder(localFilePath, absLocalFilePath))
                    {
                        string directory = absLocalFilePath.Substring(0, absLocalFilePath.LastIndexOf('/'));
                        if (!Directory.Exists(directory))
                        {
                            Directory.CreateDirectory(directory);
                        }

                        try
                        {
                            File.WriteAllBytes(absLocalFilePath, bytes);
                        }
                        catch (System.Exception e)
                        {
                            Debug.LogError(e.ToString());
                        }
                    }
                    else
                    {
                        Debug.LogError("invalid local file path:" + localfilepath);
                    }
                }

                // 把本地文件写入到本地映射，存储在温差文件中。
                if (mDicRemoteInfo.ContainsKey(mUpdateList[mCurrentUpdateIndex].strServerFilePath_))
                {
                    // The server entry is what goes into the local map, so the next
                    // assetindex.html carries the server's MD5 for this file.
                    FileSyncInfo temp = mUpdateList[mCurrentUpdateIndex];
                    temp = mDicRemoteInfo[temp.strServerFilePath_];
                    if (mDicLocalInfo.ContainsKey(temp.strServerFilePath_))
                    {
                        mDicLocalInfo[temp.strServerFilePath_] = temp;
                    }
                    else
                    {
                        mDicLocalInfo.Add(temp.strServerFilePath_, temp);
                    }
                }

                // Appends this file to temp.html so that if the app stops mid-sync, the next run
                // counts it as done.
                InsetFileInfo2TempIndex();

                if (mEndDownloadCurrentInfoCall != null)
                {
                    int insertNum = mDicTempInfoList.Count;
                    int temp = insertNum;
                    // Uses the index plus one because this file is done but the index only
                    // advances below. GetPercentRes also adds this file's megabytes to
                    // mDownLoadRes.
                    mEndDownloadCurrentInfoCall(mCurrentUpdateIndex + 1 + insertNum, mTotalUpdateNum + temp, GetPercentRes());
                }

                mCurrentUpdateIndex++;
                if (mCurrentUpdateIndex < mTotalUpdateNum)
                {
                    DownLoadFileFromServer();
                }
                else
                {
                    StopFileDownloadInfo();
                    if (mEndDownloadFinishInfoCall != null)
                    {
                        mEndDownloadFinishInfoCall();
                    }

                    Initialization();
                    Release();
                }
            }
            else if (Application.internetReachability == NetworkReachability.NotReachable)
            {
                // With no network the index is not advanced here.
                Debug.LogError("load remote xml file error:" + mUpdateList[mCurrentUpdateIndex].strServerFilePath_);
                string messageString = StringManager.Sington().GetUIString("NETWORK_IS_NOT_CANUSE");
                string uTitle = StringManager.Sington().GetUIString("BEING_ATTACKED_LABEL1");
                string uCannelhtml = StringManager.Sington().GetUIString("NETWORK_IS_NOT_CANUSE_OK");
                UIMonetiaztionViewHandler.OpenRestorePearlDialog(uTitle, messageString, uCannelhtml, 
					new DataReturnStringCallback(LoadRemoteBundleAssetFaileCallBack), MoneyType.NONE);
            }
            else if (bytes == null)
            {
                // A failed request while a network is reachable skips the file: it is counted for
                // progress but not recorded in the local map or temp.html, and the next file is
                // fetched.
                Debug.LogError("can not find resource!!!!!!");

                if (mEndDownloadCurrentInfoCall != null)
                {
                    int insertNum = mDicTempInfoList.Count;
                    int temp = insertNum;
                    mEndDownloadCurrentInfoCall(mCurrentUpdateIndex + 1 + insertNum, mTotalUpdateNum + temp, GetPercentRes());
                }

                mCurrentUpdateIndex++;
                if (mCurrentUpdateIndex < mTotalUpdateNum)
                {
                    DownLoadFileFromServer();
                }
                else
                { 
                    StopFileDownloadInfo();
                    if (mEndDownloadFinishInfoCall != null)
                    {
                        mEndDownloadFinishInfoCall();
                    }

                    Initialization();
                    Release();
                }
            }
        }

        /// <summary>
        /// Resolves both paths with Path.GetFullPath so . and .. segments collapse, and adds a
        /// trailing separator to the root so a sibling such as /data/cache2 does not match
        /// /data/cache. The target must be strictly longer than the root, so the root itself fails.
        /// An empty base means the current directory, and any exception yields false. Example:
        /// /data/cache/../x resolves to /data/x and is rejected.
        /// </summary>
        private static bool IsInsideBaseFolder(string basePath, string fullPath)
        {
            try
            {
                string root = Path.GetFullPath(string.IsNullOrEmpty(basePath) ? "." : basePath);
                if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()) && !root.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
                    root += Path.DirectorySeparatorChar;
                string target = Path.GetFullPath(fullPath);
                return target.StartsWith(root, StringComparison.Ordinal) && target.Length > root.Length;
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Adds the size of the file at mCurrentUpdateIndex to mDownLoadRes and returns the new
        /// fraction. Each call changes that state, so it runs once per completed file.
        /// </summary>
        private float GetPercentRes()
        {

            int fileSize = 0;
            int.TryParse(mUpdateList[mCurrentUpdateIndex].strFileSize_, out fileSize);
            mDownLoadRes += GetResMunitPassBytes(fileSize);

            float percentRes = 0f;
            if(mDownLoadTotalRes > float.Epsilon)
            {
                percentRes = mDownLoadRes / mDownLoadTotalRes;
            }
            return percentRes;
        }

        /// <summary>
        /// 尝试加载离线资源，如果资源丢失，下载资源
        /// </summary>
        private void LoadRemoteBundleAssetFaileCallBack(string strResult)
        {
	        // Only the retry label forwards to the NETWORKTAG_RES error callback, which matches
	        // the branch in TryDownResBackbyResTagCall that restarts failed tasks.
	        string retryButtonLabel2 = StringManager.Sington().GetUIString("NETWORK_IS_NOT_CANUSE_OK");
	        if(strResult.CompareTo(retryButtonLabel2) == 0)
	        {
		        TryDownResFromRemoteCallBack();
	        }
        }

        /// <summary>
        /// Appends the local-map entry of the current file to temp.html in append mode, and writes
        /// nothing once the index is past the queue. A missing map entry throws inside the try and
        /// is only logged.
        /// </summary>
        private void InsetFileInfo2TempIndex()
        {
            if (mCurrentUpdateIndex < mTotalUpdateNum)
            {
                string localFilePath = FireResMgr.Sington().GetWriteBaseFilePath();
                string tempindexpath = string.Format("{0}temp.html", localFilePath);

                string directory = tempindexpath.Substring(0, tempindexpath.LastIndexOf('/'));
                if (!Directory.Exists(directory))
                {
                    Directory.CreateDirectory(directory);
                }

                try
                {
                    using (StreamWriter sw = new StreamWriter(tempindexpath, true))
                    {
                        string tempStr = mUpdateList[mCurrentUpdateIndex].strServerFilePath_;
                        string retStr = mDicLocalInfo[tempStr].SerializationStr();

                        sw.Write(retStr);
                        sw.Close();
                        sw.Dispose();
                    }
                }
                catch (System.Exception e)
                {
                    Debug.LogError(e.ToString());
                }
            }
        }

        private void TryDownResFromRemoteCallBack()
        {
	        if (mEndNetWorkProduceErrorCall != null)
		        mEndNetWorkProduceErrorCall(NETWORKERRORDOENTYPE.NETWORKTAG_RES);
        }


        /// <summary>
        /// Disabling the component stops its Unity callbacks before the GameObject is destroyed.
        /// Callers reset state before calling this.
        /// </summary>
        private void Release()
        {
            this.enabled = false;
            GameObject.Destroy(this.gameObject);
        }

        /// <summary>
        /// Always deletes temp.html. It rewrites assetindex.html from the local map only when
        /// files were queued, so a file whose download or write failed keeps its earlier entry, or
        /// none, and the next sync queues it again.
        /// </summary>
        private void StopFileDownloadInfo()
        {
            string localFilePath = FireResMgr.Sington().GetWriteBaseFilePath();
            string localindexfile = string.Format("{0}assetindex.html", localFilePath);

            string directory = localindexfile.Substring(0, localindexfile.LastIndexOf('/'));
            if (!Directory.Exists(directory))
            {
                Directory.CreateDirectory(directory);
            }

            string tempfile = string.Format("{0}temp.html", localFilePath);
            if (File.Exists(tempfile))
            {
                File.Delete(tempfile);
            }

            if (mTotalUpdateNum <= 0)
                return;
            // Entries are concatenated with no separator added here, while ParseIndexFile splits
            // on '\n', so each SerializationStr result has to end its own line for the file to
            // read back.
            string retStr = string.Empty;

  			foreach( var v in mDicLocalInfo.Values)
			{
				retStr += v.SerializationStr();
            }

            // File.CreateText replaces any existing assetindex.html with the new content.
            using (StreamWriter sw = File.CreateText(localindexfile))
            {
                sw.Write(retStr);
                sw.Close();
                sw.Dispose();
            }
        }
    }
}
