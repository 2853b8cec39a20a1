using System;
using System.Collections.Generic;
using UnityEngine;

namespace FireEngine
{
	/// <summary>
	/// Creates effects by asset name and keeps them by id until they are deleted or, for
	/// self-destroying effects, until their instance is gone.
	/// </summary>
	public class FireEffectMgr
	{
		private static FireEffectMgr sFireEffectMgr = null;

		private FireEffectList mEffectList = null;
		private Dictionary<UInt64, FireEffect> mEffects = new Dictionary<UInt64, FireEffect>();
		private List<UInt64> mDeadList = new List<UInt64>();

		public static FireEffectMgr Sington()
		{
			if (sFireEffectMgr == null)
			{
				sFireEffectMgr = new FireEffectMgr();
			}
			return sFireEffectMgr;
		}

		public void Init()
		{
			if (mEffectList == null)
			{
				mEffectList = new FireEffectList();
			}
		}

		/// <summary>
		/// Destroys every effect.
		/// </summary>
		public void Destroy()
		{
			if (mEffectList != null)
			{
				mEffectList.Destroy();
			}
			mEffects.Clear();
		}

		/// <summary>
		/// Forgets effects whose instance no longer exists.
		/// </summary>
		public void Update()
		{
			mDeadList.Clear();
			foreach (KeyValuePair<UInt64, FireEffect> kv in mEffects)
			{
				if (!kv.Value.IsValid)
				{
					mDeadList.Add(kv.Key);
				}
			}
			foreach (UInt64 id in mDeadList)
			{
				DelEffect(id);
			}
		}

		/// <summary>
		/// Starts an effect that removes itself when its FireAutoDestroyComponent says so. Returns
		/// its id (0 when the name is empty); cb gets the instance once it has loaded.
		/// </summary>
		public UInt64 AddEffect(string name, Vector3 pos, Quaternion rot, Transform parent = null, RefLoadFinishCallBack cb = null)
		{
			return Add(name, pos, rot, parent, true, cb);
		}

		/// <summary>
		/// Like AddEffect, but the effect stays until DelEffect.
		/// </summary>
		public UInt64 AddNotAutoDestroyEffect(string name, Vector3 pos, Quaternion rot, Transform parent = null, RefLoadFinishCallBack cb = null)
		{
			return Add(name, pos, rot, parent, false, cb);
		}

		private UInt64 Add(string name, Vector3 pos, Quaternion rot, Transform parent, bool autoDestroy, RefLoadFinishCallBack cb)
		{
			if (string.IsNullOrEmpty(name))
			{
				FireLogger.LogWarning("add effect with empty name");
				return CONST.INVALID_UID;
			}
			Init();

			UInt64 id = FireActorIDProducer.AwardGUID();
			FireEffect effect = new FireEffect(id, name, pos, rot, parent, autoDestroy, cb);
			mEffects.Add(id, effect);
			mEffectList.AddEffect(effect);
			effect.Load();
			return id;
		}

		public bool DelEffect(UInt64 id)
		{
			if (!mEffects.Remove(id))
			{
				return false;
			}
			return mEffectList.DelEffect(id);
		}

		public bool IsEffectValid(UInt64 id)
		{
			FireEffect effect;
			return mEffects.TryGetValue(id, out effect) && effect.IsValid;
		}

		public void SetEffectTransparency(UInt64 id, float alpha)
		{
			FireEffect effect;
			if (mEffects.TryGetValue(id, out effect))
			{
				effect.SetTransparency(alpha);
			}
		}

		public void SetVisible(UInt64 id, bool visible)
		{
			FireEffect effect;
			if (mEffects.TryGetValue(id, out effect))
			{
				effect.SetVisible(visible);
			}
		}
	}
}
