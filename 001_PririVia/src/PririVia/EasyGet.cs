/*
 * Resolves a string ID through StrConfig. A missing ID yields the placeholder "strId #<id>" and is
 * logged only on its first miss.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace PririVia
{
    public static class EasyGet
    {
        public static List<int> mErrors = new List<int>();
        public static string GetStr(int strID)
        {
            StrConfig sc = StrConfig.GetConfig(strID);
            string err = "strId #" + strID.ToString();
            if (sc != null)
            {
                return sc.mStr;
            }
            else
            {
                // mErrors records missed IDs so each one is logged once. It grows by one entry per
                // distinct missing ID.
                if (mErrors.Contains(strID) == false)
                {
                    FireEngine.FireLogger.LogMsg("strId = " + strID.ToString() + " not found in StrConfig.xls...");
                    mErrors.Add(strID);
                }
                return err;
            }
           
        }
    }

}
