/*
 * Animates a tutorial finger that slides in one of four directions or along a custom diagonal
 * trail, and replays the animation from a timer. ShowGuideFinger opens the view with the direction
 * in ViewParam.intVal1. OnOpenFrame and SetFingerDirection both call Init with a direction,
 * restart the timer and store the direction in currentDirection. Init places the finger, replaces
 * its TweenPosition and TweenAlpha components and plays them once; directions of 10 or more leave
 * both tweens disabled so that SetSpecialTrail can drive the move. ReShowFinger, the timer
 * callback, replays either Init or the saved special trail, and HideGuideFinger and UnBindListener
 * destroy the timer.
 */
using System;
using FireGui;
using FireEngine;
using UnityEngine;

namespace PririVia
{
	/// <summary>
	/// 新手引导面板管理的处理脚本(手指面板)
	/// </summary>
	class UIGuideFingerHandler : GuiHandler
    {
        /// <summary>
        /// Re-fetched by every Init; SetSpecialTrail reads its components and so needs Init to have
        /// run first.
        /// </summary>
        private FireWindow mFingerObj;      //手指页面

        FireTimer mTimer;
        /// <summary>
        /// Counts ReShowFinger calls since the last replay or the last SetupTimer.
        /// </summary>
        int mTimeCount;

		/// <summary>
		/// Direction last passed to Init; a value below 10 is replayed through Init, and 10 or more
		/// through SetSpecialTrail.
		/// </summary>
		int currentDirection;

		/// <summary>
		/// Size last accepted by SetSpecialTrail, reused when ReShowFinger replays a special trail;
		/// both stay 0 until then.
		/// </summary>
		float mSavedWidth;
		float mSavedHeight;

        public UIGuideFingerHandler()
        {
            mGuiName = FrameDefine.UIGuideFinger;
        }

        private static UIGuideFingerHandler mSington = null;
        /// <summary>
        /// Returns null while the instance's frame resource status is not OK; otherwise returns the
        /// instance recorded by OnOpenFrame.
        /// </summary>
        public static UIGuideFingerHandler Sington()
        {
            if (mSington != null && mSington.Frame.ResStatus != ResStatus.OK)
            {
                return null;
            }
            else
            {
                return mSington;
            }

        }

        //NetData processing
        public override void StartNetData()
        {
            base.StartNetData();
            EndNetData();
        }

        /// <summary>
        /// Destroys the timer when listeners are unbound, so ReShowFinger is no longer called for
        /// this frame.
        /// </summary>
        public override void UnBindListener()
        {
            base.UnBindListener();
            if (mTimer != null)
            {
                mTimer.Destroy();
                mTimer = null;
            }
        }

        public override void OnOpenFrame()
        {
            base.OnOpenFrame();
			mSington = this;
            // Init uses intVal1 as the direction; SetupTimer then zeroes the call count before
            // currentDirection is stored.
            Init(Param.intVal1);
            SetupTimer();
            currentDirection = Param.intVal1;
        }

        /// <summary>
        /// Reuses an open frame: reactivates it, then replays and restarts the timer just as
        /// opening does.
        /// </summary>
        public void SetFingerDirection(int dir)
        {
            if (mFrame != null && mFrame.GameObject != null)
            {
                mFrame.GameObject.SetActive(true);
            }
            Init(dir);
            SetupTimer();
            currentDirection = dir;
        }

		void SetupTimer()
		{
            // Any running timer is destroyed before a new one is created.
            if (mTimer != null)
            {
                mTimer.Destroy();
            }
            // Created with 1.5 and ReShowFinger as its callback; the count is zeroed so the first
            // replay waits for the full number of calls.
            mTimer = new FireTimer();
			mTimer.Start(1.5f, ReShowFinger);
            mTimeCount = 0;
		}

        void ReShowFinger()
        {
            // Example: calls 1 to 3 do nothing; call 4 passes the greater-than-3 check, sets the
            // count back to 0 and replays.
            mTimeCount++;
            // Once HideGuideFinger has cleared mTimer, no replay happens.
            if (mTimer != null && mTimeCount > 3)
            {
                mTimeCount = 0;
                if (currentDirection < 10)
                {
                    Init(currentDirection);
                }
                else
                {
                    SetSpecialTrail(mSavedWidth, mSavedHeight);
                }
            }
        }

