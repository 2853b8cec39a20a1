/*
 * Sends ship, guard and explorer requests to the game server. These cover ship info, placing,
 * moving and removing guards, and hiring, upgrading and promoting explorers. Each sending method
 * assigns its command to the shared instance's mOpcode, builds a nested payload on a new Client
 * message, and calls SendMsg. ExplorerUpgrade reads the ids to send from a pxprotocol.Ship and the
 * ExplorerUpgradeType it is given. It returns without sending when the ship, the chosen skill or
 * the type does not allow a request.
 */
using System.Collections.Generic;
using pxprotocol;

namespace PririVia
{
    public class CSShipMsgHelper : MsgHelper
    {
        private static CSShipMsgHelper mHelper = null;

        public static CSShipMsgHelper Sington()
        {
            if (mHelper == null)
            {
                mHelper = new CSShipMsgHelper();
            }
            return mHelper;
        }

        public void SendGetShipInfo()
        {
            // The ship info request carries no parameters, so it goes out as an empty Client
            // message.
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_SHIP_INFO;

            pxprotocol.Client msg = new pxprotocol.Client();

            SendMsg(msg);
        }

        /// <summary>
        /// 船只吃船
        /// </summary>
        /// <param name="shipId"></param>
        /// <param name="foodShipIds"></param>
        public void SendEatShips(ulong shipId, List<ulong> foodShipIds)
        {
        }

        /// <summary>
        /// 进入强化界面
        /// </summary>
        /// <param name="shipId"></param>
        /// <param name="foodShipIds"></param>
        public void SendShowEatShips(ulong shipId, List<ulong> foodShipIds)
        {
        }


        /// <summary>
        /// The request carries the ship's id and its x and y position.
        /// </summary>
        public void SendPlaceGuard(ulong ship_id, float x, float y)
        {
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_PLACE_GUARD;
            Client msg = new Client();
            msg.place_guard = new Client.PlaceGuard();
            // The ulong id is narrowed to the uint monster_id. Unless overflow checking is
            // enabled, only the low 32 bits survive, so 4294967297 would go out as 1. The remove
            // and move requests keep the full ulong in monster_sid.
            msg.place_guard.monster_id = (uint)ship_id;
            msg.place_guard.x = x;
            msg.place_guard.y = y;
            SendMsg(msg);
        }

        public void SendRemoveGuard(ulong ship_id)
        {
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_REMOVE_GUARD;
            Client msg = new Client();
            msg.remove_guard = new Client.RemoveGuard();
            msg.remove_guard.monster_sid = ship_id;
            SendMsg(msg);
        }

        public void SendMoveGuard(ulong ship_id, float x, float y)
        {
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_MOVE_GUARD;
            Client msg = new Client();
            msg.move_guard = new Client.MoveGuard();
            msg.move_guard.monster_sid = ship_id;
            msg.move_guard.x = x;
            msg.move_guard.y = y;
            SendMsg(msg);
        }

        public void SendUpgradeShip(ulong primary, ulong scrap)
        {
        }

        public void SendUpgradeShip(ulong curShip)
        {
        }

        public void HireExplorer(ulong id)
        {
            // Hire and promotion both send only the explorer id, each in its own payload.
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_HIRING_EXPLORER;
            Client msg = new Client();
            msg.hiring_explorer = new Client.HiringExplorer();
            msg.hiring_explorer.id = id;
            SendMsg(msg);
        }

        public void ExplorerUpgrade(pxprotocol.Ship ship, ExplorerUpgradeType type)
        {
            // A null ship returns before mOpcode is touched, so nothing is changed and nothing is
            // sent.
            if (null == ship) return;
            // mOpcode is assigned before the switch, so the early returns below leave it changed
            // even though no message is sent.
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_EXPLORER_UPGRADE;
            Client msg = new Client();
            msg.explorer_upgrade = new Client.ExplorerUpgrade();
            msg.explorer_upgrade.id = ship.id;
            // Only the field matching the type is filled, alongside the explorer id. For example,
            // Skill2 sends the id plus skill_2's id, while the passive fields and skill_1 stay
            // unset.
            switch (type)
            {
                case ExplorerUpgradeType.BasicAttribute1:
                    msg.explorer_upgrade.passive_1_id = ship.passive_1_id;
                    break;
                case ExplorerUpgradeType.BasicAttribute2:
                    msg.explorer_upgrade.passive_2_id = ship.passive_2_id;
                    break;
                case ExplorerUpgradeType.Skill1:
                    // A missing skill object stops the request, because there is no id to read
                    // from it.
                    if (null == ship.skill_1) return;
                    msg.explorer_upgrade.skill_1 = ship.skill_1.id;
                    break;
                case ExplorerUpgradeType.Skill2:
                    if (null == ship.skill_2) return;
                    msg.explorer_upgrade.skill_2 = ship.skill_2.id;
                    break;
                // None, and any value outside the four listed cases, sends nothing.
                default:
                    return;
            }
            SendMsg(msg);
        }

        public void ExplorerPromotion(ulong id)
        {
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_EXPLORER_PROMOTION;
            Client msg = new Client();
            msg.explorer_promotion = new Client.ExplorerPromotion();
            msg.explorer_promotion.id = id;
            SendMsg(msg);
        }

        /// <summary>
        /// Selects which single attribute or skill ExplorerUpgrade sends; None is the zero value
        /// and never produces a request.
        /// </summary>
        public enum ExplorerUpgradeType
        {
            None = 0,
            BasicAttribute1 = 1,
            BasicAttribute2 = 2,
            Skill1 = 3,
            Skill2 = 4,
        }
    }
}
