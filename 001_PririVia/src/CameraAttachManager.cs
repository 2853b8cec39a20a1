/*
 * Drives the main camera during the UGC and REPLAY game states by easing it each frame toward one
 * of two CameraFOV anchors: a dock anchor taken from under the UGC building root, or a dolly
 * anchor found as a child of the "UGCCameraDolly" object. PlayCameraAni picks the mode through
 * mUpdateDockCamera and applies the matching field of view, then Update does the smoothing. The
 * dolly positioning methods move the dolly anchor and slide the dolly body back along its measured
 * dolly-to-camera direction, keeping it inside the harbor camera limits on X and Z. The dolly
 * lookup runs again from Update and PlayCameraAni while either object is still missing.
 */
using UnityEngine;

public class CameraAttachManager : MonoBehaviour {
	
	public CameraFOV  mCameraFOV = null;
	public Transform  mCameraAttach = null;
	public Vector3 harborViewDollyDefaultPosition = Vector3.zero;
	private GameObject mBuildingDollyObject = null;
	/// <summary>
	/// Height of the dolly body when it was looked up; the positioning methods solve for a dolly
	/// position on this height.
	/// </summary>
	private float mBuildingDollyObjectY = 0;
	private static CameraAttachManager mCameraAttachManager = null;
	
	public bool mUpdateDockCamera = false;
	public CameraFOV mBuildingDockCameraFOV = null;
	public CameraFOV mBuildingDollyCameraFOV = null;
	
	/// <summary>
	/// Unit vector from dolly body to dolly anchor, measured in GetBuildingDollyObject. While it is
	/// zero, the positioning methods treat dolly and anchor as the same point.
	/// </summary>
	private Vector3 mDollyToCameraDir = Vector3.zero;
	
	public static bool mCanOpenBuildingCollectedButton = false;
	
	/// <summary>
	/// Uses a scene object named "CameraAttachManager" if one exists, otherwise creates one that
	/// survives scene loads; the result is cached, so later calls skip the search.
	/// </summary>
	public static CameraAttachManager Singtion()
	{
		if(mCameraAttachManager  == null)
		{
			GameObject TempObject = GameObject.Find("CameraAttachManager");
			if(TempObject != null)
			{
				mCameraAttachManager = TempObject.GetComponent<CameraAttachManager>();
				
			}else{
				GameObject CameraObject = new GameObject("CameraAttachManager");
				mCameraAttachManager = CameraObject.AddComponent<CameraAttachManager>();
				DontDestroyOnLoad(CameraObject);
				
			}
		}
		
		return mCameraAttachManager;
	}
	
	void Awake()
	{
		
	}
	
	public Vector3 GetUGCDollyObjectPosition()
	{
		if (mBuildingDollyObject != null)
		{
			return mBuildingDollyObject.transform.position;
		}
		
		return Vector3.zero;
	}
	
	public void SetUGCDollyObjectPosition()
	{
		// The limits' y component bounds world Z; the dolly keeps its current height.
		float xPos = Mathf.Clamp(harborViewDollyDefaultPosition.x,
			FireEngine.FireSysConf.HARBOR_CAMERA_MIN_LIMIT.x,
			FireEngine.FireSysConf.HARBOR_CAMERA_MAX_LIMIT.x);
		float zPos = Mathf.Clamp(harborViewDollyDefaultPosition.z,
			FireEngine.FireSysConf.HARBOR_CAMERA_MIN_LIMIT.y,
			FireEngine.FireSysConf.HARBOR_CAMERA_MAX_LIMIT.y);
		
		if (mBuildingDollyObject != null)
			mBuildingDollyObject.transform.position = new Vector3(xPos, mBuildingDollyObject.transform.position.y, zPos);
	}
	
	public Vector3 GetUGCDollyAttachNodePosition()
	{
		if (mBuildingDollyCameraFOV != null)
		{
			return mBuildingDollyCameraFOV.transform.position;
		}
		
		return Vector3.zero;
	}
	
