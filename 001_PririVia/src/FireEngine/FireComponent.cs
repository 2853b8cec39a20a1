using UnityEngine;

namespace FireEngine
{
	/// <summary>
	/// A behaviour part of a FireEntity. The entity drives it: Update every frame while enabled (or
	/// while RealtimeUpdate is set), OnLoadGameObject once the model is in place, OnMessage for
	/// messages sent to the entity, OnDestroy when the entity goes.
	/// </summary>
	public class FireComponent
	{
		protected FireEntity mEntity = null;
		protected bool mEnable = true;
		protected bool mRealtimeUpdate = false;

		public FireComponent()
		{
		}

		public FireEntity Entity
		{
			get { return mEntity; }
			set { mEntity = value; }
		}

		/// <summary>
		/// Changing the value calls OnEnabled or OnDisabled; setting the same value does nothing.
		/// </summary>
		public bool Enable
		{
			get { return mEnable; }
			set
			{
				if (mEnable == value)
				{
					return;
				}
				mEnable = value;
				if (mEnable)
				{
					OnEnabled();
				}
				else
				{
					OnDisabled();
				}
			}
		}

		/// <summary>
		/// Keeps Update running while the component is disabled.
		/// </summary>
		public bool RealtimeUpdate
		{
			get { return mRealtimeUpdate; }
			set { mRealtimeUpdate = value; }
		}

		/// <summary>
		/// Returns the entity's component of type T, adding a new one when it has none.
		/// </summary>
		public static T Add<T>(FireEntity entity) where T : FireComponent, new()
		{
			T comp = entity.GetFireComponent<T>();
			if (comp == null)
			{
				comp = new T();
				entity.AddFireComponent(comp);
			}
			return comp;
		}

		public static void DontDestroyOnLoad(Object obj)
		{
			Object.DontDestroyOnLoad(obj);
		}

		/// <summary>
		/// Sends a message to every component of the same entity, this one included.
		/// </summary>
		public void SendMessage(string func, object data)
		{
			if (mEntity != null)
			{
				mEntity.SendMessage(func, data);
			}
		}

		protected virtual void OnEnabled()
		{
		}

		protected virtual void OnDisabled()
		{
		}

		public virtual void OnLoadGameObject()
		{
		}

		public virtual void OnMessage(string func, object data)
		{
		}

		public virtual void Update()
		{
		}

		public virtual void OnDestroy()
		{
			mEntity = null;
		}
	}
}
