/*
 * Sends PvP requests to the game server: status, matching, battle begin and end, and the revenge
 * attack and end. Every method assigns its command to the shared instance's mOpcode, wraps any
 * parameters in a nested payload on a new Client message, and calls SendMsg. The match,
 * battle-begin and end requests all key the fight by the same pvp_id, so the id used to match is
 * the one that must be passed to the later calls.
 */
using System.Collections.Generic;
using pxprotocol;

namespace PririVia
{
    public class CSPvpMsgHelper : MsgHelper
    {
        private static CSPvpMsgHelper mHelper = null;
        public static CSPvpMsgHelper Sington()
        {
            if (mHelper == null)
            {
                mHelper = new CSPvpMsgHelper();
            }
            return mHelper;
        }

        public void SendGetPvpStatus()
        {
            // The status request carries no parameters, so it goes out as an empty Client message.
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_PVP_STATUS;

            Client msg = new Client();

            SendMsg(msg);
        }

        /// <summary>
        /// 请求进入PVP
        /// </summary>
        /// <param name="id"></param>
        public void SendPvpMatch(uint id)
        {
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_PVP_MATCH;

            Client.PVPMatch pvpMatch = new Client.PVPMatch();
            pvpMatch.pvp_id = id;

            Client msg = new Client();
            msg.pvp_match = pvpMatch;

            SendMsg(msg);
        }

        /// <summary>
        /// 请求PVP开始战斗
        /// </summary>
        /// <param name="id"></param>
        public void SendPvpBattleBegin(uint id)
        {
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_PVP_BATTLE_BEGIN;

            Client.PVPBattleBegin pvpBattleBegin = new Client.PVPBattleBegin();
            pvpBattleBegin.pvp_id = id;

            Client msg = new Client();
            msg.pvp_battle_begin = pvpBattleBegin;

            SendMsg(msg);
        }
        /// <summary>
        /// PVP结算
        /// </summary>
        /// <param name="id"></param>
        /// <param name="result"></param>
        /// <param name="star"></param>
        public void SendPvpEnd(uint id, uint result, uint star, List<ResultFactor> factorList, uint gold, uint grog, byte[] summary, byte[] detail)
        {
            // Reports the PvP outcome with the caller's star rate, result factors, gold and grog.
            // The summary and detail byte arrays are attached as they are.
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_PVP_END;

            Client.PVPEnd pvpEnd = new Client.PVPEnd();
            pvpEnd.pvp_id = id;
            pvpEnd.result = result;
            pvpEnd.star_rate = star;
            pvpEnd.result_factors.Clear();
            pvpEnd.result_factors.AddRange(factorList);
            pvpEnd.summary = summary;
            pvpEnd.detail = detail;
            pvpEnd.gold = gold;
            pvpEnd.grog = grog;

            Client msg = new Client();
            msg.pvp_end = pvpEnd;

            SendMsg(msg);
        }

        public void SendRevengeAttack(ulong id)
        {
            // Builds the same revenge attack request as CSBattleLogMsgHelper.SendRevengeAttack,
            // with the id stored as sid.
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_REVENGE_ATTACK;

            Client.PVPRevengeAttack revengeAttack = new Client.PVPRevengeAttack();
            revengeAttack.sid = id;

            Client msg = new Client();
            msg.revenge_attack = revengeAttack;

            SendMsg(msg);
        }

        public void SendRevengeEnd(ulong id, uint result, List<ResultFactor> factorList)
        {
            // Uses the same command as CSBattleLogMsgHelper.SendRevengeEnd but sends only the id,
            // result and factors. star_rate is fixed at 0, and gold, grog, summary and detail are
            // never assigned.
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_REVENGE_END;

            Client.PVPRevengeEnd revengeEnd = new Client.PVPRevengeEnd();
            revengeEnd.sid = id;
            revengeEnd.result = result;
            revengeEnd.star_rate = 0;
            revengeEnd.result_factors.Clear();
            revengeEnd.result_factors.AddRange(factorList);

            Client msg = new Client();
            msg.revenge_end = revengeEnd;

            SendMsg(msg);
        }


    }
}
