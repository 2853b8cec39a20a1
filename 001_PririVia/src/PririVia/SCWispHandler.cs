/*
 * Handles game server responses for wisps: the wisp list, setting a wisp, and leveling one up.
 * Each handler with a body does its success work first and then pushes a LogicEvent with
 * server.result in IntParam0. The event is pushed whether the request succeeded or not, so
 * listeners have to check that value.
 */
using pxprotocol;

namespace PririVia
{
    public class SCWispHandler
    {
        public static void ReceiveWispData(pxprotocol.Server server)
        {
            if (server.result == 0)
            {
                if (server.wisp_info != null)
                {
                    // A successful response without wisp_info leaves WispModel unchanged and only
                    // writes a log line.
                    WispModel.Sington().SetWispDic(server.wisp_info);
                }
                else
                {
                    FireEngine.FireLogger.LogMsg("----- receive wisp info is null ------");
                }
            }

            LogicEvent eve = new LogicEvent();
            eve.Event = EventDef.RESPONSE_WISP_INFO;
            eve.IntParam0 = server.result;
            EventMgr.Sington().PushEvent(eve);

            // The character upgrade view is refreshed only when AUIManager returns an instance of
            // that type; otherwise this step does nothing.
            AUICharacterUpgradeView view = AUIManager.Sington().Get(FrameDefine.UICharacterUpgradeView) as AUICharacterUpgradeView;
            if (null != view)
            {
                view.UpdateView();
            }
        }

        public static void ReceiveSetWisp(pxprotocol.Server server)
        {
            if (server.result == 0)
            {
                // On success the ship info is requested again before the event is pushed.
                SendMsgMgr.Sington().SendGetShipInfo();
            }
            
            LogicEvent eve = new LogicEvent();
            eve.Event = EventDef.RESPONSR_SET_WISP;
            eve.IntParam0 = server.result;
            EventMgr.Sington().PushEvent(eve);
        }

        public static void ReceiveBuyWispSlot(pxprotocol.Server server)
        {
            
        }

        public static void ReceiveLvUpWisp(pxprotocol.Server server)
        {
            if (server.result == 0)
            {
                if (server.levelup_wisp != null)
                {
                    FireEngine.FireLogger.LogMsg("wisp level up succeed");
                }
                // A successful level-up requests the wisp info again, whether or not levelup_wisp
                // is present.
                CSWispMsgHelper.Sington().RequestWispInfo();
            }

            LogicEvent eve = new LogicEvent();
            eve.Event = EventDef.RESPONSE_WISP_LV_UP;
            eve.IntParam0 = server.result;
            EventMgr.Sington().PushEvent(eve);
        }
    }
}
