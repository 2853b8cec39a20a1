/*
 * Downloads a list of resource files one at a time from the update server, writes each one under
 * the writable data path, and records progress. FileSyncInfo holds one entry of a space-separated
 * index line: ParseIndexItem reads the fields and SerializationStr writes them back in the same
 * order. Init fills DownLoadBundleTask with the files to fetch and the remote and local index
 * dictionaries. DownLoadFileFromServer then starts the first request, and each completion callback
 * advances mCurrentUpdateIndex and starts the next request. After the last file it raises
 * DownAllAssetCallBack, and each saved file refreshes the local dictionary and appends its entry
 * to temp.html.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using System;
using PririVia;

namespace FireEngine
{
	/// <summary>
	/// One file's index entry. The fields are filled by position from an index line and written
	/// back in that order by SerializationStr.
	/// </summary>
	internal struct FileSyncInfo
	{
		public string strServerFilePath_;
		public string strLocalFilePath_;

		public FILEDOWNTAG eFileDownTag_;
		public bool bCompression_;
		public string strVersion_;
		public string strMD5_;
		public string strFileSize_;
		public string strFileUpTime_;
		public int nResNeedLevel_;

		/// <summary>
		/// Expects eight fields in order: server path, download tag, compression flag, version,
		/// MD5, size, upload time and need level. Returns false on an empty array, an empty file
		/// name, or a non-numeric tag or compression field. A non-numeric need level leaves
		/// nResNeedLevel_ at 0 and still returns true.
		/// </summary>
		public bool ParseIndexItem(string[] textItems)
		{
			if(textItems.Length == 0)
			{
				return false;
			}

			int nItemIndex = 0;
			strServerFilePath_ = textItems[nItemIndex];
			int nLastLinePosition = this.strServerFilePath_.LastIndexOf ('/');
			string strFileName = string.Empty;
			// A slash at index 0, or no slash at all, keeps the whole path as the name. For
			// example, 'ui/a.bundle' gives 'a.bundle', but '/a.bundle' stays as it is.
			if(nLastLinePosition>0)
			{
				strFileName = strServerFilePath_.Substring (nLastLinePosition + 1 , strServerFilePath_.Length - nLastLinePosition - 1);
			}
			else
			{
				strFileName = strServerFilePath_;
			}
            if(string.IsNullOrEmpty(strFileName))
			{
				return false;
			}
            // The local path is looked up in this order: the version file's directory plus the
            // name, then the UI data path found by name, then the server path itself.
            strLocalFilePath_ = FireVersionFile.Sington().GetRelativelyPath(strFileName); // Load from version file
            if(string.IsNullOrEmpty(strLocalFilePath_))
            {
				strLocalFilePath_ = FireResMgr.Sington().GetUIDataPathbyName(strFileName);
			}
			else
			{
				strLocalFilePath_ += strFileName;
			}
			// The fallback strips everything up to the platform name. With platform 'Android',
			// 'x/Android/ui/a' has the name at index 2, so the cut starts at 9 and leaves '/ui/a';
			// a match at index 0 strips nothing.
			if(string.IsNullOrEmpty(strLocalFilePath_))
			{
				strLocalFilePath_ = this.strServerFilePath_;
				string strPlatform = FireResMgr.Sington().GetCurrentPlatform();
				nItemIndex = strLocalFilePath_.IndexOf (strPlatform);
				if(nItemIndex > 0)
				{
					nItemIndex += strPlatform.Length;
					strLocalFilePath_ = strLocalFilePath_.Substring (nItemIndex , strLocalFilePath_.Length - nItemIndex);
				}
			}

			// Reset so the remaining fields are read from index 1 onward, whatever value the
			// platform search left in nItemIndex.
			nItemIndex = 0;
			nItemIndex ++;
			int nTag = 0;
			if(!int.TryParse(textItems[nItemIndex] , out nTag))
			{
				return false;
			}
			eFileDownTag_ = (FILEDOWNTAG)nTag;

			nItemIndex ++;
			nTag = 0;
			if(!int.TryParse(textItems[nItemIndex] , out nTag))
			{
				return false;
			}
			// Any nonzero value counts as compressed.
			bCompression_ = (nTag == 0 ? false : true);

			nItemIndex ++;
			strVersion_ = textItems[nItemIndex];

			nItemIndex ++;
			strMD5_ = textItems[nItemIndex];

			nItemIndex ++;
			strFileSize_ = textItems[nItemIndex];

			nItemIndex ++;
			strFileUpTime_ = textItems[nItemIndex];

			nItemIndex ++;
			int.TryParse(textItems[nItemIndex] , out nResNeedLevel_);

			return true;
		}

		/// <summary>
		/// Builds one index line, ending with a newline, with the fields in the order
		/// ParseIndexItem reads them. The tag is written as 1 only for DWONTAG_NO; every other tag
		/// becomes 0.
		/// </summary>
		public string SerializationStr()
		{
			string serverPath = strServerFilePath_;
			serverPath += " ";
			if((int)eFileDownTag_ == 0)
			{
				serverPath += "0 ";
			}
			else if(eFileDownTag_ == FILEDOWNTAG.DWONTAG_NO)
			{
				serverPath += "1 ";
			}
			else
			{
				serverPath += "0 ";
			}
			if (bCompression_) {
				serverPath += "1 ";
			} else {
				serverPath += "0 ";	
			}
			serverPath += strVersion_;
			serverPath += " ";
			serverPath += strMD5_;
			serverPath += " ";
			serverPath += strFileSize_;
			serverPath += " ";
			serverPath += strFileUpTime_;
			serverPath += " ";
			serverPath += nResNeedLevel_.ToString();
			serverPath += "\n";
			
			return serverPath;
		}
	}
	
	/// <summary>
	/// Drives a sequential download chain: only one request is outstanding at a time, and the next
	/// one starts from the completion callback.
	/// </summary>
	internal class DownLoadBundleTask
	{
		private bool mLoadOver = false;
		
		private DOWNSTATUS 	mDownStatus 	= DOWNSTATUS.DOWNREADY;
		
		public FileSyncFileCurrentCallBack DownCurrentAssetCallBack;	
		public FileSyncFileCurrentCallBack DownCurrentProgressCallBack;	
		public FileSyncFinishCallBack DownAllAssetCallBack;
		public NetWorkDownAssetErrorCallBack DownAssetErrorCallBack;
		private int mCurrentUpdateIndex 	= 0;
		private int mTotalUpdateNum 	= 0;
		
		
		public DOWNSTATUS DownStatus
		{
			get{ return mDownStatus; }
		}
		
		private List <FileSyncInfo> updatelist = new List<FileSyncInfo>();
		
		/// <summary>
		/// Both dictionaries are held by reference from Init, so the updates made after each
		/// download land in the caller's dictionaries.
		/// </summary>
		private Dictionary<string, FileSyncInfo> dicRemoteInfoList;
		private Dictionary<string, FileSyncInfo> dicLocalInfoList;
		
		/// <summary>
		/// Returns the task to its ready state and releases the callbacks and the pending file
		/// list.
		/// </summary>
		public void Destroy()
		{
			mLoadOver = false;
			
			mDownStatus = DOWNSTATUS.DOWNREADY;
			
			if(DownCurrentAssetCallBack!=null)
			{
				DownCurrentAssetCallBack = null;
			}
			if(DownAllAssetCallBack != null)
			{
				DownAllAssetCallBack = null;
			}
			if(DownAssetErrorCallBack!=null)
			{
				DownAssetErrorCallBack = null;
			}
			
			if(updatelist != null)
			{
				updatelist.Clear();
				updatelist = null;
			}
		}
		
		
		/// <summary>
		/// Does nothing if any argument is null. Entries are appended to updatelist, and
		/// mTotalUpdateNum, taken from uplist.Count, bounds the download index.
		/// </summary>
		public void Init(List< FileSyncInfo> uplist , Dictionary<string , FileSyncInfo> remotelist , Dictionary<string , FileSyncInfo> locallist )
		{
			if(uplist == null || remotelist == null || locallist == null)
			{
				return ;
			}
			
			mDownStatus = DOWNSTATUS.DOWNREADY;
			mCurrentUpdateIndex = 0;
			mTotalUpdateNum = uplist.Count;
			
			updatelist.AddRange(uplist);
			
			dicRemoteInfoList = remotelist;
			dicLocalInfoList  = locallist;
			
			mLoadOver = false;
		}
		
        // true表示已经遍历完成
		public bool LoadOver
		{
			get{return mLoadOver;}
			set{mLoadOver = value;}
		}
		
		/// <summary>
		/// Starts the request for the entry at mCurrentUpdateIndex and does nothing once the index
		/// reaches the total. The URL is the base address, then 'client/', then the platform, then
		/// the server path.
		/// </summary>
		public void DownLoadFileFromServer()
		{
			if(mCurrentUpdateIndex >= mTotalUpdateNum)
			{
				return ;	
			}
			mDownStatus = DOWNSTATUS.DOWNDOWNING;
			
			string strHttpUrl =  FireSysConf.realUpdateResAddr;
			string strPlatform = FireResMgr.Sington().GetCurrentPlatform();
			
			
			string strUrl = string.Format("{0}client/{1}{2}" , strHttpUrl , strPlatform , updatelist[mCurrentUpdateIndex].strServerFilePath_);
			if(!string.IsNullOrEmpty(strUrl))
			{
                WWWFileLoader.LoadWWWFile(strUrl, LoadRemoteFileCallBack, false , LoadRemoteFileProgressCallBack);
            }
            else
            {
				mDownStatus = DOWNSTATUS.DOWNREADY;
				mCurrentUpdateIndex ++ ;
				DownLoadFileFromServer();
            }
		}

		/// <summary>
		/// Appends the current entry to temp.html in the write base path, using the local
		/// dictionary's copy after it was refreshed from the remote one. Append mode keeps the
		/// earlier lines, and any exception is logged and swallowed.
		/// </summary>
		void InsetFileInfo2TempIndex()
		{
			if (mCurrentUpdateIndex < mTotalUpdateNum)
			{
				string strBasePath = FireResMgr.Sington().GetWriteBaseFilePath();
				string strTempFileIndexPath = string.Format("{0}temp.html" ,strBasePath);
				string strFilePath = strTempFileIndexPath.Substring(0 , strTempFileIndexPath.LastIndexOf('/'));
				if(!Directory.Exists(strFilePath))
				{
					Directory.CreateDirectory(strFilePath);
				}

				//写入需要升级的条目信息
				try
				{
					using(StreamWriter wirte_fs = new StreamWriter(strTempFileIndexPath , true))
					{
						string strServerPath = updatelist[mCurrentUpdateIndex].strServerFilePath_;
						
						if(!dicLocalInfoList.ContainsKey(strServerPath))
						{
							Debug.LogWarning("InsetFileInfo2TempIndex " + strServerPath);
						}

						string serverPath = dicLocalInfoList[strServerPath].SerializationStr();

						wirte_fs.Write (serverPath);
						wirte_fs.Close ();
						wirte_fs.Dispose ();
					}
				}
				catch(Exception e1)
				{
					Debug.LogError (e1.ToString ());
				}
			}
		}

		/// <summary>
		/// Reports the bytes received so far as size times fraction: a size of '2048' at progress
		/// 0.5 sends '1024'. A non-numeric size gives 0.
		/// </summary>
		private void LoadRemoteFileProgressCallBack(float progress)
		{
			if (mCurrentUpdateIndex < mTotalUpdateNum)
			{			
				float curLength = 0;
				
				float.TryParse(updatelist[mCurrentUpdateIndex].strFileSize_ , out curLength);
				curLength = (float)curLength * progress;
				if(DownCurrentProgressCallBack!=null)
				{
					//更新进度条
					DownCurrentProgressCallBack(curLength.ToString());
				}
			}			
		}
		

		/// <summary>
		/// Handles one finished request. With bytes, an uncompressed entry is written under the
		/// write base path; compressed entries are not written here. Then the index advances, and
		/// either the next download starts or the finish callback fires.
		/// </summary>
		private void LoadRemoteFileCallBack(byte[] bytes)	
		{
			if(bytes!=null)
			{
				mDownStatus = DOWNSTATUS.DOWNREADY;
				
				string strBasePath = FireResMgr.Sington().GetWriteBaseFilePath();
				bool bWriteFailed = false;
				//写入文件
				if(!updatelist[mCurrentUpdateIndex].bCompression_)
				{
					
					string localPath = updatelist[mCurrentUpdateIndex].strLocalFilePath_;
					string strLocalPath = string.Format("{0}{1}" ,strBasePath , localPath);
					string strFilePath = strLocalPath.Substring(0 , strLocalPath.LastIndexOf('/'));
					if(!Directory.Exists(strFilePath))
					{
						Directory.CreateDirectory(strFilePath);
					}
					try
					{
						File.WriteAllBytes(strLocalPath , bytes);
					}
					catch(Exception ex)
					{
						Log.LogError(ex.ToString());
						bWriteFailed = true;
					}
				}
				
			    // The remote entry is copied into the local dictionary only if writing did not
			    // fail, so the temp index lists only saved files. Copying before
			    // InsetFileInfo2TempIndex matters, because that method serializes the local entry
			    // and so records the version just fetched.
			    if(!bWriteFailed && dicRemoteInfoList.ContainsKey(updatelist[mCurrentUpdateIndex].strServerFilePath_))
			    {
					var info = updatelist[mCurrentUpdateIndex];
			    	info = dicRemoteInfoList[info.strServerFilePath_];
			        if(dicLocalInfoList.ContainsKey(info.strServerFilePath_))
			        {
			            dicLocalInfoList[info.strServerFilePath_] = info;
			        }
			        else
			        {
			            dicLocalInfoList.Add(info.strServerFilePath_ , info);
			        }
			    }

				if(!bWriteFailed)
				{
					InsetFileInfo2TempIndex ();
				}
				
				if(DownCurrentAssetCallBack!=null)
				{
					//更新进度条
					DownCurrentAssetCallBack(updatelist[mCurrentUpdateIndex].strFileSize_);
				}
				
				// The index advances only after the per-file callbacks, so
				// updatelist[mCurrentUpdateIndex] still points at the finished file while they
				// run.
				mCurrentUpdateIndex ++;
				if(mCurrentUpdateIndex < mTotalUpdateNum)
				{
					DownLoadFileFromServer();
				}
				else
				{
					if(DownAllAssetCallBack != null)
					{
						mLoadOver = true;
						
						DownAllAssetCallBack();
					}
				}
			}
			else
			{
                // With no network, the index is not advanced and the status stays downloading, so
                // calling DownLoadFileFromServer again retries the same file.
                if (Application.internetReachability == NetworkReachability.NotReachable)
                {
                    DownAssetErrorCallBack();
                }
                else if (null == bytes)
                {
                    // Otherwise the file is treated as missing on the server: it is logged,
                    // skipped and reported with size '0', and the chain continues.
                    if (mCurrentUpdateIndex < mTotalUpdateNum)
                    {
                        Debug.LogError("can not find resource!!!!!!" + updatelist[mCurrentUpdateIndex].strServerFilePath_);
                    }


                    mCurrentUpdateIndex++;

                    mDownStatus = DOWNSTATUS.DOWNREADY;

                    if (DownCurrentAssetCallBack != null)
                    {
                        //更新进度条
                        DownCurrentAssetCallBack("0");
                    }

                    
                    if (mCurrentUpdateIndex < mTotalUpdateNum)
                    {
                        DownLoadFileFromServer();
                    }
                    else
                    {
                        //标记更新完成
                        mLoadOver = true;
                        
                        DownAllAssetCallBack();
                    }
                }

			}
		}
        
	}
	
}
