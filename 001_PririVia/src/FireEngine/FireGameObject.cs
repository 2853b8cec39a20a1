using UnityEngine;

namespace FireEngine
{
	/// <summary>
	/// A FireObject whose asset is a prefab: the loaded prefab is kept in mObject and one instance of
	/// it becomes mGameObject.
	/// </summary>
	public class FireGameObject : FireObject
	{
		protected GameObject mGameObject = null;
		protected UnityEngine.Object mObject = null;
		/// <summary>
		/// Number of instances made from mObject by this object.
		/// </summary>
		protected int mRefCount = 0;

		public FireGameObject() : base()
		{
			mResType = ResType.GAMEOBJECT;
		}

		public GameObject GameObject
		{
			get { return mGameObject; }
			set { mGameObject = value; }
		}

		protected override void OnLoadRes(string strName, UnityEngine.Object obj)
		{
			base.OnLoadRes(strName, obj);
			mObject = obj;
			if (obj == null)
			{
				FireLogger.LogWarning("resource not found: " + strName);
				return;
			}

			mGameObject = PririVia.Global.Instantiate(obj) as GameObject;
			if (mGameObject == null)
			{
				// The asset is not a prefab.
				mResStatus = ResStatus.ERROR;
				return;
			}
			mRefCount++;
		}

		public override void Destroy()
		{
			base.Destroy();
			if (mGameObject != null)
			{
				UnityEngine.Object.Destroy(mGameObject);
			}
			mGameObject = null;
			mObject = null;
			mRefCount = 0;
		}
	}
}
