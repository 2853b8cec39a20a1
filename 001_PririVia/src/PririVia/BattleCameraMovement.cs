/*
 * Holds four public fields describing an enemy drop pickup, with no behaviour of its own.
 */
using UnityEngine;
using System;
using FireEngine;

namespace PririVia
{
	// camera movement root control v1.2 2015-4-14
	// 先设置一个世界位置,然后相机跟着这个募集，最后让这个矢量回到初始值

	internal class BattleCameraMovement
	{
		#region Camera control member
		/// <summary>
		/// Lazily created shared instance returned by Sington; the constructor is public, so other
		/// instances can still exist.
		/// </summary>
		private static BattleCameraMovement mInstance = null;
		public static BattleCameraMovement Sington()
		{
			if (mInstance == null)
               mInstance = new BattleCameraMovement();
			return mInstance; 
		}

		public BattleCameraMovement()
		{
		}
		#endregion
		#region Camera follow member
		/// <summary>
		/// Starts with an empty handler, so invoking it works even when nobody has subscribed.
		/// </summary>
		public event System.Action BossBattleCameraMovementFinished = delegate {};
		/// <summary>
		/// When false, StartPveCameraIntro does not schedule the pan, so the intro holds at its
		/// begin position until StartPveCameraPan is called.
		/// </summary>
		public bool canMoveCamera = true;
		private FireCamera mFireCamera;	//引擎内部的相机
		private Vector3 mFollowDestPos = Vector3.zero;  //世界坐标系的目标位置
		private INBATTLE_CAMERA_MOVE_MODE mCameraMoveMode;	//相机移动模式
		private GameObject mTarget;	//相机跟随的物体
		private float mZoomStepDistance = 15f;	//相机渐近距离
		private float mCameraAutoPanSpeed = 25f;	//相机自动移动速度
		private float mPanDelay = 2f;			//相机延迟移动
		private float mZoomDelay = 3f;		//相机延迟拉近	
		private float mStartDelay = 1f;		//相机进场到游戏开始延迟
		private float mSkipRatio = 1f;		//相机移动速度：可外部调用改变，一般是点击屏幕跳转
		private bool mPveCameraPeakSneak = false;	//PVE进场相机是否开始移动
		private bool mNeedMoveTowardsDest = false;		//相机是否开始拉近
		private GameObject mBattleDollyObject;			//BATTLE Camera boom
		private Transform mBDCameraAttachTransform = null;	//BATTLE Camrea applied with FOV
		private Vector3 mBDAttachDefaultLocalPos = Vector3.zero;	//FOV相机的默认位置
		private Vector3 mDestPos;	//PVE进场的目标世界位置
		private Vector3 mCurrentPos;	//当前世界位置
		private FireTimer mTimer;	//TIMER
		private Vector3 mStartTargetPos;	//PVE进场的起始位置
		private Vector3 mFinishTargetPos;	//PVE进场的结束位置
		/// <summary>
		/// Duration of the current timed move; a value above zero means NormalCameraMoveUpdate
		/// steps gradually, and zero makes it jump to the destination and finish.
		/// </summary>
		private float mMoveTime;
		#endregion

		/// <summary>
		/// Resets the attach state first, so a missing dolly or CameraFOV leaves the attach
		/// transform null. In that case CameraMoveUpdate, Zoom and SetPositionFromOffset skip their
		/// work.
		/// </summary>
		public void InitCameraProps()
		{
			mFireCamera = Game.Sington().Camera;
			mFireCamera.Fov = FireSysConf.CAMERA_FOV;
			mFireCamera.Far = FireSysConf.CAMERA_FAR;
			mFireCamera.Near = FireSysConf.CAMERA_NEAR;
			mBDCameraAttachTransform = null;
			mBDAttachDefaultLocalPos = Vector3.zero;

			//@_@ 获取FOV
			mBattleDollyObject = GameObject.Find("BattleCameraDolly");
			if (mBattleDollyObject != null)
			{
				CameraFOV temp = mBattleDollyObject.GetComponentInChildren<CameraFOV>();
				if (temp != null)
				{
					mFireCamera.Fov = temp.CameraFOVAngle;
					mBDCameraAttachTransform = temp.gameObject.transform;
					mBDAttachDefaultLocalPos = mBDCameraAttachTransform.localPosition;	//@_@相机的默认位置
					mFireCamera.Position = mBDCameraAttachTransform.position;
				}
				else
				    Debug.LogError("Error!!!!!!!!!!!!!Can not find FOV Script on BattleDolly Object!!!!!");
			}
			else
			    Debug.LogError("Error!!!!!!!!!!!!!!!!!Can not find BattleDolly Object!!!!!");
		}

