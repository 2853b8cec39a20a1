/*
 * Shows one directional arrow for a tutorial step described by a GuideItem. ShowGuideArrow opens
 * the view with the item in ViewParam.objVal. OnOpenFrame then records the static instance,
 * activates the frame and passes the item to Init, which hides all four arrow pivots, shows the
 * one matching opDirection and plays its idle animation. SetArrowPos later moves that arrow's
 * parent pivot onto a target transform plus the item's offsets, and shows or hides the NPC dialog
 * of UIGuideNpcHandler to match the target's visibility. SetArrowGuideInfo reuses an open frame
 * for a new item, and HideGuideArrow resets the pivot and deactivates the frame.
 */
using FireGui;
using FireEngine;
using UnityEngine;

namespace PririVia
{
	/// <summary>
	/// 新手引导面板管理的处理脚本(箭头面板)
	/// </summary>
	class UIGuideArrowHandler : GuiHandler
    {
        /// <summary>
        /// Arrow chosen by the last Init; the positioning methods move its parent transform, the
        /// pivot. Init does not reset it, so a direction outside the four cases leaves whatever
        /// value it already held.
        /// </summary>
        public FireWindow mArrowObj;

        /// <summary>
        /// Set only when Init receives a non-null item; until then SetArrowPos returns without
        /// moving anything.
        /// </summary>
        GuideItem mGuideInfo;       //引导数据

        FireWindow mArrowDown;
        FireWindow mArrowLeft;
        FireWindow mArrowRight;
        FireWindow mArrowUp;

        public UIGuideArrowHandler()
        {
            mGuiName = FrameDefine.UIGuideArrow;
        }   

        private static UIGuideArrowHandler mSington = null;
        /// <summary>
        /// Returns null while the recorded instance's frame resource status is not OK, and null if
        /// no frame has opened yet; otherwise returns the instance set by OnOpenFrame.
        /// </summary>
        public static UIGuideArrowHandler Sington()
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
            SetFrameActive(true);
            // Expects the GuideItem that ShowGuideArrow stored in objVal; a null value makes Init
            // return with the arrows unchanged.
            Init((GuideItem)Param.objVal);
        }

        /// <summary>
        /// Reuses an already opened frame for a new step without going through UIManager.OpenView.
        /// </summary>
        public void SetArrowGuideInfo(GuideItem guideInfo)
        {
            SetFrameActive(true);
            Init(guideInfo);
        }

        /// <summary>
        /// Re-fetches the four pivot windows on every Init and hides them all, so at most the one
        /// chosen afterwards is visible.
        /// </summary>
        void SetupArrowObject()
        {
            mArrowDown = mFrame.MakeWindow("GuideArrowDown_Pivot");
            mArrowDown.SetVisible(false);

            mArrowLeft = mFrame.MakeWindow("GuideArrowLeft_Pivot");
            mArrowLeft.SetVisible(false);

            mArrowRight = mFrame.MakeWindow("GuideArrowRight_Pivot");
            mArrowRight.SetVisible(false);

            mArrowUp = mFrame.MakeWindow("GuideArrowUp_Pivot");
            mArrowUp.SetVisible(false);
        }

        void Init(GuideItem guideInfo)
        {
            if (guideInfo == null)
            {
                return;
            }

			// Reactivates the children that HideGuideArrow deactivated.
			GuideMgr.SetAllChildrenActive(mFrame.GameObject, true);
            mGuideInfo = guideInfo;
            SetupArrowObject();
            // opDirection is an integer cast to GuideArrowDirection; a value that matches none of
            // the four cases plays no animation.
            switch ((GuideArrowDirection)(guideInfo.opDirection))
            {
                case GuideArrowDirection.Down:
                    mArrowObj = mArrowDown;
                    PlayAnimation("UIGuideArrow_Down_Idle");
                    break;
                case GuideArrowDirection.Left:
                    mArrowObj = mArrowLeft;
                    PlayAnimation("UIGuideArrow_Left_Idle");
                    break;
                case GuideArrowDirection.Right:
                    mArrowObj = mArrowRight;
                    PlayAnimation("UIGuideArrow_Right_Idle");
                    break;
                case GuideArrowDirection.Up:
                    mArrowObj = mArrowUp;
                    PlayAnimation("UIGuideArrow_Up_Idle");
                    break;
            }
            if (mArrowObj != null)
            {
                mArrowObj.SetVisible(true);
            }
        }

