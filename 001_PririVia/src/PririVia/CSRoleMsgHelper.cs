/*
 * Sends role requests to the game server. These cover role info, role creation, nickname changes,
 * the battle array, the starting sea, helper ship rewards, guide messages and client
 * configuration. Each method sets the shared instance's mOpcode and puts any parameters on a new
 * Client message, either in a top-level field or in a nested payload, then passes the message to
 * SendMsg. Sington creates the instance on its first call and returns it from then on.
 */
using System.Collections.Generic;
using pxprotocol;

namespace PririVia
{
    public class CSRoleMsgHelper : MsgHelper
    {
        private static CSRoleMsgHelper mHelper = null;
        public static CSRoleMsgHelper Sington()
        {
            if (mHelper == null)
            {
                mHelper = new CSRoleMsgHelper();
            }
            return mHelper;
        }

        /// <summary>
        /// 获取角色信息
        /// </summary>
        public void SendGetRoleInfo()
        {
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_ROLE_INFO;

            Client msg = new Client();

            SendMsg(msg);
        }

        /// <summary>
        /// 修改内部名字
        /// </summary>
        /// <param name="nickname"></param>
        public void SendSetNickName(string nickname)
        {
            // Uses the account server's CMD_C2A_SET_NICKNAME opcode; SetNickName sends the same
            // nickname field with the game server's CMD_C2G_ROLE_SET_NICKNAME opcode.
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2A_SET_NICKNAME;

            Client msg = new Client();
            msg.nickname = nickname;

            SendMsg(msg);
        }

        /// <summary>
        /// 请求创建角色
        /// </summary>
        /// <param name="nickname">用户名称</param>
        /// <param name="classId">职业id</param>
        /// <param name="seaportId">港口id</param>
        public void SendCreateRole(string nickname, uint classId, uint seaportId)
        {
            // Nickname, class id and seaport id travel together in one CreateRole payload.
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_CREATE_ROLE;

            Client.CreateRole createRole = new Client.CreateRole();
            createRole.nickname = nickname;
            createRole.class_id = classId;
            createRole.seaport_id = seaportId;

            Client msg = new Client();
            msg.create_role = createRole;

            SendMsg(msg);
        }

        /// <summary>
        /// 设置出战成员
        /// </summary>
        /// <param name="battle"></param>
        public void SetBattleArray(List<BattleArray.Unit> battle)
        {
            // This opcode is written as a literal number rather than as a COMMAND member;
            // GetBattleArray does the same with its own literal.
            mOpcode = 12551;

            Client msg = new Client();
            // The caller's units are copied into a fresh BattleArray, so an empty list sends an
            // array with no units.
            msg.battle_array = new BattleArray();

            msg.battle_array.units.Clear();
            msg.battle_array.units.AddRange(battle);

            SendMsg(msg);
        }

        /// <summary>
        /// 改名
        /// </summary>
        /// <param name="name"></param>
        public void SetNickName(string name)
        {
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_ROLE_SET_NICKNAME;

            Client msg = new Client();

            msg.nickname = name;

            SendMsg(msg);
        }

        /// <summary>
        /// 请求出战队伍
        /// </summary>
        public void GetBattleArray()
        {
            // Asks for the battle array with an empty message; this is the read counterpart of
            // SetBattleArray.
            mOpcode = 12556;

            Client msg = new Client();

            SendMsg(msg);
        }

        public void TestAddFriendAndShip()
        {
        }

        /// <summary>
        /// 请求设置初始自由港
        /// </summary>
        /// <param name="seaId"></param>
        public void SendSetSeaport(uint seaId)
        {
            // The chosen sea id goes into SetSea's sea field.
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_SET_SEA;

            Client.SetSea sea = new Client.SetSea();
            sea.sea = seaId;

            Client msg = new Client();
            msg.set_sea = sea;

            SendMsg(msg);
        }

        /// <summary>
        /// 请求领取好友船只
        /// </summary>
        public void GetHelperShipReward()
        {
            // GetHelperShipReward uses the reward-as-helper info command, while
            // SendRecieveRewardAsHelper below uses the receive command; neither request carries
            // parameters.
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_REWARD_AS_HELPER_INFO;

            Client msg = new Client();

            SendMsg(msg);
        }

        /// <summary>
        /// 请求领取助战船只
        /// </summary>
        public void SendRecieveRewardAsHelper()
        {
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_RECIEVE_REWARD_AS_HELPER;

            Client msg = new Client();
            SendMsg(msg);
        }


        public void SendGuideMessageInfo()
        {
            // Asks the game server for the guide messages.
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_GUIDE_MESSAGE_INFO;
            Client msg = new Client();
            SendMsg(msg);
        }

        public void SendSetClientConfig(byte[] data)
        {
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_SET_CLIENT_CONFIG;
            Client msg = new Client();
            // The byte array is attached as it is, in a new ClientConfig payload; its contents are
            // whatever the caller provides.
            msg.client_config = new Client.ClientConfig();
            msg.client_config.config = data;
            SendMsg(msg);
        }
    }

}
