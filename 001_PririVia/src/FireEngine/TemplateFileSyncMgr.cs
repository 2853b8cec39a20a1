/*
 * Keeps a local folder of template files in step with a remote server by comparing two index
 * files, each line holding a relative path, an md5 and a size. Init reads the saved local index if
 * one exists, then fetches the remote index, either directly on a local-area network or after the
 * user confirms a prompt on a carrier network. CompareTemplatesInfo queues every remote entry that
 * is missing locally or differs, and the queue is downloaded one file at a time, each completion
 * callback starting the next. Progress goes to the file-number callback as a fraction weighted by
 * file size. After the last download the local index is rewritten and the finish callback receives
 * the last error text, or an empty string if there was none.
 */
using UnityEngine;

using System;
using System.Text;
using System.IO;
using System.Collections.Generic;

namespace FireEngine
{
	public class TemplateFileSyncMgr : MonoBehaviour {
		/// <summary>
		/// Megabytes of queued files already finished; divided by mDownLoadTotalRes, the megabytes
		/// of the whole queue, it gives the overall progress fraction.
		/// </summary>
		private float mDownLoadRes;
		private float mDownLoadTotalRes;
		private NeedUpdateFileNumberCallBack mGetFileNumberCB;
		private UpdateTemplateFinishCallBack mFinishCB;
		/// <summary>
		/// Index into mUpdateList of the file currently being downloaded.
		/// </summary>
		private int mUpdateCount;
		private int mUpdateFileNumber;
		/// <summary>
		/// Holds only the most recent download failure, because each failure overwrites it; this
		/// text is what the finish callback receives.
		/// </summary>
		private string mUpdateError;
		
		/// <summary>
		/// Base URL for the individual template downloads; Init replaces it with resUpdateAddress.
		/// </summary>
		public string indexFileRemotePath = "http://203.0.113.10:8080/";
 		
		/// <summary>
		/// Both dictionaries are keyed by the relative path exactly as written in an index line.
		/// </summary>
		private Dictionary<string, TemplateFileInfo> mLocalInfoDic = new Dictionary<string, TemplateFileInfo>();
		private Dictionary<string, TemplateFileInfo> mRemoteInfoDic = new Dictionary<string, TemplateFileInfo>();
		private List<string> mUpdateList = new List<string>();
		private static TemplateFileSyncMgr instance = null;
		
		/// <summary>
		/// Looks up a GameObject named "TemplateFileSyncMgr" on every call and creates one with
		/// this component if none exists, so the static field is refreshed on each call.
		/// </summary>
		public static TemplateFileSyncMgr Sington()
		{
			if (GameObject.Find("TemplateFileSyncMgr")!=null)
			{
				instance = GameObject.Find("TemplateFileSyncMgr").GetComponent<TemplateFileSyncMgr>();
				return instance;
			}

			instance = new GameObject("TemplateFileSyncMgr").AddComponent<TemplateFileSyncMgr>();
			return instance;
		}
		
		/// <summary>
		/// Resets all sync state before starting. resUpdateAddress is joined to relative paths by
		/// plain concatenation, so it needs a trailing '/'.
		/// </summary>
		public void Init(NeedUpdateFileNumberCallBack cb1, UpdateTemplateFinishCallBack cb2, string resUpdateAddress)
		{
			//Update Debug String-Show
			PririVia.UILoginHandler tLoginHandler = FireGui.GuiMgr.Sington().GetGuiHandlerByName(PririVia.FrameDefine.UILogin) as PririVia.UILoginHandler;
			if (tLoginHandler != null)
			{
				tLoginHandler.SetText(PririVia.StringManager.Sington().GetString("UI_DOWNLOADING_PROTOCOL_BUFFER_LIST_NAME"));
			}
			
			FireSysConf.realUpdateResAddr = resUpdateAddress;
			mDownLoadRes = 0.0f;
			mDownLoadTotalRes = 0.0f;
			
			mGetFileNumberCB = cb1;
			mFinishCB = cb2;
			
			indexFileRemotePath = resUpdateAddress;
			
			mLocalInfoDic.Clear();
			mRemoteInfoDic.Clear();
			mUpdateList.Clear();
			
			mUpdateCount = 0;
			mUpdateError = string.Empty;
			mDownLoadRes = 0.0f;
			mDownLoadTotalRes = 0.0f;
			
			string subPath = "templates/";
			string path = FireResMgr.Sington().GetTemplateFilePath();
			string localIndexFileSavePath = string.Format("{0}{1}index.html", path, subPath);
			
			if (File.Exists(localIndexFileSavePath))
			{
				if (Application.platform == RuntimePlatform.Android)
				{
					localIndexFileSavePath = "file:///" + localIndexFileSavePath;
				}
				WWWFileLoader.LoadWWWFile(localIndexFileSavePath, LoadLocalIndexFileCallBack, true, null);
			}
			else if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork)
			{
				string tipString = PririVia.StringManager.Sington().GetString("NETWORK_IS_NOT_GOOD");
				string titleLabel = PririVia.StringManager.Sington().GetString("BEING_ATTACKED_LABEL1");
				// The sync only continues if the dialog reply is "OK".
				PririVia.UIProptDialogHandler.OpenDialog(tipString, titleLabel, NetWorkDataCallBack, "Yes", "No");
			}
			else if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
			{
				GetRemoteIndexFile();
			}
			else
			{
				Debug.LogError("network is not know!!!!");
				// With no usable network, no download starts and the finish callback receives this
				// error text.
				PririVia.Global.SafelyInvoke(mFinishCB, "network is not know!!!!");
			}
		}

