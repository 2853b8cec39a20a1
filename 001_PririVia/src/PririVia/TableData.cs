/*
 * Holds table constants and the row parser for the scene definition table: InitializeValues turns
 * one row of FIELD values into a _TABLE_SCENE_DEF.
 */
using System;
using System.Collections.Generic;
using FireEngine;
namespace PririVia
{
    public class TableData
    {
        #region 装备

        /// <summary>
        /// 等级+装备类型+品质
        /// </summary>
        public static int EQUIP_CHIEFTAIN_TAG = 11990001;

        #endregion

        public class _TABLE_SCENE_DEF
        {
            public int nID = 0;
            public string szScnName;
            public string szFileName;

            public static bool InitializeValues(List<FireEngine.FIELD> fields, out _TABLE_SCENE_DEF temp)
            {
                temp = new _TABLE_SCENE_DEF();

                // Rows with fewer than five fields are rejected, though only the first three are
                // read; temp is still a new, non-null object.
                if (fields == null || fields.Count < 5)
                {
                    FireEngine.FireLogger.LogMsg("读取scene_def.tab出错");
                    return false;
                }

                int index = 0;
                // Convert.ToInt32 throws on non-numeric text, and nothing here catches it.
                temp.nID = System.Convert.ToInt32(fields[index++].FieldValueStr);
                temp.szScnName = fields[index++].FieldValueStr;
                temp.szFileName = fields[index++].FieldValueStr;
                return true;
            }
        }

        public static int TABLE_SCENE_DEF = 1;
    }
}
