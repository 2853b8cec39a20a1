/*
 * Loads a table of performance rows from the binary asset PerformanceConfig.bytes and indexes them
 * by ID. Init calls LoadRes, which asks the FireResMgr singleton for the asset and passes
 * OnLoadFile as the callback. OnLoadFile checks the name, the asset type, a leading flag string
 * and a column count, then reads a row count and calls Add_Item once per row. Add_Item reads one
 * row's fields in a fixed order and stores the row in both static collections, unless its ID is
 * zero or already present. GetConfig finds only rows that Add_Item has already stored.
 */
using FireEngine;
using System.Collections.Generic;
using UnityEngine;
namespace PririVia
{
    /// <summary>
    /// Each instance is one immutable row: an ID, a description, a number, and five groups of
    /// delay, type, ID string, position string and keep time.
    /// </summary>
    public class PerformanceConfig
    {
        public readonly int mPerformanceID;
        public readonly string mPerformanceDescription;
        public readonly int mPerformanceNum;
        public readonly float mTimeDelay1;
        public readonly int mType1;
        public readonly string mID1;
        public readonly string mPos1;
        public readonly float mTimeKeep1;
        public readonly float mTimeDelay2;
        public readonly int mType2;
        public readonly string mID2;
        public readonly string mPos2;
        public readonly float mTimeKeep2;
        public readonly float mTimeDelay3;
        public readonly int mType3;
        public readonly string mID3;
        public readonly string mPos3;
        public readonly float mTimeKeep3;
        public readonly float mTimeDelay4;
        public readonly int mType4;
        public readonly string mID4;
        public readonly string mPos4;
        public readonly float mTimeKeep4;
        public readonly float mTimeDelay5;
        public readonly int mType5;
        public readonly string mID5;
        public readonly string mPos5;
        public readonly float mTimeKeep5;
        /// <summary>
        /// Copies each argument into its readonly field. The parameter order follows the read order
        /// in Add_Item, so the two must change together.
        /// </summary>
        public PerformanceConfig(int performanceID, string performanceDescription, int performanceNum, float timeDelay1, int type1, string ID1, string pos1, float timeKeep1, float timeDelay2, int type2, string ID2, string pos2, float timeKeep2, float timeDelay3, int type3, string ID3, string pos3, float timeKeep3, float timeDelay4, int type4, string ID4, string pos4, float timeKeep4, float timeDelay5, int type5, string ID5, string pos5, float timeKeep5)
        {
            mPerformanceID = performanceID;
            mPerformanceDescription = performanceDescription;
            mPerformanceNum = performanceNum;
            mTimeDelay1 = timeDelay1;
            mType1 = type1;
            mID1 = ID1;
            mPos1 = pos1;
            mTimeKeep1 = timeKeep1;
            mTimeDelay2 = timeDelay2;
            mType2 = type2;
            mID2 = ID2;
            mPos2 = pos2;
            mTimeKeep2 = timeKeep2;
            mTimeDelay3 = timeDelay3;
            mType3 = type3;
            mID3 = ID3;
            mPos3 = pos3;
            mTimeKeep3 = timeKeep3;
            mTimeDelay4 = timeDelay4;
            mType4 = type4;
            mID4 = ID4;
            mPos4 = pos4;
            mTimeKeep4 = timeKeep4;
            mTimeDelay5 = timeDelay5;
            mType5 = type5;
            mID5 = ID5;
            mPos5 = pos5;
            mTimeKeep5 = timeKeep5;
        }
        
        /// <summary>
        /// Set only after every row of an accepted asset has been handed to Add_Item. While it
        /// stays false, a later Init requests the asset again.
        /// </summary>
        public static bool mResLoaded = false;
        /// <summary>
        /// Shares its rows with mConfigs: the list keeps file order, and the dictionary serves ID
        /// lookups in GetConfig.
        /// </summary>
        public static Dictionary<int, PerformanceConfig> mConfigDic = new Dictionary<int, PerformanceConfig>();
        public static List<PerformanceConfig> mConfigs = new List<PerformanceConfig>();
        /// <summary>
        /// Public entry point. After a successful load, further calls return early in LoadRes.
        /// </summary>
        public static void Init()
        {
            LoadRes();
        }
        
