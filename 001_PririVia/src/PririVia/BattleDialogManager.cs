/*
 * Lazily creates one shared BattleDialogManager on first Sington call; its dialog lookup returns
 * null for every path.
 */
using UnityEngine;
using System.Collections.Generic;

namespace PririVia
{
	public class BattleDialogManager
	{
		private static BattleDialogManager instance = null;
	
		public static BattleDialogManager Sington()
		{
			if (instance == null)
				instance = new BattleDialogManager();
			return instance;
		}
		
		public List<DialogsObject> GetDialogsByPath(string mFilePath)
		{
			return null;
		}
	}
}