	public void SetUGCDollyAttachNodePositionWithException(Vector3 position) 
	{
		Vector3 dollyPosition;
		// Walks back from the requested anchor position along the dolly direction until the stored
		// dolly height is reached: s = (position.y - dollyY) / dir.y. Example: dir (0, 0.6, -0.8),
		// dollyY 0, anchor (0, 30, -40) gives s = 50 and dolly (0, 0, 0). With no vertical
		// component the dolly takes the anchor position unchanged.
		if ( Mathf.Abs(mDollyToCameraDir.y) > 0 ) 
		{
			float deltaY = position.y - mBuildingDollyObjectY;
			float s = deltaY / mDollyToCameraDir.y;
			dollyPosition = position - s * mDollyToCameraDir;
		}
		else 
		{
			dollyPosition = position;
		}
		
		// Clamps the dolly into bounds but still puts the anchor at the exact requested position,
		// so their offset changes whenever clamping applies.
		dollyPosition.x = Mathf.Clamp(dollyPosition.x, 
			FireEngine.FireSysConf.HARBOR_CAMERA_MIN_LIMIT.x, 
			FireEngine.FireSysConf.HARBOR_CAMERA_MAX_LIMIT.x);
		dollyPosition.z = Mathf.Clamp(dollyPosition.z,
			FireEngine.FireSysConf.HARBOR_CAMERA_MIN_LIMIT.y, 
			FireEngine.FireSysConf.HARBOR_CAMERA_MAX_LIMIT.y);
		
		if (mBuildingDollyObject != null)
			mBuildingDollyObject.transform.position = dollyPosition;
		
		
		if (mBuildingDollyCameraFOV != null)
			mBuildingDollyCameraFOV.transform.position = position;
	}
	
	public void SetUGCDollyAttachNodePosition(Vector3 position) 
	{
		Vector3 dollyPosition;  
		if ( Mathf.Abs(mDollyToCameraDir.y) > 0 ) 
		{
			float deltaY = position.y - mBuildingDollyObjectY;
			float s = deltaY / mDollyToCameraDir.y;
			dollyPosition = position - s * mDollyToCameraDir;
		}
		else 
		{
			dollyPosition = position;
		}
		
		// An out-of-bounds dolly position cancels the whole move, leaving both dolly and anchor
		// where they were.
		if (dollyPosition.x < FireEngine.FireSysConf.HARBOR_CAMERA_MIN_LIMIT.x 
			|| dollyPosition.x > FireEngine.FireSysConf.HARBOR_CAMERA_MAX_LIMIT.x 
			|| dollyPosition.z < FireEngine.FireSysConf.HARBOR_CAMERA_MIN_LIMIT.y 
			|| dollyPosition.z > FireEngine.FireSysConf.HARBOR_CAMERA_MAX_LIMIT.y) 
		{
			return;
		}
		
		if (mBuildingDollyObject != null)
			mBuildingDollyObject.transform.position = dollyPosition;
		
		if (mBuildingDollyCameraFOV != null)
			mBuildingDollyCameraFOV.transform.position = position;
	}
	
	void Update()
	{
		// Camera follow only runs in UGC or REPLAY, and only once loading and terrain tiles have
		// finished.
		if (PririVia.Game.Sington().GameStatus != PririVia.GameStatus.UGC && PririVia.Game.Sington().GameStatus != PririVia.GameStatus.REPLAY)
		{
			return;
		}
		
		if (LoadingProcessManager.Sington().IsLoading() || !TerrainTiles.Sington().isLoadFinished)
			return;
		
		if (mUpdateDockCamera)
		{
			if (Camera.main != null && Camera.main.transform != null && mBuildingDockCameraFOV != null)
			{
				// v starts at zero every frame, so SmoothDamp carries no velocity between frames
				// and acts as a fixed-fraction ease; rotation closes 7% of the gap per frame and
				// the field of view is set at once.
				Vector3 v = Vector3.zero;
				Camera.main.transform.position = Vector3.SmoothDamp(Camera.main.transform.position, mBuildingDockCameraFOV.transform.position, ref v, 0.1f);
				
				Camera.main.transform.rotation = Quaternion.Lerp(Camera.main.transform.rotation, mBuildingDockCameraFOV.transform.rotation, 0.07f);
				Camera.main.camera.fieldOfView = mBuildingDockCameraFOV.CameraFOVAngle;
			}
		}
		else
		{
			if (mBuildingDollyObject == null || mBuildingDollyCameraFOV == null)
			{
				GetBuildingDollyObject();
			}
			
			if (Camera.main != null && Camera.main.transform != null && mBuildingDollyCameraFOV != null)
			{
				Vector3 v = Vector3.zero;
				// A smooth time of 0.04 against 0.1 for the dock makes the dolly follow tighter.
				Camera.main.transform.position = Vector3.SmoothDamp(Camera.main.transform.position, mBuildingDollyCameraFOV.transform.position, ref v, 0.04f);
				
				Camera.main.transform.rotation = Quaternion.Lerp(Camera.main.transform.rotation, mBuildingDollyCameraFOV.transform.rotation, 0.07f);
				Camera.main.camera.fieldOfView = mBuildingDollyCameraFOV.CameraFOVAngle;
			}
		}
	}
	