        /// <summary>
        /// Runs as the FireResMgr callback. Each rejection below returns before any row is stored
        /// and leaves mResLoaded false.
        /// </summary>
        private static void OnLoadFile(string name, UnityEngine.Object obj)
        {
            if (name != "PerformanceConfig.bytes")
            {
                LogWarning("invalid file: " + name + ", need: PerformanceConfig.bytes");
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
            // The flag string comes first in the stream. A mismatch stops parsing before the
            // column count is read.
            string flag = rs.ReadString();
            if (flag != "PerformanceConfig")
            {
                LogWarning("invalid file flag" + flag);
                return;
            }
            
            int colCnt = rs.ReadShort();
            // 28 matches the fields Add_Item reads per row: three header fields plus five groups
            // of five.
            if (colCnt != 28)
            {
                LogWarning("col cnt invalid" + colCnt + " : " + 28);
                return;
            }
            // A count of zero stores no rows, yet still marks the table as loaded.
            int cnt = rs.ReadInt();
            for (int index = 0; index < cnt; ++index)
            {
                Add_Item(rs);
            }
            
            mResLoaded = true;
        }
        
        private static void Add_Item(FireReadStream rs)
        {
            // Each read advances the stream, so this order must match the file layout exactly. A
            // single misplaced read misaligns this row and every row after it.
            int performanceID = rs.ReadInt();
            string performanceDescription = rs.ReadString();
            int performanceNum = rs.ReadInt();
            float timeDelay1 = rs.ReadFloat();
            int type1 = rs.ReadInt();
            string ID1 = rs.ReadString();
            string pos1 = rs.ReadString();
            float timeKeep1 = rs.ReadFloat();
            float timeDelay2 = rs.ReadFloat();
            int type2 = rs.ReadInt();
            string ID2 = rs.ReadString();
            string pos2 = rs.ReadString();
            float timeKeep2 = rs.ReadFloat();
            float timeDelay3 = rs.ReadFloat();
            int type3 = rs.ReadInt();
            string ID3 = rs.ReadString();
            string pos3 = rs.ReadString();
            float timeKeep3 = rs.ReadFloat();
            float timeDelay4 = rs.ReadFloat();
            int type4 = rs.ReadInt();
            string ID4 = rs.ReadString();
            string pos4 = rs.ReadString();
            float timeKeep4 = rs.ReadFloat();
            float timeDelay5 = rs.ReadFloat();
            int type5 = rs.ReadInt();
            string ID5 = rs.ReadString();
            string pos5 = rs.ReadString();
            float timeKeep5 = rs.ReadFloat();

            // All fields are read before the key checks. A rejected row has still consumed its
            // bytes, so the next row starts at the right offset.
            PerformanceConfig config = new PerformanceConfig(performanceID, performanceDescription, performanceNum, timeDelay1, type1, ID1, pos1, timeKeep1, timeDelay2, type2, ID2, pos2, timeKeep2, timeDelay3, type3, ID3, pos3, timeKeep3, timeDelay4, type4, ID4, pos4, timeKeep4, timeDelay5, type5, ID5, pos5, timeKeep5);
            // ID 0 is treated as invalid. Such a row is dropped with a warning.
            if (performanceID == 0)
            {
                LogWarning("invalid key: " + performanceID);
                return;
            }
            
            // When IDs repeat, the first row wins. For example, two rows with ID 5 keep the
            // earlier one and log the later one.
            if (mConfigDic.ContainsKey(performanceID))
            {
                LogWarning("duplicate key: " + performanceID);
                return;
            }
            
            mConfigDic.Add(performanceID, config);
            mConfigs.Add(config);
        }
        
        private static void LogWarning(string msg)
        {
            FireLogger.LogWarning(msg);
        }
        
        /// <summary>
        /// Skips the request once a load has completed. Otherwise it asks for the asset by the same
        /// name that OnLoadFile checks.
        /// </summary>
        private static void LoadRes()
        {
            if (mResLoaded)
            {
                return;
            }
            
            FireResMgr.Sington().GetAsset("PerformanceConfig.bytes", OnLoadFile);
        }
        
        /// <summary>
        /// Returns null for an unknown ID, including any ID looked up before its row has been
        /// stored, so callers must check the result.
        /// </summary>
        public static PerformanceConfig GetConfig(int id)
        {
            PerformanceConfig config;
            if (mConfigDic.TryGetValue(id, out config))
            {
                return config;
            }
            
            return null;
        }
    }
}