        /// <summary>
        /// 设置箭头的位置
        /// </summary>
        /// <param name="tran">引导箭头锚点的位置</param>
        public void SetArrowPos(Transform tran)
        {
            if (mArrowObj == null || mGuideInfo == null || tran == null)
            {
                return;
            }

            // The target, its parent and its grandparent must all be active by activeSelf (a
            // grandparent must exist). If any is inactive, the NPC dialog is hidden and the arrow
            // stays put; once all three are active again, a later call shows the dialog.
            if (!tran.gameObject.activeSelf || !tran.parent.gameObject.activeSelf || !tran.parent.parent.gameObject.activeSelf)
            {
                if (UIGuideNpcHandler.Sington() != null && UIGuideNpcHandler.Sington().mNPCDialogNode != null && UIGuideNpcHandler.Sington().mNPCDialogNode.activeSelf)
                {
                    UIGuideNpcHandler.Sington().mNPCDialogNode.SetActive(false);
                }
                return;
            }
            else
            {
                if (UIGuideNpcHandler.Sington() != null && UIGuideNpcHandler.Sington().mNPCDialogNode != null && !UIGuideNpcHandler.Sington().mNPCDialogNode.activeSelf)
                {
                    UIGuideNpcHandler.Sington().mNPCDialogNode.SetActive(true);
                }
            }
            if (mArrowObj.GameObject == null)
            {
                Debug.LogError("mArrowObj == null, maybe opDirection is set default 0");
                return;
            }
            // The pivot is first placed on the target in world space, then shifted in local space.
            // Example: a pivot at local (100, 50) after the move, with offsets (20, -10), ends at
            // (120, 40).
            mArrowObj.GameObject.transform.parent.position = tran.position;   //锚点坐标

            Vector3 lp = mArrowObj.GameObject.transform.parent.localPosition;    //箭头Pivot节点
            lp.x += mGuideInfo.arrowOffsetX;
            lp.y += mGuideInfo.arrowOffsetY;
            mArrowObj.GameObject.transform.parent.localPosition = lp;
        }

        /// <summary>
        /// 设置箭头的位置
        /// </summary>
        /// <param name="pos">引导箭头锚点的坐标</param>
        public void SetSpecialArrowPos(Vector3 pos)
        {
            // Places the pivot directly in world space, applying no offsets and making no
            // visibility checks.
            if (mArrowObj == null || mArrowObj.GameObject == null)
            {
                return;
            }
            mArrowObj.GameObject.transform.parent.position = pos;
        }

        /// <summary>
        /// Like SetSpecialArrowPos, but the position is given in the pivot's parent space.
        /// </summary>
        public void SetArrowLocalPosition(Vector3 pos)
        {
            if (mArrowObj == null || mArrowObj.GameObject == null)
            {
                return;
            }
            mArrowObj.GameObject.transform.parent.localPosition = pos;
        }

        /// <summary>
        /// 显示引导箭头
        /// </summary>
        public static void ShowGuideArrow(GuideItem guideInfo)
        {
            // Opening goes through UIManager; OnOpenFrame then reads the item back from objVal.
            ViewParam param = new ViewParam();
            param.objVal = guideInfo;
            UIManager.Instance.OpenView(FrameDefine.UIGuideArrow, param);
        }
        /// <summary>
        /// 隐藏引导箭头
        /// </summary>
        public void HideGuideArrow()
        {
            if (mArrowObj != null && mArrowObj.GameObject != null)
            {
                // Resets the arrow's pivot position so the next show starts without a stale offset.
                mArrowObj.GameObject.transform.parent.position = Vector3.zero;
            }
            // Deactivates the frame and every child; the next Init reactivates the children.
            if (mFrame != null && mFrame.GameObject != null)
            {
                mFrame.GameObject.SetActive(false);
                GuideMgr.SetAllChildrenActive(mFrame.GameObject, false);     
            }
        }

        private void SetFrameActive(bool value)
        {
            if (mFrame != null && mFrame.GameObject != null)
            {
                mFrame.GameObject.SetActive(value);
            }
        }

        /// <summary>
        /// Reads only the frame's own activeSelf flag, so an inactive parent does not make this
        /// return false.
        /// </summary>
        public bool IsGuideArrowActive()
        {
            if (mFrame != null && mFrame.GameObject != null)
            {
                return mFrame.GameObject.activeSelf;
            }
            return false;
        }
    }
}
