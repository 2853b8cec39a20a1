/*
 * Caches curve assets by name, storing what PririVia.Global.Instantiate returns for each and
 * keeping it alive across scene loads, in a static dictionary reached through a lazily created
 * singleton.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

namespace FireEngine
{
	class FireEntityCurveMgr
	{
		private static Dictionary<string,UnityEngine.Object> mCurveDic = new Dictionary<string,UnityEngine.Object>();
		private static FireEntityCurveMgr mEntityCurveMgr = null;
		
		public static FireEntityCurveMgr Sington()
		{
			if (mEntityCurveMgr == null)
			{
				mEntityCurveMgr = new FireEntityCurveMgr();
			}
			return mEntityCurveMgr;
		}
		
		public void LoadCurve(string name, FireBundleDownloadTask.AssetLoadFinishCallback callback)
		{
			UnityEngine.Object obj;
			if (mCurveDic.TryGetValue(name, out obj))
			{
				if (callback != null)
				{
					callback(name, obj);
				}
			}
			else
			{
				// A cache miss starts GetAsset and then checks the cache again, so the caller's
				// callback runs only if OnLoadCurve has already stored the asset by the time
				// GetAsset returns.
				FireResMgr.Sington().GetAsset(name, OnLoadCurve);
				if (mCurveDic.TryGetValue(name, out obj))
				{
					if (callback != null)
					{
						callback(name, obj);
					}
				}
			}
		}
		
		public void Destroy()
		{
			mCurveDic.Clear();
		}

		void OnLoadCurve(string name, UnityEngine.Object obj)
		{
			if (mCurveDic.ContainsKey(name))
			{
				return;
			}
			UnityEngine.Object instObj = PririVia.Global.Instantiate(obj);
			// A name already cached by an earlier completion is skipped above.
			mCurveDic.Add(name, instObj);
			UnityEngine.Object.DontDestroyOnLoad(instObj);
		}
	}
}
