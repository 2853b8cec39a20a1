/*
 * Loads one localization text file of KEY=value lines into a dictionary and answers lookups by
 * building keys from a prefix, an id and a suffix. InitData picks the file from the platform and
 * language, then hands the bytes to LoadLocalStringCallBack, which fills mStringList and only then
 * sets mHaveInit. Many getters call InitData themselves while mHaveInit is false; the wisp, tip,
 * figurehead, tutorial, notification, battle-story and ship getters read whatever the dictionary
 * holds at that moment. On a missing key most getters log it and return "Miss:" plus the key in
 * debug mode, otherwise an empty string.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;

namespace PririVia
{
	public class StringManager
	{
		/// <summary>
		/// Keys are stored exactly as written in the file, while most getters upper-case the key
		/// they look up, so file keys must be upper-case to be found.
		/// </summary>
		private Dictionary<string, string> mStringList = new Dictionary<string, string>();
		/// <summary>
		/// Set only at the end of the load callback, so any getter that checks it and runs before
		/// the callback has run calls InitData again.
		/// </summary>
		private bool mHaveInit = false;
		private static StringManager instance = null;
		private string STRING_DEFAULT_LANGUAGE = "EN";
		private string STRING_CONFIG_PATH = "template/locale/";

		public static StringManager Sington()
		{
			if (instance == null)
				instance = new StringManager();
			return instance;
		}
		
		/// <summary>
		/// Resolves a language code, maps it to a file name and requests that file, for example
		/// "CN" gives template/locale/strings_cn.bytes after the resource base path.
		/// </summary>
		public void InitData()
		{
			string cfgLanuage = string.Empty;
			// Only the Windows editor and player read the configured language; the other listed
			// platforms use "EN", and unlisted platforms leave the code empty.
			if (Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.WindowsPlayer)
			{
				cfgLanuage = FireEngine.FireSysConf.LANGUAGE;
			}
			else if (Application.platform == RuntimePlatform.OSXEditor)
			{
				cfgLanuage = "EN";
			}
			else if (Application.platform == RuntimePlatform.OSXPlayer)
			{
				cfgLanuage = "EN";
			}
			else if (Application.platform == RuntimePlatform.IPhonePlayer)
			{
				cfgLanuage = "EN";
			}
			else if (Application.platform == RuntimePlatform.Android)
			{
				cfgLanuage = "EN";
			}

			// An empty code falls back to STRING_DEFAULT_LANGUAGE.
			if (cfgLanuage == string.Empty)
			{
				cfgLanuage = STRING_DEFAULT_LANGUAGE;
			}
			
			// Any code other than "FR" or "CN", such as "DE", loads strings_en.bytes.
			if (cfgLanuage == "FR")
			{
				cfgLanuage = "strings_fr.bytes";
			}
			else if (cfgLanuage == "CN")
			{
				cfgLanuage = "strings_cn.bytes";
			}
			else
			{
				cfgLanuage = "strings_en.bytes";
			}
			
			// The base path is joined with no separator added, so FileRelativePath must already
			// end with one.
			string basePath = FireEngine.FireResMgr.Sington().FileRelativePath;
			string subPath = STRING_CONFIG_PATH + cfgLanuage;
			string configPath = basePath + subPath;
			
			WWWFileLoader.LoadWWWFile(configPath, LoadLocalStringCallBack, true, null);
		}

        /// <summary>
        /// Rebuilds mStringList from the file bytes. If bytes is null, the error is logged, the
        /// text stays empty, the dictionary is still cleared and mHaveInit still becomes true, so
        /// later lookups miss instead of reloading.
        /// </summary>
        private void LoadLocalStringCallBack(byte[] bytes)
        {
            string textString = string.Empty;

            if (bytes != null)
            {
                MemoryStream textFile = new MemoryStream(bytes);
                using (StreamReader textStream = new StreamReader(textFile))
                {
                    textString = textStream.ReadToEnd();
                    textStream.Close();
                }
            }
            else
            {
                UnityEngine.Debug.LogError("can not load notification data xml file, error 1");
            }

            // Clearing first means a reload replaces the whole set rather than merging with it.
            mStringList.Clear();

            char[] trims = new char[3] { '\n', '\t', '\r' };

            // Splitting on '\n' and then trimming '\r' handles both LF and CRLF files; spaces are
            // not trimmed, so "KEY = v" stores the key "KEY " with a trailing space.
            string[] lines = textString.Split('\n');
            foreach (string oneLine in lines)
            {
                if (oneLine == null || oneLine == string.Empty)
                {
                    continue;
                }

                string strippedLine = oneLine.Trim(trims);


                // Lines beginning with '#' after trimming are comments.
                if (strippedLine.StartsWith("#") || strippedLine == string.Empty)
                {
                    continue;
                }

                string[] subContents = strippedLine.Split('=');

                // A value that itself contains '=' splits into more than two parts, so a line such
                // as "A=b=c" is dropped entirely.
                if (subContents.Length != 2)
                {
                    continue;
                }

                string id = subContents[0].ToString();
                string content = subContents[1].ToString();

                // For duplicate keys the first line in the file wins and later ones are ignored.
                if (!mStringList.ContainsKey(id))
                {
                    mStringList.Add(id, Util.ConvertSlash(content));
                }
            }

            //last step;
            mHaveInit = true;


        }

		/// <summary>
		/// Null or empty ids return empty without loading; the id is upper-cased, so "hello" looks
		/// up "HELLO".
		/// </summary>
		public string GetString(string strId)
		{
			if (strId == null || strId.Length == 0)
			{
				return string.Empty;
			}

			if(!mHaveInit)
			{
				InitData();
			}
				
			strId = strId.ToUpper();
			if (mStringList.ContainsKey(strId))
			{
				return mStringList[strId];
			}
			
			Log.Add(string.Format("In Localization file, can not find string for key: {0}", strId));
			
			if (RoleModel.Sington().debugModeEnable)
			{
				return "Miss:" + strId;
			}
			
			return string.Empty;
		}

		public string GetServerError(int error_code)
		{
			// Goes through GetString, so error 404 looks up SERVER_ERROR_CODE_404_TEXT.
			string dataStr = PririVia.StringManager.Sington().GetString("SERVER_ERROR_CODE_" + error_code + "_TEXT");
			// The code suffix is appended even to a miss, giving "Miss:SERVER_ERROR_CODE_404_TEXT
			// [Error Code:404]" in debug mode.
			if (RoleModel.Sington().debugModeEnable)
			{
				dataStr += (" [Error Code:" + error_code.ToString() + "]");
			}
			return dataStr;

		}

		public string GetUIString(string strId)
		{
			if (strId == string.Empty)
			{
				return string.Empty;
			}
	
			if(!mHaveInit)
			{
				InitData();
			}

			// For example "shop" becomes "UI_SHOP_NAME".
			strId = string.Format("ui_{0}_name", strId);
			strId = strId.ToUpper();
			
			if (mStringList.ContainsKey(strId))
			{
				return mStringList[strId];
			}
			
			Log.Add(string.Format("In Localization file, can not find string for key: {0}", strId));
			
			if (RoleModel.Sington().debugModeEnable)
			{
				return "Miss:" + strId;
			}
			
			return string.Empty;
		}

		/// <summary>
		/// Does not load data or upper-case the id, never logs, and returns empty on a miss even in
		/// debug mode; id "1" looks up GUIDE_1_NAME.
		/// </summary>
		public string GetTutorialDialog(string id)
		{
			string text = string.Empty;
			string key = string.Format("GUIDE_{0}_NAME", id);

			if(mStringList.ContainsKey(key))
			{
				text = mStringList[key];
			}
			return text;
		}

		public string GetSkillNameBySkillID(uint skillId)
		{
			// Skill id 0 returns empty without a lookup.
			if (skillId <= 0)
			{
				return string.Empty;
			}
	
			if(!mHaveInit)
			{
				InitData();
			}

			
			// For example skill 12 becomes "SKILL_12_NAME".
			string strId = "skill_" + skillId.ToString() + "_name";
			strId = strId.ToUpper();
			
			if (mStringList.ContainsKey(strId))
			{
				string tString = mStringList[strId];
                // Every "[-]" in the stored text is replaced with "[FFFFFF]" before returning.
                tString = tString.Replace("[-]", "[FFFFFF]");
				return tString;
			}
			
			Log.Add(string.Format("In Localization file, can not find string for key: {0}", strId));
			
			if (RoleModel.Sington().debugModeEnable)
			{
				return "Miss:" + strId;
			}
			
			return string.Empty;
		}

		public string GetSkillDesBySkillID(uint skillId)
		{
			if (skillId < 0)
			{
				return string.Empty;
			}
	
			if(!mHaveInit)
			{
				InitData();
			}

			
			// Unlike the name getter, id 0 is looked up here, as "SKILL_0_DESC".
			string strId = "skill_" + skillId.ToString() + "_desc";
			strId = strId.ToUpper();
			
			if (mStringList.ContainsKey(strId))
			{
				string tString = mStringList[strId];
                tString = tString.Replace("[-]", "[FFFFFF]");
				return tString;
			}
			
			Log.Add(string.Format("In Localization file, can not find string for key: {0}", strId));
			
			if (RoleModel.Sington().debugModeEnable)
			{
				return "Miss:" + strId;
			}
			
			return string.Empty;
		}

        /// <summary>
        /// Looks up WISP_{id}_NAME without triggering InitData.
        /// </summary>
        public string GetWispNameByTemplateId(ulong id)
        {
            string text = string.Empty;

            string key = string.Format("wisp_{0}_name", id).ToUpper();
			if (mStringList.ContainsKey(key))
            {
                text = mStringList[key];
            }
            else
			{
				Log.Add(string.Format("In Localization file, can not find string for key: {0}", key));
				
				if (RoleModel.Sington().debugModeEnable)
				{
					return "Miss:" + key;
				}
            }

            return text;
        }

		/// <summary>
		/// Looks up TIP_{id}_STRING without triggering InitData.
		/// </summary>
		public string GetTipNameByTipId(uint id)
		{
			string text = string.Empty;
			
			string key = string.Format("tip_{0}_string", id).ToUpper();
			if (mStringList.ContainsKey(key))
			{
				text = mStringList[key];
			}
			else
			{
				Log.Add(string.Format("In Localization file, can not find string for key: {0}", key));
				
				if (RoleModel.Sington().debugModeEnable)
				{
					return "Miss:" + key;
				}
            }
			return text;
		}

        /// <summary>
        /// Looks up WISP_{id}_DESC without triggering InitData.
        /// </summary>
        public string GetWispDescByTemplateId(ulong id)
        {
            string text = string.Empty;

			string key = string.Format("wisp_{0}_desc", id).ToUpper();
            if (mStringList.ContainsKey(key))
            {
                text = mStringList[key];
            }
            else
            {
				Log.Add(string.Format("In Localization file, can not find string for key: {0}", key));
				
				if (RoleModel.Sington().debugModeEnable)
				{
					return "Miss:" + key;
				}
            }

            return text;
        }

        /// <summary>
        /// The key is built already upper-case; on a miss a fixed placeholder is returned whether
        /// or not debug mode is on.
        /// </summary>
        public string GetFigureHeadNameById(ulong id)
        {
            string text = "FIGUREHEAD_" + id.ToString() + "_NAME";
            if (mStringList.ContainsKey(text))
            {
                return mStringList[text];
            }

            Log.Add(string.Format("In Localization file, can not find string for key: {0}", text));
            return "FigureHeadName";
        }

        /// <summary>
        /// Same pattern as the figurehead name, with the _DESC suffix and its own placeholder.
        /// </summary>
        public string GetFigureDesById(ulong id)
        {
            string text = "FIGUREHEAD_" + id.ToString() + "_DESC";
            if (mStringList.ContainsKey(text))
            {
                return mStringList[text];
            }

			Log.Add(string.Format("In Localization file, can not find string for key: {0}", text));
            return "FigureHeadDesc";
        }

		public string GetClassNameByClassID(ulong classId)
		{
			if (classId < 0)
			{
				return string.Empty;
			}
	
			if(!mHaveInit)
			{
				InitData();
			}
			
			// For example class 3 becomes "CLASS_3_NAME".
			string strId = "class_" + classId.ToString() + "_name";
			strId = strId.ToUpper();
			
			if (mStringList.ContainsKey(strId))
			{
				return mStringList[strId];
			}
			
			Log.Add(string.Format("In Localization file, can not find string for key: {0}", strId));
			
			if (RoleModel.Sington().debugModeEnable)
			{
				return "Miss:" + strId;
			}
			
			return string.Empty;
		}

		public string GetClassDesc1ByClassID(ulong classId)
		{
			if (classId < 0)
			{
				return string.Empty;
			}
	
			if(!mHaveInit)
			{
				InitData();
			}
			
			// For example class 3 becomes "CLASS_3_DESC1".
			string strId = "class_" + classId.ToString() + "_desc1";
			strId = strId.ToUpper();
			
			if (mStringList.ContainsKey(strId))
			{
				return mStringList[strId];
			}
			
			Log.Add(string.Format("In Localization file, can not find string for key: {0}", strId));
			
			if (RoleModel.Sington().debugModeEnable)
			{
				return "Miss:" + strId;
			}
			
			return string.Empty;
		}
		
		/// <summary>
		/// No InitData and no logging; misses return a "key ... not find !!" message in debug mode,
		/// otherwise empty.
		/// </summary>
		public string GetNotificationContent(string keyStr)
		{
			// Any key containing "INDEBUG_" (case-sensitive) is returned as-is without a lookup.
			if (keyStr.Contains("INDEBUG_"))
			{
				return keyStr;
			}
			
			keyStr = string.Format("NOTIFICATION_{0}_STRING", keyStr).ToUpper();
			if (mStringList.ContainsKey(keyStr))
			{
				return mStringList[keyStr];
			}
			
			if(RoleModel.Sington().debugModeEnable)
			{
				return string.Format("key {0} not find !!", keyStr);			
			}
			
			return string.Empty;
		}
		
		/// <summary>
		/// Returns the literal "key not find" on any miss, regardless of debug mode, and does not
		/// trigger InitData.
		/// </summary>
		public string GetBattleStoryContent(string keyStr)
		{	
			keyStr = string.Format("BATTLE_STORY_{0}_STRING", keyStr).ToUpper();
			if(mStringList.ContainsKey(keyStr))
			{
				return mStringList[keyStr];
			}
			
			return "key not find";
		}

		public string GetClassDesByClassID(ulong classId)
		{
			if (classId < 0)
			{
				return string.Empty;
			}
	
			if(!mHaveInit)
			{
				InitData();
			}
			
			// For class 3 this looks up "CLASS_3_DESC", and the result gets the same "[-]"
			// replacement as the skill texts.
			string strId = "class_" + classId.ToString() + "_desc";
			strId = strId.ToUpper();
			
			if (mStringList.ContainsKey(strId))
			{
				string tString =  mStringList[strId];
                tString = tString.Replace("[-]", "[FFFFFF]");
				return tString;
			}
			
			Log.Add(string.Format("In Localization file, can not find string for key: {0}", strId));
			
			if (RoleModel.Sington().debugModeEnable)
			{
				return "Miss:" + strId;
			}
			
			return string.Empty;
		}
		
		/// <summary>
		/// These ship getters do not trigger InitData; tid 7 looks up "SHIP_7_NAME".
		/// </summary>
		public string GetShipNameByTemplateId(uint tid)
		{
			string strId = string.Format("SHIP_{0}_NAME", tid);
			strId = strId.ToUpper();
			
			if (mStringList.ContainsKey(strId))
			{
				return mStringList[strId];
			}
			
			Log.Add(string.Format("In Localization file, can not find string for key: {0}", strId));
			
			if (RoleModel.Sington().debugModeEnable)
			{
				return "Miss:" + strId;
			}
			
			return string.Empty;
		}
		
		
		public string GetShipDescriptionByTemplateId(uint tid)
		{
			string strId = string.Format("SHIP_{0}_DESC", tid);
			strId = strId.ToUpper();
			
			if (mStringList.ContainsKey(strId))
			{
				return mStringList[strId];
			}
			
			Log.Add(string.Format("In Localization file, can not find string for key: {0}", strId));
			
			if (RoleModel.Sington().debugModeEnable)
			{
				return "Miss:" + strId;
			}
			
			return string.Empty;
			
		}
		
		/// <summary>
		/// Looks up MOVE_SPEED_UI_{id}_NAME.
		/// </summary>
		public string GetShipMoveSpeed(uint id)
		{
			string strId = string.Format("MOVE_SPEED_UI_{0}_NAME", id);
			strId = strId.ToUpper();
			
			if (mStringList.ContainsKey(strId))
			{
				return mStringList[strId];
			}
			
			Log.Add(string.Format("In Localization file, can not find string for key: {0}", strId));
			
			if (RoleModel.Sington().debugModeEnable)
			{
				return "Miss:" + strId;
			}
			
			return string.Empty;			
		}
		
		/// <summary>
		/// Looks up ATTACK_TYPE_UI_{id}_NAME.
		/// </summary>
		public string GetShipAttackType(uint id)
		{
			string strId = string.Format("ATTACK_TYPE_UI_{0}_NAME", id);
			strId = strId.ToUpper();
			
			if (mStringList.ContainsKey(strId))
			{
				return mStringList[strId];
			}
			
			Log.Add(string.Format("In Localization file, can not find string for key: {0}", strId));
			
			if (RoleModel.Sington().debugModeEnable)
			{
				return "Miss:" + strId;
			}
			
			return string.Empty;			
		}
		
		
		/// <summary>
		/// No lookup is made; the id is returned as its decimal text.
		/// </summary>
		public string GetSeaportNameById(uint sid)
		{
			return sid.ToString();
		}
		
		/// <summary>
		/// No lookup is made; the id is returned as its decimal text.
		/// </summary>
		public string GetRepuationById(uint rid)
		{
			return rid.ToString();
		}

        /// <summary>
        /// Clears the strings but leaves mHaveInit true, so later getters do not reload and miss
        /// until InitData is called again.
        /// </summary>
        public void Destroy()
        {
            mStringList.Clear();
        }
	}
}