		public void SetCamearMoveMode( INBATTLE_CAMERA_MOVE_MODE mode ) 
		{
			mCameraMoveMode = mode;
		}

		/// <summary>
		/// Restores the attach point's local offset, which undoes any height change made by Zoom or
		/// SetCameraAttachTransformHeight.
		/// </summary>
		public void SetBattleInitCameraPosition( Vector3 targetPos )
		{
			mFollowDestPos = targetPos;
			if (mBDCameraAttachTransform != null)
				mBDCameraAttachTransform.localPosition = mBDAttachDefaultLocalPos;
		}

		/// <summary>
		/// Snaps without smoothing but leaves mFollowDestPos alone, so the next CameraMoveUpdate
		/// moves the dolly back to mFollowDestPos unless that is also changed.
		/// </summary>
		public void SetCameraPositionImmediately( Vector3 targetPos )
		{
			if (mFireCamera != null)
			{
				mBattleDollyObject.transform.position = targetPos;
				mFireCamera.Position = mBDCameraAttachTransform.position;
			}
			else
				Debug.LogError ("mFireCamera == null");
		}

		/// <summary>
		/// Restores the default local offset before overriding only the world height, so x and z
		/// come from the dolly's current placement.
		/// </summary>
		public void SetCameraAttachTransformHeight(float y)
		{
			if (mBDCameraAttachTransform != null)
			{
				mBDCameraAttachTransform.localPosition = new Vector3(
					mBDAttachDefaultLocalPos.x,
					mBDAttachDefaultLocalPos.y,
					mBDAttachDefaultLocalPos.z);
				mBDCameraAttachTransform.position = new Vector3(
					mBDCameraAttachTransform.position.x,
					y,
					mBDCameraAttachTransform.position.z);
			}
		}

		/// <summary>
		/// Moves the follow target by an offset and keeps the result only if it lies inside the PVP
		/// rectangle. The limits' y components bound world z, and an out-of-range result is dropped
		/// entirely rather than clamped. Debug free camera mode skips the bounds check.
		/// </summary>
		public void SetPositionFromOffset( Vector3 offset )
		{
			if (mBDCameraAttachTransform != null)
			{
				Vector3 outPos = mFollowDestPos + offset;
				if (mCameraMoveMode == INBATTLE_CAMERA_MOVE_MODE.DEBUG_FREE_CAMERA)
				{
					mFollowDestPos = outPos;
					return;
				}

				if(outPos.x >= FireSysConf.PVP_CAMERA_MIN_LIMIT.x 
					&&outPos.z >= FireSysConf.PVP_CAMERA_MIN_LIMIT.y
					&&outPos.x <= FireSysConf.PVP_CAMERA_MAX_LIMIT.x
					&&outPos.z <= FireSysConf.PVP_CAMERA_MAX_LIMIT.y)
					mFollowDestPos = outPos;
			}
		}

        public void SetFollowTargetGameObject(GameObject target)
        {
            mTarget = target;
		}

		public void SetCameraRot( Quaternion rot ) {
		}

        /// <summary>
        /// Sets the follow target and snaps the dolly and camera together, so the next
        /// CameraMoveUpdate keeps them in place.
        /// </summary>
        public void SetCameraPos(Vector3 pos)
        {
            mFollowDestPos = pos;
			mBattleDollyObject.transform.position = mFollowDestPos;
			mFireCamera.Position = mBDCameraAttachTransform.position;
		}
		
