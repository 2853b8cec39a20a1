/*
 * Maps numeric asset IDs to resource folders and back, and keeps the AssetsID.bytes table in a
 * static dictionary keyed by asset ID. Each category owns the range from its ID constant up to,
 * but not including, the next one, and IDConvertPath and PathConvertID translate between those
 * ranges and the folders in msPaths. LoadAssetID must run before the lookups, AddAssetInfo or
 * SaveAssetID, because it creates the dictionary and table object they share. SaveAssetID then
 * writes the dictionary back as tab-separated rows in the same column order the loader reads.
 */
namespace PririVia
{
	using System.Collections.Generic;
	using System;
	using FireEngine;
	using UnityEngine;

	/// <summary>
	/// asset id 
	/// </summary>
	public static class AssetID
	{
		public const string ASSETID_NAME = "AssetsID.bytes";//资源id名

		/// <summary>
		/// Each constant is the lowest ID of its category, and the category runs up to the next
		/// larger constant, so NPC IDs are 2001 to 3000.
		/// </summary>
		public const UInt64 ID_CHARACTER = 	1;		// 人物模型（fbx或其他）
		public const UInt64	ID_GUI = 		1001;	// GUI材质
		public const UInt64	ID_NPC = 		2001;	// NPC模型
		public const UInt64	ID_MONSTER = 	3001;	// 怪物
		public const UInt64	ID_SCENE = 		4001;	// 场景模型
		public const UInt64	ID_EFFECT = 	5001;	// 特效（不一定是粒子）
		public const UInt64	ID_MODEL = 		6001;	// 模型
		public const UInt64	ID_SOUND = 		7001;	// 声音
		public const UInt64 ID_TEXTURE=		8001;	// 贴图
		public const UInt64 ID_MATERIAL =	9001;	// 材质
		public const UInt64 ID_PICTURES=	10001;	// 图片方片
		public const UInt64 ID_TERRAIN =	11001;	// 地貌
		public const UInt64 ID_TABLE =		100001;	// 配置表
		public const UInt64	ID_ITEM = 		200001;	// 物品
		public const UInt64	ID_VIDEO = 		400001;	// 视频

#region	与C++代码相关
		/// <summary>
		/// The folder names follow the same ascending order as the ID ranges, so index i pairs with
		/// the i-th range. The last entry, Commons, pairs with ID_COMMON, the largest base.
		/// </summary>
		private static readonly string[] msPaths = new string[]{ "Characters", "Guis", "Npcs", "Monsters", "Scenes", "Effects", "Models",
			"Sounds", "TexturesNotUseNow", "Materials", "Pictures", "Environments", "Tables", "Items", "Videos", "Commons" };
		public const UInt64 ID_COMMON = 	500001;	// common 文件夹

		// 通过ID获取文件路径
		public static string IDConvertPath(ulong id)
		{
			if (id < 0)
			{
				return null;
			}
			
			// Ranges are tested in ascending order, so an ID lands in the first range that
			// contains it. For example, 2500 falls in [2001, 3001) and gives "Npcs", while 600000
			// reaches the final open-ended branch and gives "Commons".
			if (id >= AssetID.ID_CHARACTER && id < AssetID.ID_GUI)
			{
				return msPaths[0];
			}
			else if (id >= AssetID.ID_GUI && id < AssetID.ID_NPC)
			{
				return msPaths[1];
			}
			else if (id >= AssetID.ID_NPC && id < AssetID.ID_MONSTER)
			{
				return msPaths[2];
			}
			else if (id >= AssetID.ID_MONSTER && id < AssetID.ID_SCENE)
			{
				return msPaths[3];
			}
			else if (id >= AssetID.ID_SCENE && id < AssetID.ID_EFFECT)
			{
				return msPaths[4];
			}
			else if (id >= AssetID.ID_EFFECT && id < AssetID.ID_MODEL)
			{
				return msPaths[5];
			}
			else if (id >= AssetID.ID_MODEL && id < AssetID.ID_SOUND)
			{
				return msPaths[6];
			}
			else if (id >= AssetID.ID_SOUND && id < AssetID.ID_TEXTURE)
			{
				return msPaths[7];
			}
			else if (id >= AssetID.ID_TEXTURE && id < AssetID.ID_MATERIAL)
			{
				return msPaths[8];
			}
			else if (id >= AssetID.ID_MATERIAL && id < AssetID.ID_PICTURES)
			{
				return msPaths[9];
			}
			else if (id >= AssetID.ID_PICTURES && id < AssetID.ID_TERRAIN)
			{
				return msPaths[10];
			}
			else if (id >= AssetID.ID_TERRAIN && id < AssetID.ID_TABLE)
			{
				return msPaths[11];
			}
			else if (id >= AssetID.ID_TABLE && id < AssetID.ID_ITEM)
			{
				return msPaths[12];
			}
			else if (id >= AssetID.ID_ITEM && id < AssetID.ID_VIDEO)
			{
				return msPaths[13];
			}
			else if (id >= AssetID.ID_VIDEO && id < AssetID.ID_COMMON)
			{
				return msPaths[14];
			}
			else if (id >= AssetID.ID_COMMON)
			{
				return msPaths[15];
			}
			// Only 0 gets here, since it lies below ID_CHARACTER and every larger ID matches some
			// range.
			return null;
		}

