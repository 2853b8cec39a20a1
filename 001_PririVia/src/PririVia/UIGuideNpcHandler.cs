/*
 * Shows the tutorial NPC dialog for a GuideItem: localized text, an optional continue button, one
 * of several screen-dim layouts, and a timer that can advance the step on its own. ShowGuideNpc
 * opens the view with the item in ViewParam.objVal, and OnOpenFrame or SetGuideNpcInfo passes it
 * to Init. Init rebuilds these pieces from the item's notice, showNextButton, dimType, forceStep
 * and command fields. SetNPCDialogPos then places the dialog by uiType, and UIGuideArrowHandler
 * shows or hides mNPCDialogNode as its target's visibility changes. The step advances through
 * GuideMgr.OnNextButtonClicked, called from the button, the timer, or, for the "temp_reveal_base"
 * command, from GuideEventReciver after a fade.
 */
using System;
using System.Collections.Generic;
using FireGui;
using FireEngine;
using UnityEngine;

namespace PririVia
{
	/// <summary>
	/// 新手引导面板管理的处理脚本(NPC对话框面板)
	/// </summary>
	class UIGuideNpcHandler : GuiHandler
    {
        /// <summary>
        /// Counts TimerIncrease calls since the last forced step started.
        /// </summary>
        private int mTimeCount;
        private UILabel mNpcTalk;               //NPC对话label
        private FireButton nextButton;          //继续按钮
        private FireTimer mTimer;
        private GuideItem mGuideInfo;
        /// <summary>
        /// Shown only for Dim3DBuilding, with the texture taken from GuideMgr.
        /// </summary>
        private GameObject mHightLighted3D;
        /// <summary>
        /// Fetched on the first "temp_reveal_base" step and then reused; ClickNextButton fades it
        /// out.
        /// </summary>
        private GameObject mTempForStage11001;
        /// <summary>
        /// Public because UIGuideArrowHandler shows and hides it.
        /// </summary>
        public GameObject mNPCDialogNode;
        public GameObject mNPCCenterAnchor;

        /// <summary>
        /// Number of TimerIncrease calls before the step advances by itself; it is 5 until a forced
        /// step sets it from forceStep.
        /// </summary>
        private int mCurrentStepTimeDelta = 5;
        /// <summary>
        /// Local z given to the continue button, the dim sprite and the dialog positioned for
        /// TileIndex or ScreenPoint.
        /// </summary>
        private float MakeNPCUIFrontZ = -6000f;

        public UIGuideNpcHandler()
        {
            mGuiName = FrameDefine.UIGuideNpc;
        }

        private static UIGuideNpcHandler mSington = null;
        /// <summary>
        /// Returns null while the instance's frame resource status is not OK; otherwise returns the
        /// instance recorded by OnOpenFrame.
        /// </summary>
        public static UIGuideNpcHandler Sington()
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

        public override void UnBindListener()
        {
            base.UnBindListener();

            if (mTimer != null)
            {
                // Here the timer is removed through TimerManager, while the other paths call
                // Destroy on it.
                TimerManager.Sington().Remove(mTimer);
                mTimer = null;
            }


        }

        public override void OnOpenFrame()
        {
            base.OnOpenFrame();
            mSington = this;
            
            // Expects the GuideItem that ShowGuideNpc stored in objVal; a null value leaves the
            // frame as it was.
            Init((GuideItem)Param.objVal);

        }

        /// <summary>
        /// Reuses an open frame for a new step: reactivates it and rebuilds its contents through
        /// Init.
        /// </summary>
        public void SetGuideNpcInfo(GuideItem guideInfo)
        {
            if (mFrame != null && mFrame.GameObject != null)
            {
                mFrame.GameObject.SetActive(true);
            }
            Init(guideInfo);
        }