		/// <summary>
		/// Nothing moves while the engine camera is missing, a load is in progress or terrain tiles
		/// are unfinished.
		/// </summary>
		public void Update()
		{
			if(mFireCamera == null || LoadingProcessManager.Sington().IsLoading() || !TerrainTiles.Sington().isLoadFinished)
				return;

			float smoothTime = 0.1f;

			if (mCameraMoveMode == INBATTLE_CAMERA_MOVE_MODE.FOLLOW_PVE_INTRO_POSITION)
				PveIntroCameraUpdate();
			else if (mCameraMoveMode == INBATTLE_CAMERA_MOVE_MODE.NORMAL_MOVE_TO_TARGET)
				NormalCameraMoveUpdate();
			else if (mCameraMoveMode == INBATTLE_CAMERA_MOVE_MODE.PVE_BOSS_BATTLE_INTRO)
				BossBattleCameraUpdate();
			else if(mCameraMoveMode == INBATTLE_CAMERA_MOVE_MODE.FOLLOW_PVP_SCOUT_OPERATION
				|| mCameraMoveMode == INBATTLE_CAMERA_MOVE_MODE.DEBUG_FREE_CAMERA)
				Zoom(); //鹰眼视角拉近/拉远
			else if (mCameraMoveMode == INBATTLE_CAMERA_MOVE_MODE.FOLLOW_TARGET)
			{
				// Following a moving object uses a much shorter smoothing time, so the camera
				// trails the target less.
				smoothTime = 0.01f;
				MoveWithTarget();
			}

			// Runs for every mode, including FOLLOW_NONE, so the dolly always sits on
			// mFollowDestPos.
			CameraMoveUpdate(smoothTime);
			BattleMgr.Sington().RefreshWaterEffectPosition();
		}

		/// <summary>
		/// This is the only place mFollowDestPos reaches the scene. The dolly is placed on it, and
		/// the camera then eases toward the attach transform, which follows the dolly.
		/// </summary>
		private void CameraMoveUpdate( float smoothTime )
		{
			if (mBattleDollyObject == null || mBDCameraAttachTransform == null
					|| mFireCamera == null
					|| mFireCamera.Camera == null)
				return;

			// A fresh zero velocity each frame means no speed carries over between frames; each
			// call only eases part of the remaining gap.
			Vector3 velocity = Vector3.zero;
			mBattleDollyObject.transform.position = mFollowDestPos;

			mFireCamera.Position = Vector3.SmoothDamp(mFireCamera.Position, mBDCameraAttachTransform.position,
														ref velocity, smoothTime);
			mFireCamera.Rotation = mBDCameraAttachTransform.rotation;
		}

		/// <summary>
		/// Pinch input on iOS and Android and the scroll wheel elsewhere are reduced to a sign.
		/// Zoom then moves the attach point one mZoomStepDistance step along the camera's forward
		/// axis.
		/// </summary>
		private void Zoom()
		{
			int zoom = 0;
			float scaleDirection = 0f;
			if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
				scaleDirection = FireInputMgr.Sington().ScaleDirection;
			else
				scaleDirection = Input.GetAxis("Mouse ScrollWheel");

			// 1 means step forward, 2 means step back, and 0 means no input this frame.
			if (scaleDirection > 0)
			    zoom = 1;
			else if (scaleDirection < 0)
			    zoom = 2;
			else
			    zoom = 0;

			if (zoom != 0)
			{
				Vector3 pos = mBDCameraAttachTransform.position;
				Vector3 tarPos = Vector3.zero;
				if (zoom == 1)
				    tarPos = pos + Vector3.Normalize(mFireCamera.Camera.gameObject.transform.TransformDirection(Vector3.forward)) * mZoomStepDistance;
				else if(zoom == 2)
				    tarPos = pos - Vector3.Normalize(mFireCamera.Camera.gameObject.transform.TransformDirection(Vector3.forward)) * mZoomStepDistance;

				// A step that would leave the allowed height band is ignored, except in debug free
				// camera mode.
				if ((tarPos.y >= FireSysConf.PVP_CAMERA_MIN_HEIGHT && tarPos.y <= FireSysConf.PVP_CAMERA_MAX_HEIGHT)
					|| mCameraMoveMode == INBATTLE_CAMERA_MOVE_MODE.DEBUG_FREE_CAMERA)
				    mBDCameraAttachTransform.position = tarPos;
			}
		}

