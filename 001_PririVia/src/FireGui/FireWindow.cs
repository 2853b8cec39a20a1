using UnityEngine;

namespace FireGui
{
	/// <summary>
	/// Wraps one object of a frame's prefab. The frame tells every window it made when the frame is
	/// shown or hidden (OnFrameVisibleChg).
	/// </summary>
	public class FireWindow
	{
		protected GameObject mGameObject;

		public FireWindow(GameObject obj)
		{
			mGameObject = obj;
		}

		public GameObject GameObject
		{
			get { return mGameObject; }
		}

		/// <summary>
		/// Whether the object itself is active.
		/// </summary>
		public bool Visible
		{
			get { return mGameObject != null && mGameObject.activeSelf; }
			set { SetVisible(value); }
		}

		public virtual void SetVisible(bool bVisible)
		{
			if (mGameObject != null)
			{
				mGameObject.SetActive(bVisible);
			}
		}

		public Vector3 localPosition
		{
			get { return mGameObject != null ? mGameObject.transform.localPosition : Vector3.zero; }
			set
			{
				if (mGameObject != null)
				{
					mGameObject.transform.localPosition = value;
				}
			}
		}

		/// <summary>
		/// Called by the frame when it is shown or hidden; controls that own other controls pass it
		/// on.
		/// </summary>
		public virtual void OnFrameVisibleChg(bool bVisible)
		{
		}
	}
}
