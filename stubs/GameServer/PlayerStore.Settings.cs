// Stand-in for the game server's client settings logic (a game's server is not rebuilt): the
// blob the client saves with SET_CLIENT_CONFIG (001 ClientConfig.Save) is kept in memory for the
// account, as sent, and GET_CLIENT_CONFIG gives it back (none until one is saved).
using System.Collections.Generic;
using pxprotocol;

namespace StandInServer
{
    public partial class PlayerStore
    {
        private readonly Dictionary<ulong, byte[]> mClientConfigs = new Dictionary<ulong, byte[]>();

        private Server AnswerClientConfig(Account a, COMMAND op, Client req)
        {
            byte[] config;
            if (op == COMMAND.CMD_C2G_GET_CLIENT_CONFIG)
                return new Server
                {
                    client_config = new Server.ClientConfig { config = mClientConfigs.TryGetValue(a.Uid, out config) ? config : null }
                };
            if (req.client_config == null) return Fail(Result.RET_MISSING_FIELD);
            mClientConfigs[a.Uid] = req.client_config.config;
            return new Server();
        }
    }
}