	private void GetBuildingDollyObject()
	{
		// On success the dolly is first moved to the clamped default position, so the direction
		// and stored height are measured from there.
		mBuildingDollyObject = GameObject.Find("UGCCameraDolly");
		
		if (mBuildingDollyObject != null)
		{
			SetUGCDollyObjectPosition();
			
			mBuildingDollyCameraFOV = mBuildingDollyObject.GetComponentInChildren<CameraFOV>();
			if (mBuildingDollyCameraFOV != null) 
			{
				mDollyToCameraDir = mBuildingDollyCameraFOV.transform.position - mBuildingDollyObject.transform.position;
				mDollyToCameraDir.Normalize();
				mBuildingDollyObjectY = mBuildingDollyObject.transform.position.y;
			}
		}
		else
		{
			Debug.LogError("get ugccameradolly fail, error!!!!");
		}
	}
	
	public bool PlayCameraAni(CAMERA_ANI_TYPE aniType)
	{
		// The dock anchor is re-read each call as the first CameraFOV under the building root,
		// inactive ones included, and stays null without a root.
		mBuildingDockCameraFOV = null;
		if (PririVia.UgcMgr.Sington().mUgcBuildingRoot != null)
		{
			CameraFOV[] fovs = PririVia.UgcMgr.Sington().mUgcBuildingRoot.GetComponentsInChildren<CameraFOV>(true);
			mBuildingDockCameraFOV = fovs != null && fovs.Length > 0 ? fovs[0] : null;
		}
		
		if (mBuildingDollyObject == null || mBuildingDollyCameraFOV == null)
		{
			GetBuildingDollyObject();
		}
		
		// UgcIdle and Replay return to dolly follow; UgcToSubMenu only applies the dock field of
		// view and leaves mUpdateDockCamera as it is. The method returns true in every case.
		if (aniType == CAMERA_ANI_TYPE.UgcIdle)
		{
			mUpdateDockCamera = false;
			if (Camera.main != null && Camera.main.camera != null && mBuildingDollyCameraFOV != null)
				Camera.main.camera.fieldOfView = mBuildingDollyCameraFOV.CameraFOVAngle;
		}
		else if (aniType == CAMERA_ANI_TYPE.UgcToSubMenu)
		{
			if (Camera.main != null && Camera.main.camera != null && mBuildingDockCameraFOV != null)
				Camera.main.camera.fieldOfView = mBuildingDockCameraFOV.CameraFOVAngle;
		}
		else if (aniType == CAMERA_ANI_TYPE.Replay)
		{
			mUpdateDockCamera = false;
			if (Camera.main != null && Camera.main.camera != null && mBuildingDollyCameraFOV != null)
				Camera.main.camera.fieldOfView = mBuildingDollyCameraFOV.CameraFOVAngle;
		}
		
		return true;
	}
	
	public void InitCameraPosition()
	{
		// Fills the dock anchor only when it is not already set.
		if (mBuildingDockCameraFOV == null && PririVia.UgcMgr.Sington().mUgcBuildingRoot != null)
		{
			CameraFOV[] fovs = PririVia.UgcMgr.Sington().mUgcBuildingRoot.GetComponentsInChildren<CameraFOV>(true);
			if (fovs.Length > 0)
			{
				mBuildingDockCameraFOV = fovs != null ? fovs[0] : null;
			}
		}
	}
}
