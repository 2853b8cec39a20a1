using UnityEngine;

namespace FireEngine
{
	/// <summary>
	/// The game's view of the scene camera. EnterScene takes the scene's main camera and applies the
	/// field of view, clip planes and pose set so far; while no camera is attached the values are
	/// only kept.
	/// </summary>
	public class FireCamera
	{
		private Camera mCamera = null;
		private float mFov = FireSysConf.CAMERA_FOV;
		private float mFar = FireSysConf.CAMERA_FAR;
		private float mNear = FireSysConf.CAMERA_NEAR;
		private Vector3 mPosition = Vector3.zero;
		private Quaternion mRotation = Quaternion.identity;
		private bool mPoseSet = false;

		public Camera Camera
		{
			get { return mCamera; }
		}

		public float Fov
		{
			get { return mFov; }
			set
			{
				mFov = value;
				if (mCamera != null)
				{
					mCamera.fieldOfView = value;
				}
			}
		}

		public float Far
		{
			get { return mFar; }
			set
			{
				mFar = value;
				if (mCamera != null)
				{
					mCamera.farClipPlane = value;
				}
			}
		}

		public float Near
		{
			get { return mNear; }
			set
			{
				mNear = value;
				if (mCamera != null)
				{
					mCamera.nearClipPlane = value;
				}
			}
		}

		public Vector3 Position
		{
			get { return mCamera != null ? mCamera.transform.position : mPosition; }
			set
			{
				mPosition = value;
				mPoseSet = true;
				if (mCamera != null)
				{
					mCamera.transform.position = value;
				}
			}
		}

		public Quaternion Rotation
		{
			get { return mCamera != null ? mCamera.transform.rotation : mRotation; }
			set
			{
				mRotation = value;
				mPoseSet = true;
				if (mCamera != null)
				{
					mCamera.transform.rotation = value;
				}
			}
		}

		public void EnterScene()
		{
			Attach(Camera.main);
		}

		public void LeaveScene()
		{
			mCamera = null;
			mPoseSet = false;
		}

		/// <summary>
		/// Picks up the main camera when none is attached yet.
		/// </summary>
		public void Update()
		{
			if (mCamera == null && Camera.main != null)
			{
				Attach(Camera.main);
			}
		}

		public void Destroy()
		{
			mCamera = null;
		}

		private void Attach(Camera camera)
		{
			mCamera = camera;
			if (mCamera == null)
			{
				return;
			}
			mCamera.fieldOfView = mFov;
			mCamera.farClipPlane = mFar;
			mCamera.nearClipPlane = mNear;
			if (mPoseSet)
			{
				mCamera.transform.position = mPosition;
				mCamera.transform.rotation = mRotation;
			}
		}
	}
}
