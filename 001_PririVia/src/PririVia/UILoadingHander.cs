/*
 * Drives the loading frame: the constructor sets its frame name, loading the frame binds
 * listeners, and unbinding them also hides the frame.
 */
using FireEngine;
using FireGui;

namespace PririVia
{
    class UILoadingHander : GuiHandler
    {
        public UILoadingHander()
        {
            mGuiName = FrameDefine.UILoading;

        }

        public override void OnLoadFrame()
        {
            base.OnLoadFrame();
            BindListener();
        }

        public override void BindListener()
        {
            base.BindListener();
        }

        public override void UnBindListener()
        {
            base.UnBindListener();
            // Hiding here means any call that unbinds listeners also takes the loading frame off
            // screen.
            FireGui.GuiMgr.Sington().HideFrame(FrameDefine.UILoading);
        }
    }
}
