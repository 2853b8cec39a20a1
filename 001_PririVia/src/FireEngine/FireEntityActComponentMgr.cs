/*
 * Keeps a cache of parsed action components keyed by asset name, held in static fields that every
 * instance shares. LoadAction serves a cached entry at once. On a miss it asks FireResMgr for the
 * asset, passing OnLoadAction as the callback. OnLoadAction parses the TextAsset text with
 * FireStringInterfaceParser and stores the result only when its type is exactly
 * FireEntityActComponent. Destroy empties the cache.
 */
using UnityEngine;
using System.Collections.Generic;

using FireEngine;

namespace FireEngine
{
	/// <summary>
	/// FireEntity - action 管理器
	/// <para>
	/// 目前支持一种类型，从unity asset加载
	/// </para>
	/// </summary>
	public class FireEntityActComponentMgr
	{
		// 单件接口
		public static FireEntityActComponentMgr Sington()
		{
			if (mFireEntityActMgr == null)
				mFireEntityActMgr = new FireEntityActComponentMgr();

			return mFireEntityActMgr;
		}

		public FireEntityActComponentMgr()
		{
			if (mActDic == null)
				mActDic = new Dictionary<string, FireEntityActComponent>();
		}

		/// <summary>
		/// 从指定来源加载action
		/// <para> 在可以获取到action的情况下直接同步返回，否则不返回 </para>
		/// <para> assetName -- "path\assetname without extend name" </para>
		/// </summary>
		public void LoadAction(string assetName, _OnLoadAct callback)
		{
			FireEntityActComponent a;
			// The caller's callback runs only when the action is already cached, or when
			// OnLoadAction has stored it by the time GetAsset returns; otherwise the callback is
			// never called.
			if(mActDic.TryGetValue(assetName, out a))
			{
				if(callback != null)
					callback(a);
				return;
			}

			FireResMgr.Sington().GetAsset(assetName, OnLoadAction);
			if(mActDic.TryGetValue(assetName, out a))
			{
				if(callback != null)
					callback(a);
			}
		}

		public void Destroy()
		{
			mActDic.Clear();
		}

		private void OnLoadAction(string name, Object obj)
		{
			TextAsset textAsset = obj as TextAsset;
			if(textAsset == null)
				return;

			List<string> Result = new List<string>();
			FireStringInterfaceParser parser = new FireStringInterfaceParser();
			StringInterface result = parser.ParseStringInterface(textAsset.text,Result);
			if(result != null)
			{
				// This is an exact type match, so a subclass of FireEntityActComponent is rejected
				// and logged.
				if(result.GetType() == typeof(FireEntityActComponent))
				{
					mActDic[name] = result as FireEntityActComponent;
				}
				else
				{
					Debug.Log("type should be FireEntityActComponent, but " + result.GetType().FullName);
				}
			}
			else
			{
				Debug.Log("parse error:");
				// The parser's error lines, collected in Result, are passed to the error log.
				Debug.LogError(Result);
			}
		}

		public delegate void _OnLoadAct(FireEntityActComponent act);

		private static FireEntityActComponentMgr mFireEntityActMgr = null;
		private static Dictionary<string, FireEntityActComponent> mActDic = null;
	}
}
