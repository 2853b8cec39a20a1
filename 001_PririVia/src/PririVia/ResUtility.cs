/*
 * Static helpers for local resource storage and small parsing tasks: platform folder paths,
 * directory creation, string splitting, key=value parsing, epoch-second conversion and class icon
 * names. The path getters branch on Application.platform and call CreateDirectory, so the returned
 * folder exists before the caller uses it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace PririVia
{
	public class ResUtility 
	{
		public static string GetCardCachePath()
		{
			string path = null;
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                // Drops the last five characters of dataPath, cuts at the last slash and appends
                // /Documents/. For example, "/x/App/Sub/Data" becomes "/x/App/Documents/".
                path = Application.dataPath.Substring(0, Application.dataPath.Length - 5);
                path = path.Substring(0, path.LastIndexOf('/')) + "/Documents/";
            }
            else
            {
                path = Application.persistentDataPath;
            }
			return path;
		}

        public static string GetStreamingAssetsPath() 
        {
            string path = null;
            path = Application.streamingAssetsPath + "/Documents/GameConfig/";
            return path;
        }

		/// <summary>
		/// Returns null, creating nothing, on any platform not listed. GetGameAssetBundlePath
		/// builds the same path for every platform.
		/// </summary>
		public static string GetGameConfigPath()
		{
			string path = null;
			if(Application.platform == RuntimePlatform.IPhonePlayer)
			{
				path = Application.persistentDataPath+"/Update/";
				CreateDirectory(path);
			}
			else if(Application.platform == RuntimePlatform.Android)
			{
				path = Application.persistentDataPath+"/Android/";
				CreateDirectory(path);
			}
			else if(Application.platform == RuntimePlatform.WindowsEditor)
			{
				path = Application.dataPath+"/../../Bin/Windows/Update/";
				CreateDirectory(path);
			}
			else if(Application.platform == RuntimePlatform.WindowsPlayer)
			{
				path = Environment.CurrentDirectory + "/Windows/Update/";
				CreateDirectory(path);
			}
			else if(Application.platform == RuntimePlatform.OSXEditor)
			{
				path = Application.dataPath;
				// Strips the last two segments, so "/w/Proj/Assets" gives "/w/Bin/Mac/Update/".
				// The Windows editor branch reaches the same level with "/../..".
				string path1 = path.Substring(0,path.LastIndexOf("/"));
				path = path1.Substring(0,path1.LastIndexOf("/"));
				path += "/Bin/Mac/Update/";
				CreateDirectory(path);
			}
			else if(Application.platform == RuntimePlatform.OSXPlayer)
			{
				path = Environment.CurrentDirectory + "/Mac/Update/";
				CreateDirectory(path);
			}
			return path;
		}

		public static string GetGameAssetBundlePath()
		{
			string path = null;
			if(Application.platform == RuntimePlatform.IPhonePlayer)
			{
				path = Application.persistentDataPath+"/Update/";
				CreateDirectory(path);
			}
			else if(Application.platform == RuntimePlatform.Android)
			{
				path = Application.persistentDataPath+"/Android/";
				CreateDirectory(path);
			}
			else if(Application.platform == RuntimePlatform.WindowsEditor)
			{
				path = Application.dataPath+"/../../Bin/Windows/Update/";
				CreateDirectory(path);
			}
			else if(Application.platform == RuntimePlatform.WindowsPlayer)
			{
				path = Environment.CurrentDirectory + "/Windows/Update/";
				CreateDirectory(path);
			}
			else if(Application.platform == RuntimePlatform.OSXEditor)
			{
				path = Application.dataPath;
				string path1 = path.Substring(0,path.LastIndexOf("/"));
				path = path1.Substring(0,path1.LastIndexOf("/"));
				path += "/Bin/Mac/Update/";
				CreateDirectory(path);
			}
			else if(Application.platform == RuntimePlatform.OSXPlayer)
			{
				path = Environment.CurrentDirectory + "/Mac/Update/";
				CreateDirectory(path);
			}
			return path;
		}

		/// <summary>
		/// Editor and player builds of one OS share a name; any other platform gets null.
		/// </summary>
		public static string GetPlatformType()
		{
			string pltType = null;
			if(Application.platform == RuntimePlatform.IPhonePlayer )
			{
				pltType = "Ios";
			}
			else if(Application.platform == RuntimePlatform.Android)
			{
				pltType = "Android";
			}
			else if(Application.platform == RuntimePlatform.WindowsEditor)
			{
				pltType = "Windows";
			}
			else if(Application.platform == RuntimePlatform.WindowsPlayer)
			{
				pltType = "Windows";
			}
			else if(Application.platform == RuntimePlatform.OSXEditor)
			{
				pltType = "Mac";
			}
			else if(Application.platform == RuntimePlatform.OSXPlayer)
			{
				pltType = "Mac";
			}
			return pltType;
		}

        /// <summary>
        /// Only the empty string is skipped. Directory.CreateDirectory also creates any missing
        /// parent folders.
        /// </summary>
        public static void CreateDirectory(string _path)
        {
            if (_path == string.Empty)
            {
                return;
            }
            if (!Directory.Exists(_path))
            {
                Directory.CreateDirectory(_path);
            }
        }

		/// <summary>
		/// Each character of cutStr is its own separator: StrSplit("a,b;c", ",;") gives a, b and c.
		/// Adjacent separators yield empty entries.
		/// </summary>
		public static string[] StrSplit(string str,string cutStr)
        {
            char[] separator = cutStr.ToCharArray();
            string[] strArray = str.Split(separator);
            return strArray;
        }

		/// <summary>
		/// Splits on '&amp;', then on '='. The key is the first non-empty piece and the value is
		/// the last piece after it, so "a=b=c" maps a to c and "=x" maps x to an empty value. A
		/// repeated key makes Dictionary.Add throw ArgumentException.
		/// </summary>
		public static Dictionary<string,string> ParseNDResult(string str)
		{
            string[] strs = str.Split('&');
            Dictionary<string, string> dic = new Dictionary<string, string>();

            foreach (string item in strs)
            {
                string[] items = item.Split('=');
                string key = string.Empty;
                string value = string.Empty;
                foreach (string var in items)
                {
                    if (key == string.Empty)
                    {
                        key = var;
                    }
                    else
                    {
                        value = var;
                    }
                }
                dic.Add(key, value);
            }
		    return dic;
		}

        /// <summary>
        /// Adds timeT seconds to the Unix epoch built below, so 86400 gives the epoch plus one day.
        /// The result's DateTimeKind is Unspecified.
        /// </summary>
        public static DateTime GetDateTimeFromTimeT(long timeT)
        {
            TimeSpan ts = new TimeSpan();
            ts = TimeSpan.FromSeconds(timeT);

            DateTime dateStart = new DateTime(1970, 1, 1, 0, 0, 0);
            DateTime dateResult = new DateTime();
            dateResult = dateStart + ts;
            return dateResult;
        }

        public static void DisableAllDragPanel()
        {
        }

        public static void VerUpCCfg()
        {
        }

		/// <summary>
		/// Ids 1 to 8 map to fixed sprite names; any other id returns an empty string.
		/// </summary>
		public static string GetClassIconByID(uint id)
		{
			string spriteName = string.Empty;
			if( id == 1 ){
				spriteName = "Adventurer";
			}else if( id == 2 ){
				spriteName = "Mermaid";
			}else if( id == 3 ){
				spriteName = "Octoman";
			}else if( id == 4 ){
				spriteName = "Pirate";
			}else if( id == 5 ){
				spriteName = "Vampire";
			}else if( id == 6 ){
				spriteName = "Astrologer";
			}else if( id == 7 ){
				spriteName = "Robot";
			}else if( id == 8 ){
				spriteName = "Viking";
			}
			return spriteName;
		}
	}
}
