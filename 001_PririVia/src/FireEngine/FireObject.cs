using UnityEngine;

namespace FireEngine
{
	/// <summary>
	/// A resource loaded by name through FireResMgr. Load asks for the asset once; OnLoadRes receives
	/// it (or null) and sets ResStatus. Subclasses keep what they need from the loaded object.
	/// </summary>
	public class FireObject
	{
		protected string mName = string.Empty;
		protected ResStatus mResStatus = ResStatus.NONE;
		protected ResType mResType = ResType.NONE;

		public FireObject()
		{
		}

		/// <summary>
		/// The asset name handed to FireResMgr.GetAsset. Set it before Load.
		/// </summary>
		public string Name
		{
			get { return mName; }
			set { mName = value; }
		}

		public ResStatus ResStatus
		{
			get { return mResStatus; }
			set { mResStatus = value; }
		}

		public ResType ResType
		{
			get { return mResType; }
		}

		/// <summary>
		/// Requests the asset unless a request is already waiting or done. The answer may come at once
		/// (cached asset) or later from the loader.
		/// </summary>
		public virtual void Load()
		{
			if (mResStatus == ResStatus.WAIT || mResStatus == ResStatus.OK)
			{
				return;
			}

			if (string.IsNullOrEmpty(mName))
			{
				FireLogger.LogWarning("load resource with empty name");
				mResStatus = ResStatus.ERROR;
				return;
			}

			mResStatus = ResStatus.WAIT;
			FireResMgr.Sington().GetAsset(mName, OnAssetLoaded);
		}

		/// <summary>
		/// Answers that arrive after Destroy (status no longer WAIT) are dropped.
		/// </summary>
		private void OnAssetLoaded(string strName, UnityEngine.Object obj)
		{
			if (mResStatus != ResStatus.WAIT)
			{
				return;
			}

			OnLoadRes(strName, obj);
		}

		protected virtual void OnLoadRes(string strName, UnityEngine.Object obj)
		{
			mResStatus = (obj != null) ? ResStatus.OK : ResStatus.ERROR;
		}

		/// <summary>
		/// Cancels a waiting request and resets the status so the object can be loaded again.
		/// </summary>
		public virtual void Destroy()
		{
			if (mResStatus == ResStatus.WAIT && !string.IsNullOrEmpty(mName))
			{
				FireResMgr.Sington().ReleaseAssetCallback(mName, OnAssetLoaded);
			}
			mResStatus = ResStatus.NONE;
		}
	}
}
