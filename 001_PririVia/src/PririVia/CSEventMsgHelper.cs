/*
 * Sends event requests to the game server: starting an event at a chosen difficulty, starting its
 * battle, and reporting how it ended. Each request method sets the shared instance's mOpcode to
 * its command, wraps its parameters in a nested payload on a new Client message, and calls
 * SendMsg. The begin, battle-begin and end requests all key the event by the same eid.
 */
using pxprotocol;

namespace PririVia
{
    public class CSEventMsgHelper : MsgHelper
    {
        private static CSEventMsgHelper mHelper = null;
        public static CSEventMsgHelper Sington()
        {
            if (mHelper == null)
            {
                mHelper = new CSEventMsgHelper();
            }
            return mHelper;
        }

        public void SendGetEventInfo()
        {
        }


        /// <summary>
        /// 请求活动开始
        /// </summary>
        /// <param name="id"></param>
        /// <param name="difficulty"></param>
        public void SendEventBegin(uint id, uint difficulty)
        {
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_EVENT_BEGIN;

            Client.EventBegin eventBegin = new Client.EventBegin();
            // The event id is sent as eid, together with the difficulty the caller picked.
            eventBegin.eid = id;
            eventBegin.difficulty = difficulty;

            Client msg = new Client();
            msg.event_begin = eventBegin;

            SendMsg(msg);
        }

        /// <summary>
        /// 请求开始活动战斗
        /// </summary>
        /// <param name="id"></param>
        public void SendEventBattleBegin(uint id)
        {
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_EVENT_BATTLE_BEGIN;

            Client.EventBattleBegin eventBattleBegin = new Client.EventBattleBegin();
            // Only the event id is needed to start the battle; the difficulty is not sent again
            // here.
            eventBattleBegin.eid = id;

            Client msg = new Client();
            msg.event_battle_begin = eventBattleBegin;

            SendMsg(msg);
        }

        /// <summary>
        /// 请求活动评结
        /// </summary>
        /// <param name="id"></param>
        /// <param name="result"></param>
        /// <param name="objCount"></param>
        /// <param name="reward"></param>
        public void SendEventEnd(uint id, uint result, uint objCount, uint score, ClientReward reward)
        {
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_EVENT_END;

            Client.EventEnd eventEnd = new Client.EventEnd();
            eventEnd.eid = id;
            eventEnd.result = result;
            // The star rate is always reported as 0 here, whatever the result. The result, object
            // count, score and reward come from the caller.
            eventEnd.star_rate = 0;
            eventEnd.obj_count = objCount;
            eventEnd.reward = reward;
            eventEnd.score = score;

            Client msg = new Client();
            msg.event_end = eventEnd;

            SendMsg(msg);
        }
    }
}