		/// <summary>
		/// With no target set, mFollowDestPos keeps its last value.
		/// </summary>
		private void MoveWithTarget()
		{
			if (mTarget != null)
			{
				Vector3 tarPos = mTarget.transform.position;
				mFollowDestPos = tarPos;
			}
		}
		#region PVP
		/// <summary>
		/// Ignored outside the same x/z rectangle used by SetPositionFromOffset, or before
		/// InitCameraProps has found the dolly.
		/// </summary>
		public void SetPvpDefaultCameraPosition(Vector3 defaultPos)
		{
			if (mBattleDollyObject != null && mBDCameraAttachTransform != null
				&& defaultPos.x >= FireSysConf.PVP_CAMERA_MIN_LIMIT.x
				&&defaultPos.z >= FireSysConf.PVP_CAMERA_MIN_LIMIT.y
				&&defaultPos.x <= FireSysConf.PVP_CAMERA_MAX_LIMIT.x
				&&defaultPos.z <= FireSysConf.PVP_CAMERA_MAX_LIMIT.y)
			    mFollowDestPos = defaultPos;
		}
		#endregion

		#region PVE
		//ES3.0 初始化PVE进场相机
		public void PveCameraIntroInit()
		{
			mCameraAutoPanSpeed = FireSysConf.CAMERA_PVE_INTRO_MOVE_SPEED;
			mPanDelay = FireSysConf.CAMERA_PVE_INTRO_PAN_DELAY;
			mZoomDelay = FireSysConf.CAMERA_PVE_INTRO_ZOOM_DELAY;
			mStartDelay = FireSysConf.CAMERA_PVE_INTRO_START_DELAY;

			// Clears any speed-up left by a tap during an earlier intro.
			mSkipRatio = 1f;
			
			// New player guide skip pan delay
			if (GuideMgr.Sington().IsGuidingReducePanDelay())
				mPanDelay = 1f;
		}

		/// <summary>
		/// Removes the tap handler added by PveCameraIntroReset and stops PveIntroCameraUpdate from
		/// moving anything.
		/// </summary>
		public void PveCameraIntroClear()
		{
			UnRegisterGuestures();
			mNeedMoveTowardsDest = false;
			mPveCameraPeakSneak = false;
		}

		/// <summary>
		/// Each call subscribes the tap handler again, and PveCameraIntroClear removes one
		/// subscription.
		/// </summary>
		private void PveCameraIntroReset()
		{
			PveCameraIntroInit();
			RegisterGuestures();
			mTimer = BattleMgr.Sington().BattleTimer;
		}

		/// <summary>
		/// While the pan is pending, the position is held at mDestPos, which is the begin point.
		/// Once the pan starts it steps at mCameraAutoPanSpeed, and within 2 units it finishes; the
		/// next frame then snaps exactly onto the destination.
		/// </summary>
		private void PveIntroCameraUpdate()
		{
			if (mPveCameraPeakSneak)
			{
				if (mNeedMoveTowardsDest)
				{
					float step = mCameraAutoPanSpeed * Time.deltaTime;
					mCurrentPos = Vector3.MoveTowards(mCurrentPos, mDestPos, step);
					if (Vector3.Distance(mCurrentPos, mDestPos) < 2)
						FinishPveCameraMovement();
				}
				else
					mCurrentPos = mDestPos;
				mFollowDestPos = mCurrentPos;
			}
		}

		/// <summary>
		/// Stages run in order: hold at the begin point, pan after the pan delay, refresh the speed
		/// after the zoom delay, finish on arrival, then notify BattleMgr after the start delay.
		/// Every delay is divided by mSkipRatio.
		/// </summary>
		public void StartPveCameraIntro( Vector3 beginTargetPos, Vector3 endTargetPos )
		{
			PveCameraIntroReset();

			mNeedMoveTowardsDest = false;
			mStartTargetPos = beginTargetPos;
			mFinishTargetPos = endTargetPos;
			mPveCameraPeakSneak = true;

			mDestPos = mStartTargetPos;
			mCurrentPos = mDestPos;
			SetCamearMoveMode( INBATTLE_CAMERA_MOVE_MODE.FOLLOW_PVE_INTRO_POSITION );
			mFollowDestPos = mCurrentPos;

			if (mTimer != null && canMoveCamera)
				mTimer.Start(mPanDelay / mSkipRatio, StartPveCameraPan);
			// Speed is re-derived at every stage so a tap's new mSkipRatio takes effect; with a
			// ratio of 4, a 2 second delay becomes 0.5 seconds and the pan moves 4 times faster.
			mCameraAutoPanSpeed = FireSysConf.CAMERA_PVE_INTRO_MOVE_SPEED * mSkipRatio;
		}

