/*
 * Manages the tutorial mask frame and the GuideMask component on it, which handles clicks for the
 * guided object. AddMessageToObj finds or adds GuideMask on the frame, passes it the object and
 * collider flag, and subscribes ClickGuideButton. ClickGuideButton unsubscribes itself and
 * forwards the click to GuideMgr. ShowGuideMask opens the view, SetGuideMaskInfo reactivates an
 * open frame, and HideGuideMask deactivates it and its children.
 */
using FireGui;
using FireEngine;
using UnityEngine;

namespace PririVia
{
	/// <summary>
	/// 新手引导面板管理的处理脚本(屏蔽界面)
	/// </summary>
	class UIGuideMaskHandler : GuiHandler
    {
        /// <summary>
        /// Refreshed from the frame by AddMessageToObj and RemoveMessageScript.
        /// </summary>
        public GuideMask mask;         //引导屏蔽按钮脚本
        public UIGuideMaskHandler()
        {
            mGuiName = FrameDefine.UIGuideMask;
        }   

        private static UIGuideMaskHandler mSington = null;
        /// <summary>
        /// Returns null while the instance's frame resource status is not OK; otherwise returns the
        /// instance recorded by OnOpenFrame.
        /// </summary>
        public static UIGuideMaskHandler Sington()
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

        public override void OnOpenFrame()
        {
            base.OnOpenFrame();
            mSington = this;
            Init();
        }

        void Init()
        {
			GuideMgr.SetAllChildrenActive(mFrame.GameObject, true);
        }

        /// <summary>
        /// 将响应的信息添加到mask预制件上的GuideMask.cs脚本中
        /// </summary>
        public void AddMessageToObj(GameObject obj, bool colliderValue)
        {
            if (mFrame.GameObject != null)
            {
                mask = mFrame.GameObject.GetComponent<GuideMask>();
            }
            // Adds the component the first time, so later calls reuse the same GuideMask.
            if (mask == null)
            {
                mask = mFrame.GameObject.AddComponent<GuideMask>();
            }

            mask.AddMessageToObj(obj, colliderValue);
            // A null object is still passed to GuideMask, but no click handler is subscribed for
            // it.
            if (obj != null)
            {
                // Removing before adding keeps exactly one subscription, even when this is called
                // again for the same step.
                mask.OnGuideBtnClicked -= ClickGuideButton;
                mask.OnGuideBtnClicked += ClickGuideButton;
            }
        }

        /// <summary>
        /// Single use: it unsubscribes before notifying GuideMgr, so each new step needs another
        /// AddMessageToObj call.
        /// </summary>
        void ClickGuideButton()
        {
            if (mask !=null)
               mask.OnGuideBtnClicked -= ClickGuideButton;
            GuideMgr.Sington().OnGuideBtnClicked();
        }

        /// <summary>
        ///  移除mask中添加到GuideMask中保存的数据
        /// </summary>
        public void RemoveMessageScript()
        {
            if (mFrame.GameObject != null)
            {
                mask = mFrame.GameObject.GetComponent<GuideMask>();
            }
            if (mask != null)
            {
                // Delegates clearing of what AddMessageToObj stored to
                // GuideMask.RemoveSavedScript.
                mask.RemoveSavedScript();
            }
        }

        public void SetGuideMaskInfo()
        {
            if (mFrame != null && mFrame.GameObject != null)
            {
                mFrame.GameObject.SetActive(true);
            }
            Init();
        }

        /// <summary>
        /// 显示新手引导面板
        /// </summary>
        public static void ShowGuideMask()
        {
            // Opens with no parameters; OnOpenFrame only reactivates the frame's children.
            UIManager.Instance.OpenView(FrameDefine.UIGuideMask, null);
        }
        /// <summary>
        /// 隐藏新手引导面板
        /// </summary>
        public void HideGuideMask()
        {
            if (mFrame != null && mFrame.GameObject != null)
            {
                mFrame.GameObject.SetActive(false);
                GuideMgr.SetAllChildrenActive(mFrame.GameObject, false);        
            }
        }

        void JumpOutGuide()
        {
            CSGuideMsgHelper.Sington().JumpOutGuide();
        }
    }
}
