/*
 * Holds the bundle version table VerFile.bytes in a static dictionary keyed by integer bundle ID,
 * with lookups, replacement and saving back to disk. LoadBundleID creates the dictionary and table
 * object the other members use, so it must run first. Each row lists the bundle ID, bundle name,
 * comma-separated asset IDs, path, version, size, a 0/1 cache flag and an update value.
 * ParserAssetIDList turns the asset-ID column into a list, and SaveBundleID joins it back with
 * commas when it rewrites the file under the game's Bin folder for the target platform.
 */
namespace PririVia
{
	using System.Collections.Generic;
	using System;
	using FireEngine;
	using UnityEngine;

	/// <summary>
	/// assetbundle id 
	/// </summary>
	public static class BundleID
	{
		public const int MAX_BUNDLE_ID = 30000;	// Bundle ID最大值(也是基准语言配置表的最大ID)
		public const UInt64 MAX_ASSET_ID = 700001;

		public const string BundleID_NAME = "VerFile.bytes";

		// 判断该id路径是否存在
		public static bool IsExistID(int id)
		{
			// Unlike AssetID.IsExistID, id 0 counts as missing here.
			if (id == 0)
			{
				return false;
			}
			// Throws if called before LoadBundleID, since mBundleDic starts null;
			// BundleDictionaryCount returns 0 in that state instead.
			return mBundleDic.ContainsKey(id);
		}

		public static int BundleDictionaryCount()
		{
			if (mBundleDic != null)
			{
				return mBundleDic.Count;
			}
			return 0;
		}

		// 通过文件名获取ID
		public static int GetAssetIDByName(string bundleName)
		{
			// Linear, exact-match search that returns the first hit in dictionary order, or 0 when
			// no bundle has that name.
			foreach (FireBundleInfo assetInfo in mBundleDic.Values)
			{
				if (assetInfo.GetBundleName().Equals(bundleName))
				{
					return assetInfo.GetID();
				}
			}
			return 0;
		}

		public static void ShowBundleInfo()
		{
			Debug.Log("=================================");
			// 存储格式为：ID、BundleName、AssetID、路径、版本号、大小、是否要缓存到本地、更新标记
			foreach (FireBundleInfo v in mBundleDic.Values)
			{
				// Only bundles with IDs from 79 to 104 inclusive are printed, each in the
				// tab-separated format SaveBundleID writes. Each printed row is also appended to
				// the loaded table's records.
				if (v.GetID() <= 104 && v.GetID() >= 79)
				{
					string str = v.GetID().ToString() + "\t";
					str += v.GetBundleName() + "\t";
					string tempStr1 = "ID:" + v.GetID().ToString();
					tempStr1 += " AssetID:";
					List<ulong> tempVecAssetIDs = v.GetAssetIDs();
					for (int i = 0; i < tempVecAssetIDs.Count - 1; ++i)
					{
						str += tempVecAssetIDs[i].ToString() + ",";
						tempStr1 += tempVecAssetIDs[i].ToString() + ", ";
					}
					if (tempVecAssetIDs.Count >= 1)
					{
						str += tempVecAssetIDs[tempVecAssetIDs.Count - 1].ToString() + "\t";
					}
					str += v.GetPath() + "\t";
					str += v.GetVersion() + "\t";
					str += v.GetSize().ToString() + "\t";
					str += Convert.ToInt32(v.GetCache());
					str += "\t" + v.GetUpdate().ToString();

					mBundleIDTab.AddRecord(str);

					Debug.Log(tempStr1 + " " + str);
				}
			}
		}

		// 添加记录
		public static void AddBundleInfo(int id, FireBundleInfo info)
		{
			// Has no effect before LoadBundleID; an entry with the same id is replaced.
			if (mBundleIDTab != null && mBundleDic != null)
			{
				if (mBundleDic.ContainsKey(id) == true)
				{
					mBundleDic.Remove(id);
					mBundleDic.Add(id, info);
				}
				else
				{
					mBundleDic.Add(id, info);
				}
			}
		}

