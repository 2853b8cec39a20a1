using System.Collections.Generic;
using UnityEngine;

namespace FireEngine
{
	/// <summary>
	/// Owns the shared gesture recognizers (tap, long press, drag) that game code subscribes to,
	/// reads the two-finger pinch, and keeps the input focus flags and key map.
	/// </summary>
	public class FireInputMgr
	{
		private static FireInputMgr sFireInputMgr = null;

		public TapGestureRecognizer mTapGestureRecognizer = null;
		public LongPressGestureRecognizer mLongPressGestureRecognizer = null;
		public DragGestureRecognizer mDragGestureRecognizer = null;

		/// <summary>
		/// False while the keyboard belongs to an IMGUI control.
		/// </summary>
		public bool KeyBoardFocus = true;
		/// <summary>
		/// False while the mouse is outside the game window.
		/// </summary>
		public bool MouseFocus = true;

		private GameObject mInputObject = null;
		private Dictionary<int, KeyCode> mKeyMap = new Dictionary<int, KeyCode>();
		private bool mInputerFilter = true;

		public static FireInputMgr Sington()
		{
			if (sFireInputMgr == null)
			{
				sFireInputMgr = new FireInputMgr();
			}
			return sFireInputMgr;
		}

		/// <summary>
		/// Creates the recognizers on one object that survives scene loads.
		/// </summary>
		public void Init()
		{
			if (mInputObject != null)
			{
				return;
			}
			mInputObject = new GameObject("FireInputMgr");
			Object.DontDestroyOnLoad(mInputObject);
			mTapGestureRecognizer = mInputObject.AddComponent<TapGestureRecognizer>();
			mLongPressGestureRecognizer = mInputObject.AddComponent<LongPressGestureRecognizer>();
			mDragGestureRecognizer = mInputObject.AddComponent<DragGestureRecognizer>();
		}

		public void Destroy()
		{
			if (mInputObject != null)
			{
				Object.Destroy(mInputObject);
			}
			mInputObject = null;
			mTapGestureRecognizer = null;
			mLongPressGestureRecognizer = null;
			mDragGestureRecognizer = null;
			mKeyMap.Clear();
		}

		/// <summary>
		/// Maps game keys (GameInputKey values) to device keys.
		/// </summary>
		public void SetKeyMap(Dictionary<int, KeyCode> keyMap)
		{
			mKeyMap = new Dictionary<int, KeyCode>(keyMap);
		}

		public void EnableMultiTouch(bool enable)
		{
			Input.multiTouchEnabled = enable;
		}

		/// <summary>
		/// While the filter is on, touches over an NGUI widget count as UI input (mOnSomeUI);
		/// turning it off lets a drag that began on UI reach the scene.
		/// </summary>
		public void EnableInputerFilter(bool enable)
		{
			mInputerFilter = enable;
		}

		/// <summary>
		/// True when the filter is on and the pointer is over an object the NGUI camera sees.
		/// </summary>
		public bool mOnSomeUI
		{
			get
			{
				if (!mInputerFilter)
				{
					return false;
				}
				Camera uiCamera = UICamera.mainCamera;
				if (uiCamera == null)
				{
					return false;
				}
				RaycastHit hit;
				return Physics.Raycast(uiCamera.ScreenPointToRay(Input.mousePosition), out hit, float.PositiveInfinity, uiCamera.cullingMask);
			}
		}

		/// <summary>
		/// Pinch direction this frame: ScaleGestureDir.SGD_ZOOM_OUT (+1) when two fingers move
		/// apart, SGD_ZOOM_IN (-1) when they close, SGD_NONE otherwise.
		/// </summary>
		public float ScaleDirection
		{
			get
			{
				float prev, cur;
				if (!GetPinch(out prev, out cur) || prev == cur)
				{
					return ScaleGestureDir.SGD_NONE;
				}
				return cur > prev ? ScaleGestureDir.SGD_ZOOM_OUT : ScaleGestureDir.SGD_ZOOM_IN;
			}
		}

		/// <summary>
		/// Ratio of the smaller to the larger finger distance of this frame's pinch (1 = no pinch).
		/// </summary>
		public float ScaleTimes
		{
			get
			{
				float prev, cur;
				if (!GetPinch(out prev, out cur) || prev <= 0 || cur <= 0)
				{
					return 1.0f;
				}
				return Mathf.Min(prev, cur) / Mathf.Max(prev, cur);
			}
		}

		private bool GetPinch(out float prevDistance, out float curDistance)
		{
			prevDistance = 0;
			curDistance = 0;
			if (Input.touchCount != 2)
			{
				return false;
			}
			Touch t0 = Input.GetTouch(0);
			Touch t1 = Input.GetTouch(1);
			curDistance = (t0.position - t1.position).magnitude;
			prevDistance = ((t0.position - t0.deltaPosition) - (t1.position - t1.deltaPosition)).magnitude;
			return true;
		}
	}
}