        void Init(GuideItem guideInfo)
        {
            if (guideInfo == null)
            {
                return;
            }
			GuideMgr.SetAllChildrenActive(mFrame.GameObject, true);
            mGuideInfo = guideInfo;

            // The dialog window is re-fetched on every Init, so mNPCDialogNode always refers to
            // the current frame.
            FireWindow wnd = mFrame.MakeWindow("GuideNPCDialog");
            mNPCDialogNode = wnd.GameObject;

            GameObject obj = GetItem("DialogText");
            mNpcTalk = obj.GetComponent<UILabel>();
            mNpcTalk.text = StringManager.Sington().GetTutorialDialog(guideInfo.notice);
			// A lookup that returns "null" or an empty string shows the item id instead. Example:
			// id 1203 shows "Error!! Missing content, id = 1203".
			if((mNpcTalk.text == "null") || (mNpcTalk.text == string.Empty) || (mNpcTalk.text == string.Empty))
			{
				mNpcTalk.text = "Error!! Missing content, id = " + guideInfo.id.ToString();
			}
            mNPCDialogNode.SetActive(true);

            // 获取并设置继续按钮状态
            nextButton = mFrame.MakeButton("tapContinueButton");
            Vector3 posd = nextButton.GameObject.transform.localPosition;
            posd.z = MakeNPCUIFrontZ;
            nextButton.GameObject.transform.localPosition = posd;
            if (nextButton != null)
            {
                nextButton.RegClickHandler(ClickNextButton);
                // The button shows only when showNextButton is 1; any other value hides it.
                nextButton.GameObject.SetActive(mGuideInfo.showNextButton == 1);
            }
            mNPCCenterAnchor = GetItem("NPCCenterAnchor");
            mHightLighted3D = GetItem("HightLighted3DTex");//用于3D建筑透视类引导

            GameObject screenDimMask = GetItem("ScreenDimMask");
            GameObject screenDimSprite = GetItem("ScreenDimSprite");
            GameObject screenDimSpotSprite = GetItem("ScreenDimSpotSprite"); // 用于3D建筑透视类引导 
            FireWindow screenDimPartMask = mFrame.MakeWindow("ScreenDimPartMask");//用于压黑背景上半部分场景的

            // All five dim elements are hidden first, so only those named for dimType end up
            // visible; missing elements are skipped.
            if (mHightLighted3D != null)
            {
                mHightLighted3D.SetActive(false);
            }
            if (screenDimMask != null)
            {
                screenDimMask.SetActive(false);
            }
            if (screenDimSprite != null)
            {
                screenDimSprite.SetActive(false);
            }
            if (screenDimSpotSprite != null)
            {
                screenDimSpotSprite.SetActive(false);
            }
            if (screenDimPartMask != null)
            {
                screenDimPartMask.GameObject.SetActive(false);
            }

            // NoDim shows nothing; MaskWithDim shows the mask and the sprite; MaskWithOutDim shows
            // the mask only; Dim3DBuilding shows the part mask, the highlight and the spot and
            // applies the texture; PartMaskWithOutDim shows the part mask only. Any other value
            // shows nothing.
            switch ((ScreenDimMaskType)mGuideInfo.dimType)
            {
                case ScreenDimMaskType.NoDim:
                    break;
                case ScreenDimMaskType.MaskWithDim:
                    if (screenDimMask != null)
                    {
                        screenDimMask.SetActive(true);
                    }
                    if (screenDimSprite != null)
                    {
                        screenDimSprite.SetActive(true);
                    }
                    break;
                case ScreenDimMaskType.MaskWithOutDim:
                    if (screenDimMask != null)
                    {
                        screenDimMask.SetActive(true);
                    }
                    break;
                case ScreenDimMaskType.Dim3DBuilding:
                    if (screenDimPartMask != null)
                    {
                        screenDimPartMask.GameObject.SetActive(true);
                    }
                    if (mHightLighted3D != null)
                    {
                        mHightLighted3D.SetActive(true);
                    }
                    if (screenDimSpotSprite != null)
                    {
                        screenDimSpotSprite.SetActive(true);
                    }
                    SetHightLighted3DBuilding(GuideMgr.Sington().mHighLighted3DTex);
                    break;
                case ScreenDimMaskType.PartMaskWithOutDim:
                    if (screenDimPartMask != null)
                    {
                        screenDimPartMask.GameObject.SetActive(true);
                    }
                    break;
                default:
                    break;
            }
            
            
            // 被3D建筑物挡住的底图
            if (screenDimSprite != null)
            {
                Vector3 posss = screenDimSprite.transform.localPosition;
                posss.z = MakeNPCUIFrontZ;
                screenDimSprite.transform.localPosition = posss;
            }

            // 强制setp引导时，启动或更新计时器
            if (guideInfo.showNextButton == 0)
            {
                if (guideInfo.forceStep > 1)
                {
                    mTimeCount = 0;

                    // The old timer is destroyed before a new one is
                    // made.
                    if (mTimer != null)
                    {
                        mTimer.Destroy();
                    }
                    mTimer = null;
                    mTimer = new FireTimer();
                    mTimer.Start(1.0f, TimerIncrease);
                    mCurrentStepTimeDelta = guideInfo.forceStep;
                }
            }

            // This command shows the stage object and hides the dim sprite; ClickNextButton later
            // fades that object out.
            if (String.Equals(guideInfo.command, "temp_reveal_base"))
            {
                if (mTempForStage11001 == null)
                {
                    mTempForStage11001 = GetItem("TempForStage11001");
                }
                if (mTempForStage11001 != null)
                {
                    mTempForStage11001.SetActive(true);
                    screenDimSprite.SetActive(false);
                }
            }
        }

