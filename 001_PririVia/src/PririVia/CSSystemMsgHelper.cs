/*
 * Sends the keep-alive request as an empty Client under the keep-alive command, using a shared
 * instance created on first use.
 */
using FireEngine;

namespace PririVia
{
    public class CSSystemMsgHelper : MsgHelper
    {
        public CSSystemMsgHelper() { }
        private static CSSystemMsgHelper mHelper = null;
        public static CSSystemMsgHelper Sington()
        {
            if (mHelper == null)
            {
                mHelper = new CSSystemMsgHelper();
            }
            return mHelper;
        }
       
        /// <summary>
        /// MsgHelper.SendMsg does not turn on the connecting view for this opcode.
        /// </summary>
        public void SendHeartBeat()
        {
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_KEEP_ALIVE;
            pxprotocol.Client client = new pxprotocol.Client();
            SendMsg(client);
        }

       
    }
}