		/// <summary>
		/// Returns at once while TweenPosition is enabled, so a running trail is neither restarted
		/// nor given a new size. Example: xWidth 300 and yHeight 100 give a target of (-40, -150,
		/// -1000).
		/// </summary>
		public void SetSpecialTrail(float xWidth, float yHeight)
		{
			TweenPosition tp = mFingerObj.GameObject.GetComponent<TweenPosition>();
			if(tp.enabled)
			{
				return;
			}
			mSavedWidth = xWidth;
			mSavedHeight = yHeight;
			
			TweenAlpha ta = mFingerObj.GameObject.GetComponent<TweenAlpha>();
			ta.enabled = true;
			
			// Rotation is reset before the 45-degree turn, so repeated calls do not add up.
			mFingerObj.GameObject.transform.rotation = Quaternion.identity;
			
			// Rotate finger
			mFingerObj.GameObject.transform.Rotate(new Vector3(0.0f, 0.0f, 45.0f));

			// The start position is the same as tp.from, so the finger begins at the trail's
			// start.
			mFingerObj.GameObject.transform.localPosition = new Vector3(-200.0f,  -240.0f, -1000.0f);
			tp.delay = 0.0f;
			tp.enabled = true;
			tp.duration = 2.0f;
			tp.style = UITweener.Style.Once;
			tp.from = new Vector3(-200.0f, -240.0f, -1000.0f);
			tp.to = new Vector3(-340.0f + xWidth, -250.0f + yHeight, -1000.0f);
		}
        /// <summary>
        /// Builds the four-way slide: each direction gets a start point and then a 120-unit move
        /// from it, with a fade that begins 0.6 s after the move starts.
        /// </summary>
        void Init(int dir)
        {
            GuideMgr.SetAllChildrenActive(mFrame.GameObject, true); 

            //箭头固定的位置
            mFingerObj = mFrame.MakeWindow("GuideFinger");
            mFingerObj.SetVisible(true);
            // The whole frame returns to its local origin, so the finger positions below are
            // frame-relative.
            mFrame.GameObject.transform.localPosition = new Vector3(0, 0, 0);
            // Direction 1 starts at (150, 40) and directions 2, 3 and 4 at (150, -40); any other
            // value leaves the finger where it was.
            if (dir == 4)
            {
                mFingerObj.GameObject.transform.localPosition = new Vector3(150.0f, -40.0f, 0.0f);
            }
            else if (dir == 2)
            {
                mFingerObj.GameObject.transform.localPosition = new Vector3(150.0f, -40.0f, 0.0f);
            }
            else if (dir == 1)
            {
                mFingerObj.GameObject.transform.localPosition = new Vector3(150.0f, 40.0f, 0.0f);
            }
            else if (dir == 3)
            {
                mFingerObj.GameObject.transform.localPosition = new Vector3(150.0f, -40.0f, 0.0f);
            }
            if (mFingerObj != null)
            {
                Quaternion qu = new Quaternion(0,0,0,0);
                mFingerObj.GameObject.transform.rotation = qu;

                // Existing tweens are destroyed and replaced by fresh components, so settings left
                // by SetSpecialTrail or an earlier play do not carry over.
                TweenPosition tp = mFingerObj.GameObject.GetComponent<TweenPosition>();
                if (tp != null)
                {
                    UnityEngine.Object.Destroy(tp);
                    tp = mFingerObj.GameObject.AddComponent<TweenPosition>();
                }
                TweenAlpha ta = mFingerObj.GameObject.GetComponent<TweenAlpha>();
                if (ta != null)
                {
                    UnityEngine.Object.Destroy(ta);
                    ta = mFingerObj.GameObject.AddComponent<TweenAlpha>();
                }
                // The move runs once over 1 s; the fade runs once from 1 to 0 over 1 s after a 0.6
                // s delay.
                tp.style = UITweener.Style.Once;
                ta.style = UITweener.Style.Once;
                tp.duration = 1.0f;
                ta.delay = 0.6f;
                ta.value = 1.0f;
                ta.duration = 1.0f;
                ta.from = 1;
                ta.to = 0;

                // Examples from the starts above: 4 moves to (30, -40); 2 moves to (270, -40); 1
                // is turned 90 degrees and moves to (150, 160); 3 is turned 90 degrees and moves
                // to (150, -160).
                float width = 120.0f;
                Vector3 pp = mFingerObj.GameObject.transform.localPosition;
                Vector3 pos = Vector3.zero;
                pos.x = pp.x;
                pos.y = pp.y;
                pos.z = pp.z;

                // Values of 4 or less that are not 1 to 4 play a tween from the current position
                // to itself; values 5 to 9 neither play nor disable the tweens.
                if (dir <= 4)
                {
                    if(dir == 4)
                    {
                        pos.x -= width;
                    }
                    else if (dir == 2)
                    {
                        pos.x += width;
                    }
                    else if (dir == 1)
                    {
                        // Rotate finger for pointing up
                        mFingerObj.GameObject.transform.Rotate(new Vector3(0.0f, 0.0f, 90.0f));
                        pos.y += width;
                    }
                    else if (dir == 3)
                    {
                        // Rotate finger
                        mFingerObj.GameObject.transform.Rotate(new Vector3(0.0f, 0.0f, 90.0f));
                        pos.y -= width;
                    }
                    tp.from = pp;
                    tp.to = pos;
                    tp.enabled = true;
                    ta.enabled = true;
                    tp.PlayForward();
                    ta.PlayForward();
                }
                else if (dir >= 10)
                {
                    tp.enabled = false;
                    ta.enabled = false;
                }
            }
        }

        /// <summary>
        /// 显示引导手指
        /// </summary>
        public static void ShowGuideFinger(int direction)
        {
            // Opening goes through UIManager; OnOpenFrame reads the direction back from intVal1.
            ViewParam param = new ViewParam();
            param.intVal1 = direction;
            UIManager.Instance.OpenView(FrameDefine.UIGuideFinger, param);
        }
        /// <summary>
        /// 隐藏引导手指
        /// </summary>
        public void HideGuideFinger()
        {
            if (mFrame != null && mFrame.GameObject != null)
            {
                mFrame.GameObject.SetActive(false);
                GuideMgr.SetAllChildrenActive(mFrame.GameObject, false);
            }
            if (mTimer != null)
            {
                mTimer.Destroy();
                mTimer = null;
            }
        }
    }
}
