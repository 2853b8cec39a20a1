/*
 * Turns login-phase server replies into client state and notifications. Each static handler checks
 * the reply's result code, where zero means success, and then logs or shows the outcome. The two
 * login handlers also push a LogicEvent that carries that code, so listeners on the event bus can
 * react. The protocol version handler compares the server's version with a client constant,
 * reports a mismatch on the login screen and may force a logout. The get and set player config
 * replies both feed the same RoleModel refresh, so either reply leaves the debug config in the
 * same state.
 */
using FireEngine;
using FireGui;
using pxprotocol;
using pxtemplate;
using UnityEngine;

namespace PririVia
{
    public class LoginHandler
    {
        /// <summary>
        /// Compared exactly with the server's version. Its hundreds part, 10102 / 100 = 101, names
        /// the family that may stay logged in after a mismatch.
        /// </summary>
        private const uint ClientProtocolVersion = 10102u;

        public LoginHandler()
        {
        }

        /// <summary>
        /// Only a non-zero result opens the error dialog, whose text is looked up from the result
        /// code. LOGIN_RESPONSE is pushed in both cases, so listeners hear of success and failure
        /// alike.
        /// </summary>
        public static void HandleLogin(Server server)
        {
            if (server.result == 0)
            {
                FireEngine.FireLogger.LogMsg("Login success");
            }
            else
            {
                string error = StringManager.Sington().GetServerError(server.result);
                UIMonetiaztionViewHandler.OpenRestorePearlDialog("Login Error", error, "OK", null, MoneyType.NONE);
            }

            LogicEvent ev = new LogicEvent();
            ev.Event = EventDef.LOGIN_RESPONSE;
            ev.IntParam0 = server.result;
            EventMgr.Sington().PushEvent(ev);
        }

        public static void HandleGameLogin(Server server)
        {
            // Failure is only logged; LOGIN_GAME_RESPONSE is pushed either way with the result in
            // IntParam0.
            if (server.result == 0)
            {
                FireEngine.FireLogger.LogMsg("game Login success");
            }
            else
            {
                FireEngine.FireLogger.LogMsg("Login fail,there must be something wrong!");
            }

            LogicEvent ev = new LogicEvent();
            ev.Event = EventDef.LOGIN_GAME_RESPONSE;
            ev.IntParam0 = server.result;
            // login_info is read only when present; a failed reply may come without it.
            if (server.login_info != null)
            {
                // The casts fill the event's two spare integer slots; when login_info is absent,
                // these slots are not set.
                ev.IntParam1 = (int)(server.login_info.login_status);
                ev.IntParam2 = (int)(server.login_info.attacked_start_time);
            }
            EventMgr.Sington().PushEvent(ev);
        }

        /// <summary>
        /// 登录中负责处理服务器协议号不同的问题。
        /// </summary>
        /// <param name="server"></param>
        public static void HandleGetProtocolVersion(Server server)
        {
            // A failed reply, or one without proto_version, is ignored, so no mismatch is reported
            // in those cases.
            if (server.result != 0)
            {
                return;
            }
            if (server.proto_version == null)
            {
                return;
            }

            uint serverVersion = server.proto_version.version;
            if (serverVersion == ClientProtocolVersion)
            {
                return;
            }
            Debug.LogError("Server protocol version:" + serverVersion + "  Client protocol version:" + ClientProtocolVersion);

            // The mismatch is shown, and a logout considered, only when the login GUI handler can
            // be found; otherwise only the log line above is left.
            UILoginHandler loginGui = GuiMgr.Sington().GetGuiHandlerByName(FrameDefine.UILogin) as UILoginHandler;
            if (loginGui != null)
            {
                string error = "Protocol version conflict. Server:" + serverVersion + " Client:" + ClientProtocolVersion;
                loginGui.AddError(error);

                //客户端与服务器较新版本不兼容，需要重新登陆
                if ( serverVersion/100 != 101 )
                {
                    // Integer division keeps the leading three digits. A server at 10105 gives 101
                    // and only shows the error, while 10201 gives 102 and logs the client out.
                    RPCMgr.Sington().LogOutServer();
                }
            }
        }

        /// <summary>
        /// On success the player's debug config is rebuilt from server.config; a failure only logs
        /// and leaves the old config as it was.
        /// </summary>
        public static void HandleGetPlayerConfig(Server server)
        {
            if (server.result == 0)
            {
                RoleModel.Sington().RefreshPlayerDebugConfig(server.config);

                FireEngine.FireLogger.LogMsg("game get player config success");
            }
            else
            {
                FireEngine.FireLogger.LogMsg("game get player config error!");
            }
        }

        /// <summary>
        ///  receive loginServer config data
        /// </summary>
        /// <param name="server"></param>
        public static void HandleSetPlayerConfig(Server server)
        {
            // Uses the same refresh as the get reply, so the model takes the config the server
            // returns after the set.
            if (server.result == 0)
            {
                RoleModel.Sington().RefreshPlayerDebugConfig(server.config);

                FireEngine.FireLogger.LogMsg("game set player config success");
            }
            else
            {
                FireEngine.FireLogger.LogMsg("game set player config error!");
            }
        }
    }
}
