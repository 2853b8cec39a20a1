/*
 * Sends the wisp requests through a shared instance created on first use. Each request is a
 * pxprotocol.Client under its own command, sent by MsgHelper.SendMsg.
 */
using FireEngine;
namespace PririVia
{
    public class CSWispMsgHelper : MsgHelper
    {
        public CSWispMsgHelper() { }
        private static CSWispMsgHelper mHelper = null;
        public static CSWispMsgHelper Sington()
        {
            if (mHelper == null)
            {
                mHelper = new CSWispMsgHelper();
            }
            return mHelper;
        }

        /// <summary>
        /// Info and slot purchase carry no body; the command alone is the request.
        /// </summary>
        public void RequestWispInfo()
        {
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_WISP_INFO;
            pxprotocol.Client client = new pxprotocol.Client();
            SendMsg(client);
        }

        /// <summary>
        /// ship_id is sent as ship_sid and wispId as sid. The sub-message is built directly on the
        /// client rather than in a local variable.
        /// </summary>
        public void RequestSetWisp(ulong ship_id, ulong wispId)
        {
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_SET_WISP;
            pxprotocol.Client client = new pxprotocol.Client();
            client.set_wisp = new pxprotocol.Client.SetWisp();
            client.set_wisp.ship_sid = ship_id;
            client.set_wisp.sid = wispId;
            SendMsg(client);
        }

        public void RequestBuyWispSlot()
        {
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_BUY_WISP_SLOTS;
            pxprotocol.Client client = new pxprotocol.Client();
            SendMsg(client);
        }


        /// <summary>
        /// Level-up sends only the wisp's sid.
        /// </summary>
        public void RequestLvUpWisp(ulong wispid)
        {
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_LEVELUP_WISP;
            pxprotocol.Client client = new pxprotocol.Client();
            client.levelup_wisp = new pxprotocol.Client.LevelupWisp();
            client.levelup_wisp.sid = wispid;
            SendMsg(client);
        }
    }
}
