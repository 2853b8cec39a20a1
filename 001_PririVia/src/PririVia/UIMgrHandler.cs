/*
 * Toggles the visibility of all frames. Each HIDE_ALL_FRAME flips mHideAllFrame and pushes either
 * HOTKEY_HIDE_FRAME with system info hidden or HOTKEY_SHOW_FRAME with it shown. TURN_SHOW_FRAME
 * passes its StrParam0 to GuiMgr.TurnShowFrame.
 */
using UnityEngine;
using FireEngine;
using FireGui;

namespace PririVia
{
    #region UIMgrHandler
    class UIMgrHandler : GuiHandler
    {
        bool mHideAllFrame=false;

        public UIMgrHandler()
        {
            mGuiName = "null";
            // The events are registered in the constructor, not in BindListener, so they are heard
            // from construction on.
            RegisterEvent(EventDef.HIDE_ALL_FRAME);
            RegisterEvent(EventDef.TURN_SHOW_FRAME);
            FireWidget.HyperlinkClick = OnClickHyperlink;
        }

        public override void HandleEvent(EventDef ev, LogicEvent le)
        {
            if (ev == EventDef.HIDE_ALL_FRAME)
            {
                // The first event hides, the second shows, and so on, starting from shown.
                mHideAllFrame = !mHideAllFrame;
                if(mHideAllFrame)
                {
                    EventMgr.Sington().PushEvent(EventDef.HOTKEY_HIDE_FRAME);
                    FireSysConf.showSysInfo = false;
                }
                else
                {
                    EventMgr.Sington().PushEvent(EventDef.HOTKEY_SHOW_FRAME);
                    FireSysConf.showSysInfo = true;
                }
            }
            else if (ev == EventDef.TURN_SHOW_FRAME)
            {
                GuiMgr.Sington().TurnShowFrame(le.StrParam0);
            }
        }

        void OnClickHyperlink(string cmd)
        {
        }

        public void Reset()
        {
        }
    }
    #endregion UIMgrHandler
}