		// 清空
		public static void ClearBundleDic()
		{
			if (mBundleDic != null)
			{
				mBundleDic.Clear();
			}
		}

		//---------------读写区----------------
		private static FireTABFile mBundleIDTab;//文件
		private static Dictionary<int, FireBundleInfo> mBundleDic;//数据
		/// <summary>
		/// Set by LoadBundleID; SaveBundleID writes nothing until it is true.
		/// </summary>
		private static bool mReadBundleIDFile = false;

		// 读取VerFile.bytes
		public static bool LoadBundleID(bool buildBundle = false)
		{
			// Old data is dropped, so every call rereads the file.
			if (mBundleDic != null)
			{
				mBundleDic.Clear();
			}
			if (mBundleIDTab != null)
			{
				mBundleIDTab.Destroy();
			}

			mBundleDic = null;
			mBundleIDTab = null;
			mReadBundleIDFile = false;
			string verFilePath = string.Empty;
			if (buildBundle == true)
			{
				string buildTargetStr = ExportConfig.targetPlatform;
				if (Application.platform == RuntimePlatform.WindowsEditor)
				{
					verFilePath = Application.dataPath + "/../../Bin/" + buildTargetStr + "/VerFile.bytes";
				}
				else if (Application.platform == RuntimePlatform.OSXEditor)
				{
					string dataPath = Application.dataPath;
					// Strips two path segments from the Assets path, so ".../Game/Project/Assets"
					// becomes ".../Game" and the file is ".../Game/Bin/<platform>/VerFile.bytes".
					// That is the same place the Windows branch reaches with "/../..".
					string projectPath = dataPath.Substring(0, dataPath.LastIndexOf("/"));
					string gamePath = projectPath.Substring(0, projectPath.LastIndexOf("/"));
					verFilePath = gamePath + "/Bin/" + buildTargetStr + "/VerFile.bytes";
				}
			}
			else
			{
				verFilePath = FireResMgr.Sington().GetAssetsIDFilePath() + BundleID_NAME;
			}
			if (mBundleDic == null)
			{
				mBundleDic = new Dictionary<int, FireBundleInfo>();
			}
			if (mBundleIDTab == null)
			{
				mBundleIDTab = new FireTABFile(BundleID_NAME);
			}
		
			if (mReadBundleIDFile == false)
			{
				mBundleIDTab.OpenFromFile(verFilePath);

				for (int row = 0; row < mBundleIDTab.RowsNum; ++row)
				{
					List<FIELD> lineVec = mBundleIDTab.GetFieldsByIndex(row);

					try
					{
						int index = 0;
						FireBundleInfo temp = new FireBundleInfo();
						temp.SetID(Convert.ToInt32(lineVec[index++].FieldValueStr));
						temp.SetBundleName(lineVec[index++].FieldValueStr);

						string tempStr = lineVec[index++].FieldValueStr;
						// Removes quotes and backslashes from both ends, so "\"3001,3002\"" leaves
						// "3001,3002" for parsing.
						tempStr = tempStr.Trim(new char[] { '"', '\\' });
						List<ulong> tempIDs = null;
						// An empty column leaves tempIDs null, so the bundle stores no list.
						ParserAssetIDList(tempStr, ",", ref tempIDs);
						temp.SetAssetIDs(tempIDs);
						
						temp.SetPath(lineVec[index++].FieldValueStr);
						temp.SetVersion(lineVec[index++].FieldValueStr);
						temp.SetSize(Convert.ToInt32(lineVec[index++].FieldValueStr));
						// The cache flag is stored as an integer; "0" means false and any other
						// number means true.
						temp.SetCache(Convert.ToBoolean(Convert.ToInt32(lineVec[index++].FieldValueStr)));
						temp.SetUpdate(Convert.ToInt32(lineVec[index++].FieldValueStr));
						// A duplicate bundle id throws ArgumentException, which is logged by
						// the handler below and the row is skipped.
						mBundleDic.Add(temp.GetID(), temp);
					}
					catch (Exception e)
					{
						Debug.LogError(e.ToString());
					}
				}
				mReadBundleIDFile = true;

				return true;
			}

			return false;
		}

