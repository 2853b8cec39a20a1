using System;
using UnityEngine;

namespace FireEngine
{
	/// <summary>
	/// A battle or scene actor: an entity with an id from FireActorIDProducer, a facing direction,
	/// a name drawn by its HUD, and other entities attached to its bones.
	/// </summary>
	public class FireActor : FireEntity
	{
		protected string mObjectName = string.Empty;
		protected bool mShowName = false;
		protected FireHudEntity mHudEntity = null;

		public FireActor(UInt64 id, uint commandID) : base(id, commandID)
		{
		}

		/// <summary>
		/// Name given to the model instance once it is loaded; empty keeps the prefab's name.
		/// </summary>
		public string ObjectName
		{
			get { return mObjectName; }
			set
			{
				mObjectName = value;
				if (mGameObject != null && !string.IsNullOrEmpty(value))
				{
					mGameObject.name = value;
				}
			}
		}

		/// <summary>
		/// Whether the HUD draws Name above the actor.
		/// </summary>
		public bool ShowName
		{
			get { return mShowName; }
			set { mShowName = value; }
		}

		public bool Visible
		{
			get { return mVisible; }
			set
			{
				mVisible = value;
				if (mGameObject != null)
				{
					mGameObject.SetActive(value);
				}
			}
		}

		/// <summary>
		/// The object the model is parented to when it loads.
		/// </summary>
		public GameObject parentGO
		{
			get { return mParentGO; }
			set
			{
				mParentGO = value;
				if (mGameObject != null && value != null)
				{
					mGameObject.transform.parent = value.transform;
				}
			}
		}

		public FireHudEntity HudEntity
		{
			get { return mHudEntity; }
		}

		/// <summary>
		/// Prepares the actor's HUD; call once after creating it.
		/// </summary>
		public virtual void Init()
		{
			if (mHudEntity == null)
			{
				mHudEntity = new FireHudEntity(this);
			}
		}

		public override void Update()
		{
			base.Update();
			if (mHudEntity != null)
			{
				mHudEntity.Update();
			}
		}

		public virtual void OnGUI()
		{
			if (mHudEntity != null)
			{
				mHudEntity.OnGUI();
			}
		}

		public override void Destroy()
		{
			if (mHudEntity != null)
			{
				mHudEntity.Destroy();
				mHudEntity = null;
			}
			base.Destroy();
		}

		protected override void OnLoadRes(string strName, UnityEngine.Object obj)
		{
			base.OnLoadRes(strName, obj);
			if (mGameObject != null && !string.IsNullOrEmpty(mObjectName))
			{
				mGameObject.name = mObjectName;
			}
		}

		public Transform GetTransform()
		{
			return transform;
		}

		/// <summary>
		/// The model's child (or the root itself) named name, including inactive ones; null before
		/// loading or when there is none. A "(Clone)" suffix on the name is ignored.
		/// </summary>
		public Transform GetTransform(string name)
		{
			if (mGameObject == null || string.IsNullOrEmpty(name))
			{
				return null;
			}
			foreach (Transform t in mGameObject.GetComponentsInChildren<Transform>(true))
			{
				if (FireSysUtil.StrPureEqual(t.name, name))
				{
					return t;
				}
			}
			return null;
		}

		/// <summary>
		/// The actor's forward direction.
		/// </summary>
		public Vector3 GetDirection()
		{
			return GetRotation() * Vector3.forward;
		}

		/// <summary>
		/// Turns the actor to face dir; a zero vector is ignored.
		/// </summary>
		public void SetDirection(Vector3 dir)
		{
			if (dir == Vector3.zero)
			{
				return;
			}
			SetRotation(Quaternion.LookRotation(dir));
		}

		public void LookAt(Vector3 target)
		{
			SetDirection(target - GetPosition());
		}

		/// <summary>
		/// Moves the actor by a vector given in its own axes, e.g. Vector3.forward * d moves it d
		/// along its facing.
		/// </summary>
		public void Translate(Vector3 delta)
		{
			SetPosition(GetPosition() + GetRotation() * delta);
		}

		/// <summary>
		/// Puts the model and all its children on the layer, now or when it loads.
		/// </summary>
		public void SetLayer(int layer)
		{
			mLayer = layer;
			if (mGameObject != null)
			{
				ApplyLayer(mGameObject, layer);
			}
		}

		/// <summary>
		/// Parents the other entity's model under the bone (child object) named boneName, or under the
		/// root when there is no such bone, with the given local pose.
		/// </summary>
		public void AttachEntity(FireEntity entity, string boneName, Vector3 relativePos, Quaternion relativeRot, Vector3 relativeScale)
		{
			if (entity == null || entity.GameObject == null || mGameObject == null)
			{
				FireLogger.LogWarning("attach entity before it is loaded: " + boneName);
				return;
			}

			Transform bone = mGameObject.transform;
			foreach (Transform t in mGameObject.GetComponentsInChildren<Transform>(true))
			{
				if (t.name == boneName)
				{
					bone = t;
					break;
				}
			}

			Transform child = entity.GameObject.transform;
			child.parent = bone;
			child.localPosition = relativePos;
			child.localRotation = relativeRot;
			child.localScale = relativeScale;
		}
	}
}
