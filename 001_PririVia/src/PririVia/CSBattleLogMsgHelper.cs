/*
 * Builds and sends client-to-game-server requests for battle logs, shield removal, battle details
 * and the revenge flow of scout, attack and end. Every method follows one pattern on the shared
 * instance. It assigns the command to mOpcode and fills a nested pxprotocol.Client payload when
 * the command needs one. It then attaches that payload to a new Client message and hands the
 * message to SendMsg. Sington creates the instance on its first call and returns that same one
 * afterward.
 */
using System.Collections.Generic;
using pxprotocol;

namespace PririVia
{
    public class CSBattleLogMsgHelper : MsgHelper
    {
        private static CSBattleLogMsgHelper mHelper = null;
        public static CSBattleLogMsgHelper Sington()
        {
            if (mHelper == null)
            {
                mHelper = new CSBattleLogMsgHelper();
            }
            return mHelper;
        }

      

        /// <summary>
        /// 请求战报和pvp目标对象
        /// </summary>
        public void SendBattleLogInfo()
        {
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_BATTLE_LOG_INFO;

            Client msg = new Client();

            SendMsg(msg);
        }

        /// <summary>
        /// Needs no parameters, so only the command goes out, in an empty Client message.
        /// </summary>
        public void SendRemoveShield()
        {
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_REMOVE_SHIELD;

            Client msg = new Client();

            SendMsg(msg);
        }

        public void SendGetBattleDetail(ulong detailId)
        {
            // The detail id travels in a BattleDetail payload attached as battle_detail, not in a
            // top-level field.
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_BATTLE_DETAIL;

            Client.BattleDetail detail = new Client.BattleDetail();
            detail.id = detailId;

            Client msg = new Client();

            msg.battle_detail = detail;

            SendMsg(msg);
        }

        public void SendRevengeScout(ulong sid)
        {
            // Scout and attack both identify the revenge target only by the sid the caller passes
            // in.
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_REVENGE_SCOUT;

            Client.PVPRevengeScout revengeScout = new Client.PVPRevengeScout();
            revengeScout.sid = sid;

            Client msg = new Client();
            msg.revenge_scout = revengeScout;

            SendMsg(msg);
        }

        public void SendRevengeAttack(ulong sid)
        {
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_REVENGE_ATTACK;

            Client.PVPRevengeAttack revengeAttack = new Client.PVPRevengeAttack();
            revengeAttack.sid = sid;

            Client msg = new Client();
            msg.revenge_attack = revengeAttack;

            SendMsg(msg);
        }

        public void SendRevengeEnd(ulong id, uint result, uint star, List<ResultFactor> factorList, uint gold, uint grog, byte[] summary, byte[] detail)
        {
            // CSPvpMsgHelper.SendRevengeEnd uses this same command. This version also carries the
            // star rate, gold, grog and the summary and detail byte arrays, and the caller's id is
            // stored as the payload's sid.
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_REVENGE_END;

            Client.PVPRevengeEnd revengeEnd = new Client.PVPRevengeEnd();
            revengeEnd.sid = id;
            revengeEnd.result = result;
            revengeEnd.star_rate = star;
            revengeEnd.result_factors.Clear();
            revengeEnd.result_factors.AddRange(factorList);
            revengeEnd.gold = gold;
            revengeEnd.grog = grog;
            revengeEnd.summary = summary;
            revengeEnd.detail = detail;

            Client msg = new Client();
            msg.revenge_end = revengeEnd;

            SendMsg(msg);
        }
    }
}