		public static bool ParserAssetIDList(string strSrc, string strKey, ref List<ulong> vRet)
		{
			// Null or empty input returns false and leaves vRet untouched, possibly null.
			if (strSrc == null || strSrc.Length < 1)
			{
				return false;
			}
		
			// strKey must be exactly one character, since char.Parse throws otherwise.
			string [] items = strSrc.Split(char.Parse(strKey));
		
			// An existing list is appended to rather than replaced.
			if (vRet == null)
			{
				vRet = new List<ulong>();
			}

			// With no separator, the whole string is parsed as one ID; "3001,3002" instead splits
			// into 3001 and 3002. A non-numeric item throws FormatException to the caller.
			if (items.Length < 2)
			{
				vRet.Add(Convert.ToUInt64(strSrc));
				return true;
			}

			for (int i = 0; i < items.Length; i++)
			{
				vRet.Add(Convert.ToUInt64(items[i]));
			}
			return true;
		}

		// 保存VerFile.bytes
		public static bool SaveBundleID()
		{
			// The Windows and macOS editors resolve the same Bin/<platform> path that LoadBundleID
			// uses in build mode.
			string buildTargetStr = ExportConfig.targetPlatform;
			string verFilePath = string.Empty;
			if (Application.platform == RuntimePlatform.WindowsEditor)
			{
				verFilePath = Application.dataPath + "/../../Bin/" + buildTargetStr + "/VerFile.bytes";
			}
			else if (Application.platform == RuntimePlatform.OSXEditor)
			{
				string dataPath = Application.dataPath;
				string projectPath = dataPath.Substring(0, dataPath.LastIndexOf("/"));
				string gamePath = projectPath.Substring(0, projectPath.LastIndexOf("/"));
				verFilePath = gamePath + "/Bin/" + buildTargetStr + "/VerFile.bytes";
			}
			if (mReadBundleIDFile == true && mBundleDic != null && mBundleIDTab != null)
			{
				// Old records are cleared and rebuilt from the dictionary.
				mBundleIDTab.ClearRecords();
				// 存储格式为：ID、BundleName、AssetID、路径、版本号、大小、是否要缓存到本地、更新标记
				foreach (FireBundleInfo v in mBundleDic.Values)
				{
					string str = v.GetID().ToString() + "\t";
					str += v.GetBundleName() + "\t";

					string tempStr = "ID:" + v.GetID().ToString(); 
					tempStr += " AssetID:";
					List<ulong> tempVecAssetIDs = v.GetAssetIDs();
					// A bundle with no asset IDs is skipped with a warning, so it disappears from
					// the saved file.
					if (tempVecAssetIDs == null || tempVecAssetIDs.Count == 0)
					{
						Debug.LogWarning(v.GetPath() + v.GetBundleName() + " does not have asset id.");
						continue;
					}
					// IDs are joined with commas and no spaces, and the last one is followed by a
					// tab, giving "3001,3002" and then the path column.
					for (int i = 0; i < tempVecAssetIDs.Count - 1; ++i)
					{
						str += tempVecAssetIDs[i].ToString() + ",";
						tempStr += tempVecAssetIDs[i].ToString() + ", ";
					}
					if (tempVecAssetIDs.Count >= 1)
					{
						str += tempVecAssetIDs[tempVecAssetIDs.Count - 1].ToString() + "\t";
					}
					str += v.GetPath() + "\t";
					str += v.GetVersion() + "\t";
					str += v.GetSize().ToString() + "\t";
					str += Convert.ToInt32(v.GetCache());
					str += "\t" + v.GetUpdate().ToString();

					mBundleIDTab.AddRecord(str);
				}

				// Writes the whole rebuilt table to the platform path resolved above.
				mBundleIDTab.OutPutAllDatas(verFilePath);

				return true;
			}
			return false;
		}
	}
}
