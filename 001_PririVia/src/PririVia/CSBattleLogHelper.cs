/*
 * Holds one lazily created, shared MsgHelper instance whose only request sends an empty Client
 * message under the battle log info command.
 */
using pxprotocol;

namespace PririVia
{
    public class CSBattleLogHelper : MsgHelper
    {
        private static CSBattleLogHelper mHelper = null;

        public static CSBattleLogHelper Sington()
        {
            if (mHelper == null)
            {
                mHelper = new CSBattleLogHelper();
            }
            return mHelper;
        }

        /// <summary>
        /// Sends the same empty request, with the same opcode, as
        /// CSBattleLogMsgHelper.SendBattleLogInfo.
        /// </summary>
        public void SendBattleLogInfo()
        {
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_BATTLE_LOG_INFO;

            Client msg = new Client();

            SendMsg(msg);
        }
    }
}