        /// <summary>
        /// 设置NPC对话框的位置
        /// </summary>
        public void SetNPCDialogPos()
        {

            // Needs an item from Init or SetNpcPanelDetail; with none, the dialog stays where it
            // is.
            if (mGuideInfo != null)
            {
                Vector3 lp = Vector3.zero;

                // These types need GuideMgr's current click object and a marker node under the UI
                // root chosen by opDirection. The dialog moves onto the marker, is shifted by
                // wispDlgOffsetX/Y, and its z is forced.
                if (mGuideInfo.uiType == GuideUItype.TileIndex || mGuideInfo.uiType == GuideUItype.ScreenPoint)
                {
                    if (GuideMgr.Sington().CurClickObject != null && mNPCDialogNode != null)
                    {
                        Transform arrowPositionTrans = null;
                        Transform rootUITrans = GuideMgr.Sington().UIRootNodeTransform;
                        switch ((GuideArrowDirection)(mGuideInfo.opDirection))
                        {
                            case GuideArrowDirection.Down:
                                arrowPositionTrans = GuideMgr.FindNode(rootUITrans, "Guide_Location_Arrow_Wisp_Down_Pos");
                                break;
                            case GuideArrowDirection.Left:
                                arrowPositionTrans = GuideMgr.FindNode(rootUITrans, "Guide_Location_Arrow_Wisp_Left_Pos");
                                break;
                            case GuideArrowDirection.Right:
                                arrowPositionTrans = GuideMgr.FindNode(rootUITrans, "Guide_Location_Arrow_Wisp_Right_Pos");
                                break;
                            case GuideArrowDirection.Up:
                                arrowPositionTrans = GuideMgr.FindNode(rootUITrans, "Guide_Location_Arrow_Wisp_Up_Pos");
                                break;
                        }
                        if (arrowPositionTrans != null)
                        {
                            mNPCDialogNode.transform.position = arrowPositionTrans.position;   //箭头Pivot节点
                            lp = mNPCDialogNode.transform.localPosition;    //箭头位置
                            lp.x += mGuideInfo.wispDlgOffsetX;
                            lp.y += mGuideInfo.wispDlgOffsetY;

                            // 不管那边怎么设置，都设置成下面的Z值，保证UI在最上面
                            lp.z = MakeNPCUIFrontZ;
                            mNPCDialogNode.transform.localPosition = lp;
                        }
                    }
                }
                else if (mGuideInfo.uiType == GuideUItype.ScreenPointCenter
                    || mGuideInfo.uiType == GuideUItype.WholeUINode
                    || mGuideInfo.uiType == GuideUItype.ScreenRect
                    || mGuideInfo.uiType == GuideUItype.ScreenDarkHole)
                {
                    if (mNPCCenterAnchor != null)
                    {
                        mNPCDialogNode.transform.position = mNPCCenterAnchor.transform.position;
                    }
                    lp = mNPCDialogNode.transform.localPosition;    //箭头位置
                    lp.x += mGuideInfo.arrowOffsetX;
                    lp.y += mGuideInfo.arrowOffsetY;
                    mNPCDialogNode.transform.localPosition = lp;
                }
                else if (mGuideInfo.uiType == GuideUItype.NoPoint)
                {
                    // NoPoint puts the dialog at the world origin.
                    mNPCDialogNode.transform.position = Vector3.zero;
                }
            }
        }

