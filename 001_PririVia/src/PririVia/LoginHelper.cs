/*
 * Sends the login and game-config requests through a shared instance created on first use. Login
 * uses the account command CMD_C2A_LOGIN, while SendGameLogin and the config calls use C2G
 * commands. All of them go through MsgHelper.SendMsg, which checks NetTest.IsAuthServer to decide
 * whether to append the 8-byte uid.
 */
namespace PririVia
{
    public class LoginHelper : MsgHelper
    {
        public LoginHelper() { }
        private static LoginHelper mHelper = null;
        public static LoginHelper Sington()
        {
            if (mHelper == null)
            {
                mHelper = new LoginHelper();
            }
            return mHelper;
        }
        /// <summary>
        /// The account type decides which fields are filled. A Google login sends the email, the
        /// user id and the access token. Otherwise a UUID login sends only the local user id.
        /// </summary>
        public void Login()
        {
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2A_LOGIN;
            pxprotocol.Client client = new pxprotocol.Client();
            client.login = new pxprotocol.Client.Login();

            // The credentials are read from Game and RoleModel at call time, so they must be set
            // before Login is called.
            if (GameCenterManager.IsLoginByGoogleAccount())
            {
                client.login.type = pxprotocol.AccountType.GOOGLE;
                client.login.account = Game.Sington().googleEmail;
                client.login.google_uid = Game.Sington().googleUserID;
                client.login.verify_token = Game.Sington().googleAccessToken;
            }
            else
            {
                client.login.type = pxprotocol.AccountType.UUID;
                client.login.account = RoleModel.Sington().UserID;
            }

            SendMsg(client);
        }
        /// <summary>
        /// Sends an empty body under CMD_C2G_LOGIN; no account data goes with it.
        /// </summary>
        public void SendGameLogin()
        {
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_LOGIN;
            pxprotocol.Client client = new pxprotocol.Client();
            SendMsg(client);
        }

        public void GetPlayerDebugConfig()
        {
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_GM_GET_CONFIG;
            pxprotocol.Client client = new pxprotocol.Client();
            SendMsg(client);
        }

        /// <summary>
        /// The given config object is attached as is and serialized at once by SendMsg.
        /// </summary>
        public void SetPlayerDebugConfig( pxprotocol.Config config )
        {
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_GM_SET_CONFIG;
            pxprotocol.Client client = new pxprotocol.Client();
            client.config = config;
            SendMsg( client );
        }
    }
}
