/*
 * Applies system replies: on success the current and role-creation timestamps are passed to Game,
 * while universal info and heartbeat acknowledgements change nothing.
 */
using UnityEngine;
using FireEngine;
using pxprotocol;

namespace PririVia
{
    public class SCSystemMsgHandler
    {
        public static void HandleUniversalInfo(Server server)
        {
        }

        public static void HandleHeartBeatAck(Server server)
        {

        }

        public static void HandleCurTimeStamp(Server server)
        {
            if (server.result == 0)
            {
                // Failed timestamp replies are ignored, and Game's server time is not updated.
                Game.Sington().SetServerTime(server.cur_timestamp.timestamp);
            }
        }

        public static void HandleCreateTimeStamp(Server server)
        {
            if (server.result == 0)
            {
                Game.Sington().SetPlayerCreateTime(server.create_role_timestamp.timestamp);
            }
        }
    }
}
