/*
 * Routes warning and error messages: on the main thread each goes to the Unity console, an
 * in-memory list, and the log window when shown, while messages from other threads are queued
 * under a lock and replayed by Update. The main thread is whichever thread first builds the
 * singleton, so the first Sington call belongs on the main thread. WriteToFile appends timestamped
 * text to a log file, trimming old sessions on its first call in a process; WriteToFilePersistent
 * appends to a second file without trimming.
 */
using UnityEngine;
using System;
using System.IO;
using System.Collections.Generic;
using System.Text;
using System.Threading;

namespace PririVia
{
	public class Log
	{
		#region
		public static Log Sington()
		{
			if( mSington == null )
			{
				mSington = new Log();
			}

			return mSington;
		}

		public Log()
		{
			mListMsg = new List<string>();

			thisLock = new System.Object();
			mPostPoneMsg = new List<Message>();

			// Messages raised through LogDelegate are routed into Add as warnings.
			LogDelegate.Delegate += (logMsg, logContext) => Add(logMsg, logContext);

			mMainThreadID = Thread.CurrentThread.ManagedThreadId;
		}
		#endregion

		#region
		public void Update()
		{
			// Copies and clears the queue under the lock, then replays outside it so other threads
			// can keep queuing; this has to run on the main thread, or Add would queue the
			// messages again.
			List<Message> csCopyMsg = null;
			lock(Sington().thisLock)
			{
				csCopyMsg = new List<Message>(mPostPoneMsg);
				mPostPoneMsg.Clear();
			}
			for( int i = 0; i < csCopyMsg.Count; ++i )
			{
				Message csMessage = csCopyMsg[i];
				Add(csMessage.msg, csMessage.context, csMessage.error);
			}
		}

		public static void LogWarning(string msg, UnityEngine.Object context = null)
		{
			Add(msg, context, false);
		}

		public static void LogError(string msg, UnityEngine.Object context = null)
		{  
			Add(msg, context, true);
		}

		public static void Add(string msg, UnityEngine.Object context = null, bool error = false)
		{
			// Null or empty messages become an empty string.
			if( msg == null || msg.Length == 0 )
			{
				msg = string.Empty;
			}

			if(Sington().mMainThreadID != Thread.CurrentThread.ManagedThreadId)
			{
				Message csMessage = new Message();
				csMessage.msg = msg;
				csMessage.context = context;
				csMessage.error = error;
				lock(Sington().thisLock)
				{
					Sington().mPostPoneMsg.Add(csMessage);
				}
				return;
			}

			if(error)
			{
				Debug.LogError(msg, context);
			}
			else
			{
				Debug.LogWarning(msg, context);
			}
			
			Sington().mListMsg.Add( msg );
			
			// The window only receives messages while shown; earlier ones remain only in the list.
			if(  AUIManager.Sington().IsShow ( FrameDefine.UILog ))
			{
				AUILog ui = AUIManager.Sington().Get( FrameDefine.UILog ) as AUILog;
				if(ui != null)
				{
					ui.Add (msg);
				}
			}
		}

		public static void WriteToFile(string msg)
		{
            // Android writes nothing unless fullClient is set.
            if (Application.platform == RuntimePlatform.Android && !FireEngine.FireSysConf.fullClient)
                return;

			// On the first call, finds each session header in the old file and, with at least
			// MAX_LOG_NUM headers, keeps text from header Count - 2 + 1 on. Example: three headers
			// keep from the third, so with the new header two sessions remain.
			if( sInitialize == false )
			{
				sInitialize = true;

				string strBeginLog = "Initialize log at " + GetPathName();
				if(Sington().mMainThreadID == Thread.CurrentThread.ManagedThreadId)
				{
					Sington().mListMsg.Add(strBeginLog);
				}

				string strOldData = string.Empty;
				// A missing or unreadable file is ignored, and the file is started fresh.
				try
				{
					using(StreamReader csReader = new StreamReader(GetPathName(), Encoding.UTF8))
					{
						strOldData = csReader.ReadToEnd();
						List<int> nIndexArray = new List<int>();
						int nIndex = strOldData.IndexOf(strBeginLog);
						while(nIndex < strOldData.Length && nIndex >= 0)
						{
							nIndexArray.Add(nIndex);
							nIndex = strOldData.IndexOf(strBeginLog, nIndex + strBeginLog.Length);
						}

						if(nIndexArray.Count >= MAX_LOG_NUM)
						{
							int nTargetIndex = nIndexArray.Count - MAX_LOG_NUM + 1;
							if(nTargetIndex >= 0 && nTargetIndex < nIndexArray.Count)
							{
								strOldData = strOldData.Substring(nIndexArray[nTargetIndex]);
							}
							else
							{
								strOldData = string.Empty;
							}
						}
					}
				}
				catch(Exception)
				{
				}
				
				using(StreamWriter csWrite = new StreamWriter(GetPathName(), false, Encoding.UTF8))
				{
					csWrite.Write(strOldData);
					csWrite.WriteLine(strBeginLog + " [" + Game.Sington().deviceID.ToString() + "] " + DateTime.Now.ToString() + "\r\n\r\n");
					csWrite.Flush();
				}
			}

			// Every call, the first included, then appends the timestamped message.
			StreamWriter w = new StreamWriter(GetPathName(), true, Encoding.UTF8);

			try
			{
				w.WriteLine(DateTime.Now.ToString() + "\r\n" + msg + "\r\n\r\n");
				w.Flush();
			}
			finally
			{
				if (null != w)
				{
					w.Dispose();
				}
			}
		}

		public static void WriteToFilePersistent(string msg)
		{
			string strPath = string.Empty;
			if (Application.platform == RuntimePlatform.WindowsEditor || 
				Application.platform == RuntimePlatform.WindowsPlayer)
			{
				// Windows editor and player write under dataPath, other platforms under
				// persistentDataPath.
				strPath = Application.dataPath + "/wave_raiders_log_persistent.txt";
			}
			else
			{
				strPath = Application.persistentDataPath + "/wave_raiders_log_persistent.txt";
			}
			
			using (StreamWriter w = new StreamWriter(strPath, true, Encoding.UTF8))
			{
				w.WriteLine(DateTime.Now.ToString() + "\r\n" + msg + "\r\n\r\n");
				w.Flush();
			}
		}

		public static List<string> Get()
		{
			// Returns the live list, so later Add and Clear calls change what the caller holds.
			return Sington().mListMsg;
		}

		public static void Clear()
		{
			Sington().mListMsg.Clear();
		}
		#endregion

			private static string GetPathName()
		{
			string strPath = string.Empty;
			if (Application.platform == RuntimePlatform.WindowsEditor || 
				Application.platform == RuntimePlatform.WindowsPlayer)
			{
				strPath = Application.dataPath + "/wave_raiders_log.txt";
			}
			else
			{
				strPath = Application.persistentDataPath + "/wave_raiders_log.txt";
			}
			
			return strPath;
		}
		
		private List<string> mListMsg;
		#region

		private class Message
		{
			public string msg;
			public UnityEngine.Object context;
			public bool error;
		}

		private object thisLock;
		private List<Message> mPostPoneMsg;

		private const int MAX_LOG_NUM = 2;
		private int mMainThreadID;

		private static Log mSington;
		private static bool sInitialize = false;

		#endregion
	}
}