		// 通过路径获取ID
		public static ulong PathConvertID(string path)
		{
			if (path.Equals(string.Empty))
			{
				return 0;
			}
			// Matches by prefix at position 0 and returns the category's base ID, not the asset's
			// own ID, so "Assets/Resources/Npcs/a.prefab" gives 2001. A path outside
			// Assets/Resources, or under an unlisted folder, yields 0.
			if (path.IndexOf("Assets/Resources/" + msPaths[0]) == 0)
			{
				return AssetID.ID_CHARACTER;
			}
			else if (path.IndexOf("Assets/Resources/" + msPaths[1]) == 0)
			{
				return AssetID.ID_GUI;
			}
			else if (path.IndexOf("Assets/Resources/" + msPaths[2]) == 0)
			{
				return AssetID.ID_NPC;
			}
			else if (path.IndexOf("Assets/Resources/" + msPaths[3]) == 0)
			{
				return AssetID.ID_MONSTER;
			}
			else if (path.IndexOf("Assets/Resources/" + msPaths[4]) == 0)
			{
				return AssetID.ID_SCENE;
			}
			else if (path.IndexOf("Assets/Resources/" + msPaths[5]) == 0)
			{
				return AssetID.ID_EFFECT;
			}
			else if (path.IndexOf("Assets/Resources/" + msPaths[6]) == 0)
			{
				return AssetID.ID_MODEL;
			}
			else if (path.IndexOf("Assets/Resources/" + msPaths[7]) == 0)
			{
				return AssetID.ID_SOUND;
			}
			else if (path.IndexOf("Assets/Resources/" + msPaths[8]) == 0)
			{
				return AssetID.ID_TEXTURE;
			}
			else if (path.IndexOf("Assets/Resources/" + msPaths[9]) == 0)
			{
				return AssetID.ID_MATERIAL;
			}
			else if (path.IndexOf("Assets/Resources/" + msPaths[10]) == 0)
			{
				return AssetID.ID_PICTURES;
			}
			else if (path.IndexOf("Assets/Resources/" + msPaths[11]) == 0)
			{
				return AssetID.ID_TERRAIN;
			}
			else if (path.IndexOf("Assets/Resources/" + msPaths[12]) == 0)
			{
				return AssetID.ID_TABLE;
			}
			else if (path.IndexOf("Assets/Resources/" + msPaths[13]) == 0)
			{
				return AssetID.ID_ITEM;
			}
			else if (path.IndexOf("Assets/Resources/" + msPaths[14]) == 0)
			{
				return AssetID.ID_VIDEO;
			}
			else if (path.IndexOf("Assets/Resources/" + msPaths[15]) == 0)
			{
				return AssetID.ID_COMMON;
			}
			return 0;
		}

		// 判断该id是否存在
		public static bool IsExistID(ulong id)
		{
			// Id 0 counts as existing even when 0 was not loaded as a key, so the lookups below
			// check the key as well.
			if (id == 0)
			{
				return true;
			}
			// Throws NullReferenceException if LoadAssetID has not run, because mAssetDic starts
			// null.
			return mAssetDic.ContainsKey(id);
		}

		// 通过ID获取路径
		public static string GetAssetPathByID(ulong id)
		{
			// Unknown ids, including 0, return the marker string "WrongPath" instead of throwing.
			if (IsExistID(id) == false || mAssetDic.ContainsKey(id) == false)
			{
				return "WrongPath";
			}
			return mAssetDic[id].mFilePath;
		}

		// 检测该ID是否存在
		public static bool GetExistStatusPathByID(ulong id)
		{
			if (IsExistID(id) == false || mAssetDic.ContainsKey(id) == false)
			{
				return false;
			}
			// mExist is the 0/1 flag stored in the file; loading in build mode forces it to false.
			return mAssetDic[id].mExist;
		}

		// 通过文件名获取ID
		public static ulong GetAssetIDByName(string assetName)
		{
			// Linear scan with an exact, case-sensitive name match. It returns the first hit in
			// dictionary order, or 0 when no entry matches.
			foreach (FireAssetInfo assetInfo in mAssetDic.Values)
			{
				if (assetInfo.mFileName.Equals(assetName))
				{
					return assetInfo.mAssetID;
				}
			}
			return 0;
		}

