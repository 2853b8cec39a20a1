/*
 * Sends the building requests of the protocol through a shared instance created on first use. Each
 * method sets mOpcode and wraps an id, or an id with a position, in its own sub-message of a new
 * pxprotocol.Client. It then passes the Client to MsgHelper.SendMsg. SendUgcBuildInfo is the only
 * request with no body.
 */
using System.Net.Sockets;
using FireEngine;
namespace PririVia {
    public class CSUgcMsgHelper : MsgHelper {
        public CSUgcMsgHelper()
        { }
        private static CSUgcMsgHelper mHelper = null;
        public static CSUgcMsgHelper Sington() {
            if ( mHelper == null ) {
                mHelper = new CSUgcMsgHelper();
            }
            return mHelper;
        }

        public void SendUgcBuildInfo() {
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_BUILD_INFO;
            pxprotocol.Client client = new pxprotocol.Client();
            SendMsg(client);
        }

        /// <summary>
        /// Create and move send the same three values, and only the command and the Client field
        /// differ. x and y keep whatever units the caller uses.
        /// </summary>
        public void SendUgcCreateBuild( ulong id, float x, float y ) {
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_CREATE_BUILD;
            pxprotocol.Client.CreateBuild body = new pxprotocol.Client.CreateBuild();
            body.id = id;
            body.x = x;
            body.y = y;
            pxprotocol.Client client = new pxprotocol.Client();
            client.create_build = body;
            SendMsg(client);
        }
        public void SendUgcMoveBuild( ulong id, float x, float y ) {
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_MOVE_BUILD;
            pxprotocol.Client.MoveBuild body = new pxprotocol.Client.MoveBuild();
            body.id = id;
            body.x = x;
            body.y = y;
            pxprotocol.Client client = new pxprotocol.Client();
            client.move_build = body;
            SendMsg(client);
        }

        /// <summary>
        /// Upgrade, accelerate, cancel, stat and collect each carry only the building id. The id is
        /// the only data sent with these commands.
        /// </summary>
        public void SendUgcUpgrade( ulong id ) {
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_UPGRADE_BUILD;
            pxprotocol.Client.UpgradeBuild body = new pxprotocol.Client.UpgradeBuild();
            body.id = id;
            pxprotocol.Client client = new pxprotocol.Client();
            client.upgrade_build = body;
            SendMsg(client);
        }

        /// <summary>
        /// Accelerate and cancel use their own body types, AccelerateBC and CancelBC, and each is
        /// filled with just the id.
        /// </summary>
        public void SendUgcBuildingAccelerate( ulong id ) {
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_ACCELERATE_BC;
            pxprotocol.Client.AccelerateBC body = new pxprotocol.Client.AccelerateBC();
            body.id = id;
            pxprotocol.Client client = new pxprotocol.Client();
            client.accelerate_bc = body;
            SendMsg( client );
        }

        public void SendUgcBuildingCancel( ulong id ) {
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_CANCLE_BC;
            pxprotocol.Client.CancelBC body = new pxprotocol.Client.CancelBC();
            body.id = id;
            pxprotocol.Client client = new pxprotocol.Client();
            client.cancel_bc = body;
            SendMsg( client );
        }


        /// <summary>
        /// Requests the state of one building. The answer comes back through the receive path, not
        /// from this method, which returns nothing.
        /// </summary>
        public void SendGetUgcBuildingStat( ulong id )
        {
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_STAT_BC;
            pxprotocol.Client.StatBC body = new pxprotocol.Client.StatBC();
            body.id = id;
            pxprotocol.Client client = new pxprotocol.Client();
            client.stat_bc = body;
            SendMsg( client );
        }

        public void SendUgcCollect( ulong id )
        {
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_COLLECT_BUILD;
            pxprotocol.Client.CollectBuild body = new pxprotocol.Client.CollectBuild();
            body.id = id;
            pxprotocol.Client client = new pxprotocol.Client();
            client.collect_build = body;
            SendMsg( client );
        }
    }
}