        /// <summary>
        /// On the call that reaches mCurrentStepTimeDelta, it hides the dialog, clears the timer
        /// and advances the step.
        /// </summary>
        void TimerIncrease()
        {
            mTimeCount++;
            if (mTimer != null && mTimeCount >= mCurrentStepTimeDelta)
            {
                HideGuideNpc();
                mTimer.Destroy();
                // mTimer is cleared before advancing, so a timer created by an Init that the next
                // step may trigger is not wiped afterwards.
                mTimer = null;
                GuideMgr.Sington().OnNextButtonClicked();
            }
        }
        
        /// <summary>
        /// Changes only the item that SetNPCDialogPos reads; the dialog's contents are not rebuilt.
        /// </summary>
        public void SetNpcPanelDetail(GuideItem guideInfo)
        {
            mGuideInfo = guideInfo;
        }

        void ClickNoResponse()
        { }

        /// <summary>
        /// Checks the command of GuideMgr's current guide, not mGuideInfo. For "temp_reveal_base"
        /// it adds a 1-second fade from 1 to 0 only when the object has no TweenAlpha yet, and
        /// GuideEventReciver advances the step when the fade ends.
        /// </summary>
        void ClickNextButton()
        { 
            if (String.Equals(GuideMgr.Sington().CurrentGuideInfo.item.command, "temp_reveal_base"))
            {
                TweenAlpha tw = mTempForStage11001.GetComponent<TweenAlpha>();
                GuideEventReciver reciver = mTempForStage11001.GetComponent<GuideEventReciver>();
                if (tw == null)
                {
                    if (reciver == null)
                    {
                        reciver = mTempForStage11001.AddComponent <GuideEventReciver>();
                    }
                    if (reciver != null)
                    {
                        tw = mTempForStage11001.AddComponent<TweenAlpha>();
                        tw.duration = 1.0f;
                        tw.from = 1;
                        tw.to = 0;
                        // The tween calls OnDelayNextButtonClicked on this object when it
                        // finishes, which is why the receiver component is added first.
                        tw.eventReceiver = mTempForStage11001;
                        tw.callWhenFinished = "OnDelayNextButtonClicked";
                        tw.PlayForward();
                    }
                }
                // The camera object is activated at the click, not after the fade.
                Game.Sington().Camera.Camera.gameObject.SetActive(true);
            }
            else
            {
                GuideMgr.Sington().OnNextButtonClicked();
            }
        }

        /// <summary>
        /// 设置3D建筑高亮的图像
        /// </summary>
        /// <param name="tex"></param>
        public void SetHightLighted3DBuilding(Texture tex)
        {
            // Both the highlight object and the texture must be non-null; otherwise the call does
            // nothing.
            if (mHightLighted3D != null && tex != null)
            {
                UITexture textT = mHightLighted3D.GetComponent<UITexture>();
                if (textT != null)
                {
                    textT.mainTexture = tex;
                }
            }
        }

        /// <summary>
        /// 显示NPCs对话框
        /// </summary>
        public static void ShowGuideNpc(GuideItem guideInfo)
        {
            ViewParam param = new ViewParam();
            param.objVal = guideInfo;
            UIManager.Instance.OpenView(FrameDefine.UIGuideNpc, param);
        }
        /// <summary>
        /// 隐藏NPCs对话框
        /// </summary>
        public void HideGuideNpc()
        {
            if (mFrame != null && mFrame.GameObject != null)
            {
                mFrame.GameObject.SetActive(false);
                GuideMgr.SetAllChildrenActive(mFrame.GameObject, false);
            }
            if (mNPCDialogNode != null)
            {
                // Puts the dialog back at the world origin, so the next SetNPCDialogPos starts
                // from a known spot.
                mNPCDialogNode.transform.position = Vector3.zero;
            }
        }

        /// <summary>
        /// Reads only the frame's own activeSelf flag.
        /// </summary>
        public bool IsGuideNpcActive()
        {
            if (mFrame != null && mFrame.GameObject != null)
            {
                return mFrame.GameObject.activeSelf;
            }
            return false;
        }
    }

    /// <summary>
    /// Receives the end-of-fade callback for "temp_reveal_base". Destroying the tween lets a later
    /// click add a fresh one, since ClickNextButton builds the fade only when no TweenAlpha is
    /// present; it then advances the step.
    /// </summary>
    class GuideEventReciver : MonoBehaviour
    {
        void OnDelayNextButtonClicked(UITweener tween)
        {
            Destroy(tween);

            GuideMgr.Sington().OnNextButtonClicked();
        }
    }
}
