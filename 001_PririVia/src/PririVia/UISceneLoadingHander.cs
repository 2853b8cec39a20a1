/*
 * Drives the loading screen shown during scene changes, with a progress slider and a tip line.
 * Static helpers find the registered handler and set CanOpenView before opening or closing it.
 * Binding listeners hides all other views. Unbinding unlocks them again and, if an attack start
 * time is recorded, shows the being-attacked view. CloseLoadingView hides through UIManager, while
 * OnlyHide instead unbinds directly and clears visible; both reset the camera position.
 */
using UnityEngine;
using FireGui;

namespace PririVia
{
    class UISceneLoadingHander : GuiHandler
    {
        #region member
        private FireSlider mSlider;
        private float mProgressValue;
        #endregion

        public UISceneLoadingHander()
        {
            mGuiName = FrameDefine.UISceneLoading;
        }

        public override void StartNetData()
        {
            // Marks the handler visible ahead of the base start; OnlyCloseView is the counterpart
            // that clears it.
            visible = true;
            base.StartNetData();
            EndInitData();
        }

        private void EndInitData()
        {
            EndNetData();
        }

        public override void OnOpenFrame()
        {
            base.OnOpenFrame();

            InitView();
            LoadingProcessManager.Sington().mFinishDelay = true;
        }

        #region UI
        private void InitView()
        {
            mSlider = mFrame.MakeSlider("Slider");
            if (mSlider != null)
            {
                mSlider.Value = 0.0f;
            }

            UISceneLoadingControl sceneLoadingVic = Frame.GameObject.GetComponent<UISceneLoadingControl>();
            if (sceneLoadingVic != null)
            {
                // A fresh tip is fetched each time the screen opens.
                string msg = TipsMgr.Sington().GetLoadingScreenTip();
                sceneLoadingVic.PSceneLoadingMsg = msg;
            }
        }

        /// <summary>
        /// Clamps to the range 0 to 1, so 1.3 shows a full bar and -0.2 an empty one. The clamped
        /// value is stored even when no slider can be found.
        /// </summary>
        public void SetProgressBar(float value)
        {
            mProgressValue = value;
            if (mProgressValue < 0f)
            {
                mProgressValue = 0f;
            }
            else if (mProgressValue > 1f)
            {
                mProgressValue = 1;
            }

            // Looks the slider up again if progress arrives before InitView has cached it.
            if (mSlider == null)
            {
                mSlider = mFrame.MakeSlider("Slider");
            }
            if (mSlider != null)
            {
                mSlider.Value = mProgressValue;
            }
        }
        #endregion

        public override void BindListener()
        {
            base.BindListener();
            // Other views stay hidden while this screen's listeners are bound, and UnBindListener
            // restores them.
            UIManager.Instance.OnHideAllView();
        }

        public override void UnBindListener()
        {
            base.UnBindListener();
            UIManager.Instance.UnlockAllHidedView();
            // A positive attacked_start_time brings up the being-attacked view as soon as loading
            // ends.
            if (Game.Sington().attacked_start_time>0)
            {
                AUIManager.Sington().Show(FrameDefine.UIBeingAttacked, true, null);
            }
        }

        public void OpenView()
        {
            UIManager.Instance.OpenView(FrameDefine.UISceneLoading);
        }

        public static void OpenLoadingView()
        {
            UISceneLoadingHander loadingHandler = (UISceneLoadingHander)GuiMgr.Sington().GetGuiHandlerByName(FrameDefine.UISceneLoading);
            if (loadingHandler != null)
            {
                loadingHandler.CanOpenView = true;
                loadingHandler.OpenView();
            }
        }

        public void CloseView()
        {
            UIManager.Instance.HideView(FrameDefine.UISceneLoading);
            CameraAttachManager.Singtion().InitCameraPosition();
        }
        public void OnlyCloseView()
        {
            CameraAttachManager.Singtion().InitCameraPosition();
            // Calls UnBindListener directly, so other views are unlocked and the attack check runs
            // even though UIManager never hides this view.
            UnBindListener();
            visible = false;
        }

        public static void OnlyHide()
        {
            UISceneLoadingHander loadingHandler = (UISceneLoadingHander)GuiMgr.Sington().GetGuiHandlerByName(FrameDefine.UISceneLoading);
            if (loadingHandler != null)
            {
                // CanOpenView is cleared before closing, as in CloseLoadingView, and
                // OpenLoadingView sets it again.
                loadingHandler.CanOpenView = false;
                loadingHandler.OnlyCloseView();
            }
        }

        public static void CloseLoadingView()
        {
            UISceneLoadingHander loadingHandler = (UISceneLoadingHander)GuiMgr.Sington().GetGuiHandlerByName(FrameDefine.UISceneLoading);
            if (loadingHandler != null)
            {
                loadingHandler.CanOpenView = false;
                loadingHandler.CloseView();
            }
        }
    }
}