		/// <summary>
		/// A failed local load is only logged and leaves mLocalInfoDic empty, so every remote entry
		/// is then queued. The same reachability branching as in Init follows.
		/// </summary>
		private void LoadLocalIndexFileCallBack(byte[] bytes)
		{
			if(bytes != null)
			{
				MemoryStream ms = new MemoryStream(bytes);
				using(StreamReader sr = new StreamReader(ms))
				{					
					string textString = sr.ReadToEnd();
					
					ParseIndexFile(textString, mLocalInfoDic);
					
					sr.Close();
				}
			}
			else
			{
				Debug.LogWarning("load local index html file error");
			}
			
			if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork)
			{
				string tipString = PririVia.StringManager.Sington().GetString("NETWORK_IS_NOT_GOOD");
				string titleLabel = PririVia.StringManager.Sington().GetString("BEING_ATTACKED_LABEL1");
				PririVia.UIProptDialogHandler.OpenDialog(tipString, titleLabel, NetWorkDataCallBack, "Yes", "No");
			}
			else if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
			{
				GetRemoteIndexFile();
			}
			else
			{
				Debug.LogError("network is not know!!!!");
				PririVia.Global.SafelyInvoke(mFinishCB, "network is not know!!!!");
			}
		}
		
		private void NetWorkDataCallBack(string text)
		{
			// Any reply other than "OK" leaves the sync stopped without calling the finish
			// callback.
			if (text.CompareTo("OK") == 0)
			{
				GetRemoteIndexFile();
			}
		}

		private void GetRemoteIndexFile()
		{
			string indexRemoteFilePath = FireSysConf.realUpdateResAddr + "templates/index.html";
			WWWFileLoader.LoadWWWFile(indexRemoteFilePath, LoadRemoteIndexFileCallBack, false, null);
		}
		
		private void LoadRemoteIndexFileCallBack(byte[] bytes)
		{
			if (bytes != null)
			{
				MemoryStream ms = new MemoryStream(bytes);
				using(StreamReader sr = new StreamReader(ms))
				{				
					string textString = sr.ReadToEnd();
					ParseIndexFile(textString, mRemoteInfoDic);
					sr.Close();
				}
				
				// Comparison runs only after the remote index parses. On a failed load the finish
				// callback gets the error and nothing is downloaded.
				CompareTemplatesInfo();
			}
			else
			{
				string url = FireSysConf.realUpdateResAddr + "templates/index.html";
				string errorStr = "Failed to load:" + url;
				Debug.LogError(errorStr);
				PririVia.Global.SafelyInvoke(mFinishCB, errorStr);
				return;
			}
		}
		
		private void CompareTemplatesInfo()
		{
			TemplateFileInfo fileInfo = null;
			foreach (TemplateFileInfo remote_first in mRemoteInfoDic.Values)
			{
				if (remote_first != null)
				{
					if (!mLocalInfoDic.ContainsKey(remote_first.path))
					{
						mUpdateList.Add(remote_first.path);
					}
					else
					{
						fileInfo = mLocalInfoDic[remote_first.path];
						
						// ParseIndexFile sets version to "0" for every entry, so in practice the
						// md5 decides.
						if (fileInfo.version != remote_first.version || fileInfo.md5 != remote_first.md5)
						{
							mUpdateList.Add(remote_first.path);
						}
					}
				}
			}
			
			mUpdateFileNumber = mUpdateList.Count;
			if (mUpdateFileNumber > 0)
			{
				mDownLoadRes = 0.0f;
				mDownLoadTotalRes = 0.0f;
				
				int fileSize = 0;
				for (int i = 0; i < mUpdateFileNumber; ++i)
				{
					if (!string.IsNullOrEmpty(mUpdateList[i]) && mRemoteInfoDic.ContainsKey(mUpdateList[i]))
					{
						fileSize = 0;
						// A size that fails to parse counts as 0 and adds nothing to the total.
						int.TryParse(mRemoteInfoDic[mUpdateList[i]].mFileSize, out fileSize);
						mDownLoadTotalRes += GetResMunitPassBytes(fileSize);
					}
				}

				if (mGetFileNumberCB != null)
				{
					mGetFileNumberCB(0, mUpdateFileNumber, 0.0f);
				}
				
				mUpdateCount = 0;
				UpdateTemplatesFromServer();
			}
			else
			{
				PririVia.Global.SafelyInvoke(mFinishCB, string.Empty);
			}
		}

		/// <summary>
		/// Builds the URL from indexFileRemotePath, which after Init equals the address also used
		/// for the remote index.
		/// </summary>
		private void UpdateTemplatesFromServer()
		{
			string remotePath = indexFileRemotePath;
			string path = mUpdateList[mUpdateCount];
			string full = string.Format("{0}{1}", remotePath, path);
			WWWFileLoader.LoadWWWFile(full, LoadRemoteTemplateFileCallBack, false, LoadRemoteTemplateProgressCallBack);
		}
		
		/// <summary>
		/// Converts bytes to megabytes, for example 524288 becomes 0.5; zero or negative sizes give
		/// 0.
		/// </summary>
		private float GetResMunitPassBytes(int bytes)
		{
			if(bytes <= 0)
				return 0.0f;
			float ff = bytes / (float)(1024 * 1024);
			return ff;
		}

		/// <summary>
		/// Overall fraction is (finished MB + current file MB × process) / total MB. For example,
		/// with 4 MB in total, 1 MB finished and a 2 MB file at 0.5, the result is (1 + 1) / 4 =
		/// 0.5. A zero total reports 0 rather than dividing.
		/// </summary>
		private void LoadRemoteTemplateProgressCallBack(float process)
		{
			if (mGetFileNumberCB != null)
			{
				if (mUpdateList != null)
				{
					if (mUpdateCount >= 0 && mUpdateCount < mUpdateList.Count)
					{
						float currentSize = 0.0f;
						string path = mUpdateList[mUpdateCount];
						
						if (!string.IsNullOrEmpty(path) && mRemoteInfoDic.ContainsKey(path))
						{
							string fileSizeStr = mRemoteInfoDic[path].mFileSize;
							int fileSize = 0;
							int.TryParse(fileSizeStr, out fileSize);
							
							currentSize = GetResMunitPassBytes(fileSize);
							currentSize *= process;
						}
						
						if(mDownLoadTotalRes > Single.Epsilon)
						{
							currentSize = (mDownLoadRes + currentSize) / mDownLoadTotalRes;
						}
						else
						{
							currentSize = 0.0f;
						}
					
						mGetFileNumberCB(mUpdateCount, mUpdateFileNumber, currentSize);
					}
				}
			}
		}
		
		/// <summary>
		/// Only a written file updates mLocalInfoDic. A failed file keeps its previous local entry,
		/// or none, so the rewritten index still differs from the remote index for that file.
		/// </summary>
		private void LoadRemoteTemplateFileCallBack(byte[] bytes)
		{
			if ((mUpdateList == null) || (mUpdateCount < 0) || (mUpdateCount >= mUpdateList.Count))
				return;
				
			if (bytes != null)
			{
				string subFilePath = mUpdateList[mUpdateCount];			
				string path = FireResMgr.Sington().GetTemplateFilePath();			
				string pathTo = string.Format("{0}{1}", path, subFilePath);		
				
				// Rejects paths that resolve outside the template folder, such as ones containing
				// "..". This is logged but not stored in mUpdateError.
				if (!IsInsideFolder(path, pathTo))
				{
					Debug.LogError("template file path outside template folder:" + subFilePath);
				}
				else
				{
					// The folder is everything before the last '/', so queued paths are expected
					// to use forward slashes.
					string folderPath = pathTo.Substring(0, pathTo.LastIndexOf('/'));
					
					if(!Directory.Exists(folderPath))
					{
						Directory.CreateDirectory(folderPath);
					}
					
					try
					{
						// A write failure is caught and logged and does not set mUpdateError.
						File.WriteAllBytes(pathTo, bytes);
						
						if (mRemoteInfoDic.ContainsKey(mUpdateList[mUpdateCount]))
						{
							TemplateFileInfo subFileInfo = mRemoteInfoDic[mUpdateList[mUpdateCount]];
							mLocalInfoDic[mUpdateList[mUpdateCount]] = subFileInfo;
						}
					}
					catch(Exception e)
					{
						Debug.LogError(e.ToString());
					}
				}
			}
			else
			{
				// The other files are still fetched; the finish reports the failure.
				mUpdateError = "load remote xml file error:" + mUpdateList[mUpdateCount];
				Debug.LogError(mUpdateError);
			}

			if (mGetFileNumberCB != null)
			{
				float currentSize = 0.0f;
				string path = mUpdateList[mUpdateCount];
				
				if (!string.IsNullOrEmpty(path) && mRemoteInfoDic.ContainsKey(path))
				{
					string fileSizeStr = mRemoteInfoDic[path].mFileSize;
					int fileSize = 0;
					int.TryParse(fileSizeStr, out fileSize);
					
					currentSize = GetResMunitPassBytes(fileSize);
				}
				
				// The full size is added even when the file failed or was skipped, so the bar
				// still reaches 1 at the end.
				mDownLoadRes += currentSize;
				
				if(mDownLoadTotalRes > Single.Epsilon)
				{
					currentSize = mDownLoadRes / mDownLoadTotalRes;
				}
				else
				{
					currentSize = 0.0f;
				}
			
				mGetFileNumberCB(mUpdateCount + 1, mUpdateFileNumber, currentSize);
			}
			
			// Downloads are strictly sequential. The next one starts only from this callback, and
			// the finish runs after the last.
			mUpdateCount++;
			if (mUpdateCount < mUpdateFileNumber)
			{
				UpdateTemplatesFromServer();
			}
			else
			{
				StopUpdateTemplate();
				
				PririVia.Global.SafelyInvoke(mFinishCB, mUpdateError);
			}
		}
		
		/// <summary>
		/// Both paths are resolved to absolute form, and the base gets a trailing separator so that
		/// "/a/tmp" does not match "/a/tmpx/f". Any exception during resolution counts as outside.
		/// </summary>
		private static bool IsInsideFolder(string baseFolder, string filePath)
		{
			try
			{
				string baseFull = Path.GetFullPath(string.IsNullOrEmpty(baseFolder) ? "." : baseFolder);
				if (!baseFull.EndsWith(Path.DirectorySeparatorChar.ToString()) && !baseFull.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
				{
					baseFull += Path.DirectorySeparatorChar;
				}
				string fileFull = Path.GetFullPath(filePath);
				return fileFull.StartsWith(baseFull, StringComparison.Ordinal);
			}
			catch (Exception)
			{
				return false;
			}
		}
		
		/// <summary>
		/// Writes the local index in the same three-field "path md5 size" line format that
		/// ParseIndexFile reads. Version is not written, and lines follow dictionary enumeration
		/// order.
		/// </summary>
		private void StopUpdateTemplate()
		{
			string contentStr = string.Empty;
			
			foreach (TemplateFileInfo subFileInfo in mLocalInfoDic.Values)
			{
				contentStr = string.Format("{0}{1} {2} {3}\n", 
										contentStr, 
										subFileInfo.path, 
										subFileInfo.md5,
										subFileInfo.mFileSize
										);
			}
			
			string subPath = "templates/";
			string path = FireResMgr.Sington().GetTemplateFilePath();			
			string pathTo = string.Format("{0}{1}index.html", path, subPath);	
			
			string folderPath = pathTo.Substring(0, pathTo.LastIndexOf('/'));

			if(!Directory.Exists(folderPath))
			{
				Directory.CreateDirectory(folderPath);
			}
						
			using(StreamWriter sw = File.CreateText(pathTo))
			{
				sw.Write(contentStr);
				sw.Close();
			}
		
			mDownLoadRes = 0.0f;
			mDownLoadTotalRes = 0.0f;
		}

		/// <summary>
		/// Splits the text on '\n' and skips empty lines. Every other line must split on spaces or
		/// tabs into exactly three fields; one bad line, for example one with a double space,
		/// clears the whole dictionary. A repeated path makes Dictionary.Add throw, and that
		/// exception is not caught here.
		/// </summary>
		private void ParseIndexFile(string textString, Dictionary<string, TemplateFileInfo> list)
		{
			string[] subInfos = null;
			TemplateFileInfo subFileInfo = null;
			
			list.Clear();
			
			string[] lines = textString.Split('\n');
			bool exceptionError = false;
			foreach (string line in lines)
			{
				if(line == null || line == string.Empty)
					continue;
				
				subInfos = line.Split(new char[]{' ', '\t'});
				
				if(subInfos.Length != 3)
				{
					exceptionError = true;
					break;
				}
				
				subFileInfo = new TemplateFileInfo();
				if (subFileInfo != null)
				{
					subFileInfo.path = subInfos[0];
					subFileInfo.version = "0";
					subFileInfo.md5 = subInfos[1];
					subFileInfo.mFileSize = subInfos[2];
					list.Add(subInfos[0], subFileInfo);
				}
			}
			
			if(exceptionError)
			{
				list.Clear();			
			}
		}
	}
}
