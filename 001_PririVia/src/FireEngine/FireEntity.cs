using System;
using System.Collections.Generic;
using UnityEngine;

namespace FireEngine
{
	/// <summary>
	/// A scene object loaded from a prefab that carries FireComponents. Position, rotation, scale,
	/// layer and visibility may be set before the model has loaded; they are applied to the instance
	/// once it exists.
	/// </summary>
	public class FireEntity : FireGameObject
	{
		protected UInt64 mClientID = CONST.INVALID_UID;
		protected UInt64 mServerID = CONST.INVALID_UID;
		protected uint mCommandID = 0;

		protected Vector3 mPosition = Vector3.zero;
		protected Quaternion mRotation = Quaternion.identity;
		protected Vector3 mScale = Vector3.one;
		protected int mLayer = -1;
		protected bool mVisible = true;
		protected GameObject mParentGO = null;

		protected bool mResLoadFinished = false;
		protected Bounds mBound;

		private List<FireComponent> mComponents = new List<FireComponent>();

		public FireEntity() : base()
		{
		}

		public FireEntity(UInt64 id, uint commandID) : base()
		{
			mClientID = id;
			mCommandID = commandID;
		}

		public UInt64 ClientID
		{
			get { return mClientID; }
			set { mClientID = value; }
		}

		public UInt64 ServerID
		{
			get { return mServerID; }
			set { mServerID = value; }
		}

		/// <summary>
		/// The FireCommandMgr cache that holds this entity's commands.
		/// </summary>
		public uint CommandID
		{
			get { return mCommandID; }
		}

		/// <summary>
		/// True once the model has been loaded and set up.
		/// </summary>
		public bool ResLoadFinished
		{
			get { return mResLoadFinished; }
		}

		public Transform transform
		{
			get { return mGameObject != null ? mGameObject.transform : null; }
		}

		/// <summary>
		/// Model bounds relative to the entity's position.
		/// </summary>
		public Bounds Bound
		{
			get { return mBound; }
			set { mBound = value; }
		}

		/// <summary>
		/// Model bounds in world space, at the entity's current position.
		/// </summary>
		public Bounds BoundInScene
		{
			get
			{
				Bounds b = mBound;
				b.center += GetPosition();
				return b;
			}
		}

		public Vector3 Scale
		{
			get
			{
				if (mGameObject != null)
				{
					return mGameObject.transform.localScale;
				}
				return mScale;
			}
			set
			{
				mScale = value;
				if (mGameObject != null)
				{
					mGameObject.transform.localScale = value;
				}
			}
		}

		/// <summary>
		/// The model's Animation, null before loading or when it has none.
		/// </summary>
		public Animation Animation
		{
			get
			{
				if (mGameObject == null)
				{
					return null;
				}
				return mGameObject.GetComponentInChildren<Animation>();
			}
		}

		public virtual Vector3 GetPosition()
		{
			if (mGameObject != null)
			{
				return mGameObject.transform.position;
			}
			return mPosition;
		}

		public virtual void SetPosition(Vector3 pos)
		{
			mPosition = pos;
			if (mGameObject != null)
			{
				mGameObject.transform.position = pos;
			}
		}

		public virtual Quaternion GetRotation()
		{
			if (mGameObject != null)
			{
				return mGameObject.transform.rotation;
			}
			return mRotation;
		}

		public virtual void SetRotation(Quaternion rot)
		{
			mRotation = rot;
			if (mGameObject != null)
			{
				mGameObject.transform.rotation = rot;
			}
		}

		/// <summary>
		/// Hides the model while it is being moved into place right after loading.
		/// </summary>
		public void HideAtInitialTime()
		{
			if (mGameObject != null)
			{
				mGameObject.SetActive(false);
			}
		}

		/// <summary>
		/// Shows the model again unless the entity was made invisible meanwhile.
		/// </summary>
		public void RestoreAtInitialTime()
		{
			if (mGameObject != null)
			{
				mGameObject.SetActive(mVisible);
			}
		}

		public T GetFireComponent<T>() where T : FireComponent
		{
			foreach (FireComponent comp in mComponents)
			{
				T t = comp as T;
				if (t != null)
				{
					return t;
				}
			}
			return null;
		}

		/// <summary>
		/// Adds the component; when the model is already loaded the component is told at once.
		/// </summary>
		public void AddFireComponent(FireComponent comp)
		{
			if (comp == null || mComponents.Contains(comp))
			{
				return;
			}
			comp.Entity = this;
			mComponents.Add(comp);
			if (mResLoadFinished)
			{
				comp.OnLoadGameObject();
			}
		}

		/// <summary>
		/// Delivers a message to every component, in the order they were added.
		/// </summary>
		public void SendMessage(string func, object data)
		{
			FireComponent[] comps = mComponents.ToArray();
			foreach (FireComponent comp in comps)
			{
				comp.OnMessage(func, data);
			}
		}

		/// <summary>
		/// Bounds of every renderer under go, in world space. An object without renderers gives an
		/// empty box at its position.
		/// </summary>
		public static Bounds GetGameObjectBounds(GameObject go)
		{
			Bounds bounds = new Bounds(go.transform.position, Vector3.zero);
			bool first = true;
			foreach (Renderer r in go.GetComponentsInChildren<Renderer>(true))
			{
				if (first)
				{
					bounds = r.bounds;
					first = false;
				}
				else
				{
					bounds.Encapsulate(r.bounds);
				}
			}
			return bounds;
		}

		protected override void OnLoadRes(string strName, UnityEngine.Object obj)
		{
			base.OnLoadRes(strName, obj);
			if (mGameObject == null)
			{
				return;
			}

			Transform t = mGameObject.transform;
			if (mParentGO != null)
			{
				t.parent = mParentGO.transform;
			}
			t.position = mPosition;
			t.rotation = mRotation;
			t.localScale = mScale;
			if (mLayer >= 0)
			{
				ApplyLayer(mGameObject, mLayer);
			}
			mGameObject.SetActive(mVisible);

			Bounds bounds = GetGameObjectBounds(mGameObject);
			bounds.center -= t.position;
			mBound = bounds;

			mResLoadFinished = true;
			OnLoadGameObject(obj);
		}

		/// <summary>
		/// Runs once the model instance is in place; tells every component.
		/// </summary>
		protected virtual void OnLoadGameObject(object data)
		{
			FireComponent[] comps = mComponents.ToArray();
			foreach (FireComponent comp in comps)
			{
				comp.OnLoadGameObject();
			}
		}

		/// <summary>
		/// Enabled components update every frame; disabled ones only while RealtimeUpdate is set.
		/// </summary>
		public virtual void Update()
		{
			FireComponent[] comps = mComponents.ToArray();
			foreach (FireComponent comp in comps)
			{
				if (comp.Enable || comp.RealtimeUpdate)
				{
					comp.Update();
				}
			}
		}

		public override void Destroy()
		{
			FireComponent[] comps = mComponents.ToArray();
			mComponents.Clear();
			foreach (FireComponent comp in comps)
			{
				comp.OnDestroy();
			}
			mResLoadFinished = false;
			base.Destroy();
		}

		protected static void ApplyLayer(GameObject go, int layer)
		{
			foreach (Transform t in go.GetComponentsInChildren<Transform>(true))
			{
				t.gameObject.layer = layer;
			}
		}
	}
}