		public void StartPveCameraPan()
		{
			mNeedMoveTowardsDest = true;
			mDestPos = mFinishTargetPos;
			mTimer.Stop();
			// The single battle timer is reused for each stage, so it is stopped before the next
			// callback is scheduled.
			mTimer.Start(mZoomDelay / mSkipRatio, StartPveCameraZoom);
			mCameraAutoPanSpeed = FireSysConf.CAMERA_PVE_INTRO_MOVE_SPEED * mSkipRatio;
		}

		/// <summary>
		/// Only refreshes the target and speed, since the pan is already heading to the finish
		/// point.
		/// </summary>
		private void StartPveCameraZoom()
		{
			mDestPos = mFinishTargetPos;
			mTimer.Stop();
			mCameraAutoPanSpeed = FireSysConf.CAMERA_PVE_INTRO_MOVE_SPEED * mSkipRatio;
		}

		/// <summary>
		/// Reached from PveIntroCameraUpdate when within 2 units; the intro has not yet ended at
		/// this point.
		/// </summary>
		private void FinishPveCameraMovement()
		{
			mDestPos = mFinishTargetPos;
			mNeedMoveTowardsDest = false;
			mTimer.Stop();
			mTimer.Start(mStartDelay / mSkipRatio, WaitToDisplayBattleUI);
			mCameraAutoPanSpeed = FireSysConf.CAMERA_PVE_INTRO_MOVE_SPEED * mSkipRatio;
		}

		/// <summary>
		/// Ends the intro: it removes the tap handler and hands control back to BattleMgr.
		/// </summary>
		private void WaitToDisplayBattleUI()
		{
			mTimer.Stop();
			PveCameraIntroClear();
			BattleMgr.Sington().OnPveCameraIntroFinished();
		}

		/// <summary>
		/// Moves from begin to end at a fixed 30 units per second, with no timer and no skip. It
		/// raises BossBattleCameraMovementFinished once within 2 units of the end.
		/// </summary>
		public void BossBattleCameraToTarget( Vector3 beginTargetPos, Vector3 endTargetPos )
		{
			mDestPos = endTargetPos;
			mCurrentPos = beginTargetPos;
			mNeedMoveTowardsDest = true;
			SetCamearMoveMode( INBATTLE_CAMERA_MOVE_MODE.PVE_BOSS_BATTLE_INTRO );
			mFollowDestPos = mCurrentPos;
			mCameraAutoPanSpeed = 30f;
		}

		private void BossBattleCameraUpdate()
		{
			if (mNeedMoveTowardsDest)
			{
				float step = mCameraAutoPanSpeed * Time.deltaTime;
				mCurrentPos = Vector3.MoveTowards(mCurrentPos, mDestPos, step);
				if (Vector3.Distance(mCurrentPos, mDestPos) < 2)
					FinishBossBattleCameraMovement();
			}
			else
				mCurrentPos = mDestPos;
			mFollowDestPos = mCurrentPos;
		}

		private void FinishBossBattleCameraMovement()
		{
			mNeedMoveTowardsDest = false;
			if (BossBattleCameraMovementFinished != null)
				BossBattleCameraMovementFinished();
		}

		#endregion

