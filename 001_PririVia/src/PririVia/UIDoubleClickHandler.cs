/*
 * Binds the handler to the frame FrameDefine.UIDoudleClick; net-data processing ends as soon as it
 * starts, and opening adds nothing.
 */
using FireGui;
using FireEngine;

namespace PririVia
{
    class UIDoubleClickHandler:GuiHandler
    {
        public UIDoubleClickHandler()
        {
            mGuiName = FrameDefine.UIDoudleClick;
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
        }
    }
}
