/*
 * Loads an ID-to-string table from the binary asset StrConfig.bytes, following the same steps as
 * the performance loader. Init calls LoadRes, which requests the asset with OnLoadFile as the
 * callback. OnLoadFile validates the header, then passes each row to Add_Item, which stores it in
 * a static dictionary and list. GetConfig looks strings up by ID.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using FireEngine;
namespace PririVia
{
    internal class StrConfig
    {
        public readonly int mID;
        public readonly string mStr;
        public StrConfig(int id, string str)
        {
            mID = id;
            mStr = str;
        }
        
        /// <summary>
        /// Becomes true only after a fully accepted asset. Until then, Init requests the asset
        /// again.
        /// </summary>
        public static bool mResLoaded = false;
        public static Dictionary<int, StrConfig> mConfigDic = new Dictionary<int, StrConfig>();
        public static List<StrConfig> mConfigs = new List<StrConfig>();
        public static void Init()
        {
            LoadRes();
        }
        
        private static void OnLoadFile(string name, UnityEngine.Object obj)
        {
            if (name != "StrConfig.bytes")
            {
                LogWarning("invalid file: " + name + ", need: StrConfig.bytes");
                return;
            }
            
            var asset = obj as TextAsset;
            if (asset == null)
            {
                FireLogger.LogError("text asset is null");
                return;
            }
            byte[] buffer = asset.bytes;
            FireReadStream rs = new FireReadStream(buffer);
            // This int precedes the flag and is not used afterward. Reading it still moves the
            // stream to the flag, so the read cannot be removed.
            int languageID = rs.ReadInt();
            String flag = rs.ReadString();
            if (flag != "StrConfig")
            {
                LogWarning("invalid file flag" + flag);
                return;
            }
            
            int colCnt = rs.ReadShort();
            // Two columns: the int ID and the string that Add_Item reads.
            if (colCnt != 2)
            {
                LogWarning("col cnt invalid" + colCnt + " : " + 2);
                return;
            }
            int cnt = rs.ReadInt();
            for (int index = 0; index < cnt; ++index)
            {
                Add_Item(rs);
            }
            
            mResLoaded = true;
        }
        
        private static void Add_Item(FireReadStream rs)
        {
            int id = rs.ReadInt();
            string str = rs.ReadString();

            // Both fields are read before validation, so a rejected row still consumes its bytes
            // and later rows stay aligned.
            StrConfig config = new StrConfig(id, str);
            if (id == 0)
            {
                LogWarning("invalid key: " + id);
                return;
            }
            
            // When IDs repeat, the first string loaded is the one kept.
            if (mConfigDic.ContainsKey(id))
            {
                LogWarning("duplicate key: " + id);
                return;
            }
            
            mConfigDic.Add(id, config);
            mConfigs.Add(config);
        }
        
        private static void LogWarning(string msg)
        {
            FireLogger.LogWarning(msg);
        }
        
        private static void LoadRes()
        {
            if (mResLoaded)
            {
                return;
            }
            
            FireResMgr.Sington().GetAsset("StrConfig.bytes", OnLoadFile);
        }
        
        /// <summary>
        /// Returns null for an unknown ID or before the row is stored. Callers must handle null.
        /// </summary>
        public static StrConfig GetConfig(int id)
        {
             StrConfig config;
             if (mConfigDic.TryGetValue(id, out config))
             {
                 return config;
             }
             
             return null;
        }
    }
}