		#region Bag movement
		/// <summary>
		/// Passing a zero begin makes MoveCameraToTarget start from the dolly's current position.
		/// </summary>
		public void MoveCameraFromCurrentPositionToTarget(Vector3 endTargetPos, float time)
		{
			MoveCameraToTarget(Vector3.zero, endTargetPos, time);
		}
		public void MoveCameraToTarget( Vector3 beginTargetPos, Vector3 endTargetPos, float time)
		{
			// A zero begin vector means "start from the dolly's current position", so a begin at
			// the world origin cannot be requested. Without a dolly, mCurrentPos keeps its
			// previous value.
			if (beginTargetPos != Vector3.zero)
				mCurrentPos = beginTargetPos;
			// BattleCameraDolly is a scene object, and scenes are not written: without it the updates skip the move.
			else if (mBattleDollyObject != null)
				mCurrentPos = mBattleDollyObject.transform.position;
			
			mDestPos = endTargetPos;
			SetCamearMoveMode( INBATTLE_CAMERA_MOVE_MODE.NORMAL_MOVE_TO_TARGET );
			
			mFollowDestPos = mCurrentPos;
			mMoveTime = time;
			// Speed is chosen so the move takes about the given time; for example, 100 units over
			// 2 seconds gives 50 units per second. A time of zero or less keeps 50, but
			// NormalCameraMoveUpdate then jumps straight to the destination.
			mCameraAutoPanSpeed = 50f;
			if (time > 0f)
				mCameraAutoPanSpeed = Vector3.Distance(mCurrentPos, mDestPos) / time;
		}

		/// <summary>
		/// Stops once within 2 units of the destination, so the camera can come to rest up to 2
		/// units short of it.
		/// </summary>
		private void NormalCameraMoveUpdate()
		{
			if (mMoveTime > 0f)
			{
				float step = mCameraAutoPanSpeed * Time.deltaTime;
				mCurrentPos = Vector3.MoveTowards(mCurrentPos, mDestPos, step);
				if (Vector3.Distance(mCurrentPos, mDestPos) < 2)
					FinishNormalCameraMovement();
			}
			else
			{
				mCurrentPos = mDestPos;
				FinishNormalCameraMovement();
			}
			mFollowDestPos = mCurrentPos;
		}

		/// <summary>
		/// Switching to FOLLOW_NONE stops the per-mode updates, and CameraMoveUpdate keeps the
		/// dolly where the move ended.
		/// </summary>
		private void FinishNormalCameraMovement()
		{
			mMoveTime = 0f;
			mCameraMoveMode = INBATTLE_CAMERA_MOVE_MODE.FOLLOW_NONE;
		}

		#endregion
		
		private void RegisterGuestures()
		{
			FireInputMgr.Sington().mTapGestureRecognizer.OnTap += OnTapScreen;
		}

		private void UnRegisterGuestures()
		{
			FireInputMgr.Sington().mTapGestureRecognizer.OnTap -= OnTapScreen;
		}

		/// <summary>
		/// Only raises the skip ratio; the new value is used the next time a stage recomputes its
		/// delay or speed.
		/// </summary>
		private void OnTapScreen( TapGestureRecognizer dgr)
		{
			mSkipRatio = FireSysConf.CAMERA_PVE_INTRO_SKIP_RATIO;
		}	

		#region Debug
		/// <summary>
		/// Toggles free camera mode only when debug mode is on and the battle has started. Entering
		/// pauses the battle and routes drags to SetPositionFromOffset. Leaving resumes the battle
		/// and always returns to FOLLOW_TARGET, whatever the mode was before.
		/// </summary>
		public void FreeCameraDebug()
		{
			if (!RoleModel.Sington().debugModeEnable || !BattleMgr.Sington().IsBattleStarted)
				return;

			if (mCameraMoveMode != INBATTLE_CAMERA_MOVE_MODE.DEBUG_FREE_CAMERA)
			{
				BattleInfoModel.Sington().isBattlePaused = true;

				FireInputMgr.Sington().mDragGestureRecognizer.OnDragMove += this.OnDragMove;
				mCameraMoveMode = INBATTLE_CAMERA_MOVE_MODE.DEBUG_FREE_CAMERA;
			}
			else
			{
				BattleInfoModel.Sington().isBattlePaused = false;

				FireInputMgr.Sington().mDragGestureRecognizer.OnDragMove -= this.OnDragMove;
				mCameraMoveMode = INBATTLE_CAMERA_MOVE_MODE.FOLLOW_TARGET;
			}
		}

		/// <summary>
		/// Drag deltas are negated and divided by 4, with screen y mapped to world z; a drag of
		/// (40, 20) gives an offset of (-10, 0, -5).
		/// </summary>
		private void OnDragMove( DragGestureRecognizer dgr )
		{
			SetPositionFromOffset(new Vector3(-dgr.MoveDelta.x / 4f, 0f, -dgr.MoveDelta.y / 4f));
		}
		#endregion
	}
}
