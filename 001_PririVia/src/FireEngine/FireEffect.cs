using System;
using UnityEngine;

namespace FireEngine
{
	/// <summary>
	/// One effect instance made by FireEffectMgr: a prefab loaded by name and placed at a position,
	/// optionally under a parent. Visibility and transparency asked for before the prefab has loaded
	/// are applied when it arrives.
	/// </summary>
	public class FireEffect : FireGameObject
	{
		private UInt64 mClientID;
		private Vector3 mPosition;
		private Quaternion mRotation;
		private Transform mParent;
		private bool mAutoDestroy;
		private RefLoadFinishCallBack mCallBack;
		private bool mVisible = true;
		private float mAlpha = -1;

		public FireEffect(UInt64 id, string name, Vector3 pos, Quaternion rot, Transform parent, bool autoDestroy, RefLoadFinishCallBack cb)
		{
			mClientID = id;
			mName = name;
			mPosition = pos;
			mRotation = rot;
			mParent = parent;
			mAutoDestroy = autoDestroy;
			mCallBack = cb;
		}

		public UInt64 ClientID
		{
			get { return mClientID; }
		}

		/// <summary>
		/// Name of the instance in the scene, empty before it has loaded.
		/// </summary>
		public string GameObjectName
		{
			get { return mGameObject != null ? mGameObject.name : string.Empty; }
		}

		/// <summary>
		/// False once a loaded instance has been destroyed (for example by its own
		/// FireAutoDestroyComponent) or the load failed.
		/// </summary>
		public bool IsValid
		{
			get
			{
				if (mResStatus == ResStatus.WAIT)
				{
					return true;
				}
				return mResStatus == ResStatus.OK && mGameObject != null;
			}
		}

		public bool IsEqual(GameObject obj)
		{
			return obj != null && mGameObject == obj;
		}

		public void SetVisible(bool visible)
		{
			mVisible = visible;
			if (mGameObject != null)
			{
				mGameObject.SetActive(visible);
			}
		}

		/// <summary>
		/// Sets the alpha of the "_TintColor" and "_Color" of every material of the effect.
		/// </summary>
		public void SetTransparency(float alpha)
		{
			mAlpha = alpha;
			if (mGameObject == null)
			{
				return;
			}
			foreach (Renderer rend in mGameObject.GetComponentsInChildren<Renderer>(true))
			{
				foreach (Material mt in rend.materials)
				{
					if (mt == null)
					{
						continue;
					}
					if (mt.HasProperty("_TintColor"))
					{
						Color c = mt.GetColor("_TintColor");
						c.a = alpha;
						mt.SetColor("_TintColor", c);
					}
					if (mt.HasProperty("_Color"))
					{
						Color c = mt.GetColor("_Color");
						c.a = alpha;
						mt.SetColor("_Color", c);
					}
				}
			}
		}

		protected override void OnLoadRes(string strName, UnityEngine.Object obj)
		{
			base.OnLoadRes(strName, obj);
			if (mGameObject != null)
			{
				Transform t = mGameObject.transform;
				if (mParent != null)
				{
					t.parent = mParent;
				}
				t.position = mPosition;
				t.rotation = mRotation;

				if (!mAutoDestroy)
				{
					FireAutoDestroyComponent afd = mGameObject.GetComponent<FireAutoDestroyComponent>();
					if (afd != null)
					{
						afd.enabled = false;
					}
				}

				mGameObject.SetActive(mVisible);
				if (mAlpha >= 0)
				{
					SetTransparency(mAlpha);
				}
			}

			if (mCallBack != null)
			{
				mCallBack(strName, mGameObject);
			}
		}
	}
}