		// 添加记录
		public static void AddAssetInfo(ulong id, FireAssetInfo info)
		{
			// Does nothing until LoadAssetID has created the table and dictionary. An existing
			// entry with the same id is replaced by the new info.
			if (mAssetIDTab != null && mAssetDic != null)
			{
				if (mAssetDic.ContainsKey(id) == true)
				{
					mAssetDic.Remove(id);
					mAssetDic.Add(id, info);
				}
				else
				{
					mAssetDic.Add(id, info);
				}
			}
		}
#endregion
		//--------------------------------ASSET ID
		private static FireTABFile mAssetIDTab = null;
		/// <summary>
		/// Keyed by asset ID; filled by LoadAssetID, extended by AddAssetInfo and written out by
		/// SaveAssetID.
		/// </summary>
		private static Dictionary<ulong, FireAssetInfo> mAssetDic = null;
		/// <summary>
		/// Set after a load pass; SaveAssetID writes nothing until it is true.
		/// </summary>
		private static bool mReadAssetIDFile = false;

		// 读取AssetsID.bytes
		public static bool LoadAssetID(bool buildBundle = false)
		{
			// Drops any earlier table and data first, so every call rereads the file from scratch.
			if (mAssetDic != null)
			{
				mAssetDic.Clear();
			}
			if (mAssetIDTab != null)
			{
				mAssetIDTab.Destroy();
			}

			mAssetDic = null;
			mAssetIDTab = null;
			mReadAssetIDFile = false;
			string assetIDPath = string.Empty;
			// Build mode reads the copy under the project's Assets/AssetId folder, the same file
			// SaveAssetID writes; otherwise the folder comes from FireResMgr.
			if (buildBundle == true)
			{
				assetIDPath = Application.dataPath + "/AssetId/AssetsID.bytes";
			}
			else
			{
				assetIDPath = FireResMgr.Sington().GetAssetsIDFilePath() + ASSETID_NAME;
			}
			if (mAssetDic == null)
			{
				mAssetDic = new Dictionary<ulong, FireAssetInfo>();
			}
			if (mAssetIDTab == null)
			{
				mAssetIDTab = new FireTABFile(ASSETID_NAME);
			}
		
			if (mReadAssetIDFile == false)
			{
				mAssetIDTab.OpenFromFile(assetIDPath);

				// Each row holds, in order: asset ID, file name, path and an integer exist flag.
				for (int row = 0; row < mAssetIDTab.RowsNum; ++row)
				{
					List<FIELD> lineVec = mAssetIDTab.GetFieldsByIndex(row);

					try
					{
						int index = 0;
						FireAssetInfo temp = new FireAssetInfo();
						temp.mAssetID = Convert.ToUInt64(lineVec[index++].FieldValueStr);
						temp.mFileName = lineVec[index++].FieldValueStr;
						temp.mFilePath = lineVec[index++].FieldValueStr;
						string tempStr = lineVec[index++].FieldValueStr;
						// The flag is parsed as an integer and then turned into a boolean, so "0"
						// gives false and any other number gives true.
						temp.mExist = System.Convert.ToBoolean(System.Convert.ToInt32(tempStr));
						if (buildBundle == true)
						{
							// When building bundles, every entry starts as not existing, whatever
							// the stored flag says.
							temp.mExist = false;
						}
						mAssetDic.Add(temp.mAssetID, temp);
					}
					catch (FormatException e)
					{
						Debug.LogError(e.ToString());
					}
				}
				// The flag is set even if some rows were skipped, and this is what enables
				// SaveAssetID.
				mReadAssetIDFile = true;

				return true;
			}

			return false;
		}

		// 保存AssetsID.bytes
		public static bool SaveAssetID()
		{
			// Records are rebuilt from the dictionary, so entries added with AddAssetInfo are
			// saved and the table's old rows are discarded.
			if (mReadAssetIDFile == true && mAssetDic != null && mAssetIDTab != null)
			{
				mAssetIDTab.ClearRecords();
				foreach (FireAssetInfo v in mAssetDic.Values)
				{
					string strTemp = v.mAssetID.ToString() + "\t";
					strTemp += v.mFileName + "\t";
					strTemp += v.mFilePath + "\t";
					// The bool is stored as 1 or 0, the form LoadAssetID parses back.
					strTemp += Convert.ToInt32(v.mExist);
					mAssetIDTab.AddRecord(strTemp);
				}
				SaveAllPlatformAssetIdFile();

				return true;
			}
			return false;
		}

		static void SaveAllPlatformAssetIdFile()
		{
			string dataPath = Application.dataPath;
			// Always writes to Assets/AssetId under the project, whichever path the data was
			// loaded from.
			string assetIDPath = dataPath + "/AssetId/AssetsID.bytes";

			mAssetIDTab.OutPutAllDatas(assetIDPath);
		}
    }
}
