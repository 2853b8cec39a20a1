/*
 * Applies ship, guard and explorer replies. Ship info refreshes the guard and ship models, pushes
 * its event and then updates an open character upgrade view. Guard placement, removal and move
 * replies push callback events. Explorer hire, upgrade and promotion replies overwrite gold or
 * grog from the reply and send a fresh ship info request.
 */
using UnityEngine;
using FireEngine;
using pxprotocol;

namespace PririVia
{
    public class SCShipMsgHandler
    {
        public static void HandleShipInfo(Server server)
        {
            if (server.result == 0)
            {
                if (server.ship_info != null)
                {
                    // Guards are refreshed before ships, and both come from the same ship_info
                    // payload.
                    ShipModel.Sington().RefreshGuardModel(server.ship_info.guards);
                    ShipModel.Sington().RefreshShipModel(server.ship_info.ships);
                }
            }

            LogicEvent shipInfo = new LogicEvent();
            shipInfo.Event = EventDef.GET_SHIP_INFO_RESPONSE;
            shipInfo.IntParam0 = server.result;

            // The event is pushed before the upgrade view is updated, and the view update runs
            // even when the reply failed.
            EventMgr.Sington().PushEvent(shipInfo);
			
			AUICharacterUpgradeView charView = (AUIManager.Sington().Get(FrameDefine.UICharacterUpgradeView) as AUICharacterUpgradeView);
			if (charView != null)
			{
				charView.UpdateView();
			}
        }

        public static void HandleEatShips(Server server)
        {
            // On failure the handler returns without any event, so eat-ship listeners hear only
            // successes.
            if (server.result == 0)
            {

            }
            else
            {
                return;
            }
            LogicEvent eatShip = new LogicEvent();
            eatShip.Event = EventDef.EAT_SHIPS;
            eatShip.IntParam0 = server.result;
            // remain_gold is cast to int for IntParam1, and the whole eat_ships payload travels in
            // ObjectParam0.
            eatShip.IntParam1 = (int)server.eat_ships.remain_gold;
            eatShip.ObjectParam0 = server.eat_ships;

            EventMgr.Sington().PushEvent(eatShip);
        }

        public static void HandleShowEatShips(Server server)
        {
            if (server.result == 0)
            {

            }
            else
            {
                return;
            }
            LogicEvent eatShip = new LogicEvent();
            eatShip.Event = EventDef.SHOW_EAT_SHIPS;
            eatShip.IntParam0 = server.result;

            EventMgr.Sington().PushEvent(eatShip);
        }

        public static void HandleGetShipFigureInfo(Server server)
        {
        }

        public static void HandleBuyFigure(Server server)
        {
        }

        public static void HandleSellFigure(Server server)
        {
        }

        public static void HandleOperateFigure(Server server)
        {
        }

        public static void HandleGetFigureSuitInfo(Server server)
        {
        }

        public static void HandleFigureSellInfo(Server server)
        {
        }

        public static void HandleCombinShip(Server server)
        {
            // The event is pushed only on success, under the upgrade-ship-succeeded event.
            if (server.result == 0)
            {
                LogicEvent upgrade = new LogicEvent();
                upgrade.Event = EventDef.RESPONES_UPGRADE_SHIP_SUCCEED;
                upgrade.IntParam0 = server.result;
                EventMgr.Sington().PushEvent(upgrade);
            }
        }
        public static void HandlePlaceGuard(Server server)
        {
            if (server.result == 0)
            {
				LogicEvent combin = new LogicEvent();
				combin.Event = EventDef.GUARD_PLACE_CALL_BACK;
				combin.IntParam0 = server.result;
				EventMgr.Sington().PushEvent(combin);
				// A successful placement is followed by a role info request, so role data is
				// fetched again. A failure goes to a separate fail event rather than a nonzero
				// IntParam0 on the same event.
				SendMsgMgr.Sington().SendGetRoleInfo();
            }
            else
            {
                LogicEvent combin = new LogicEvent();
                combin.Event = EventDef.GUARD_PLACE_FAIL_CALL_BACK;
                combin.IntParam0 = server.result;
                EventMgr.Sington().PushEvent(combin);
            }
        }
        public static void HandleRemoveGuard(Server server)
        {
            if (server.result == 0)
            {
                LogicEvent combin = new LogicEvent();
                combin.Event = EventDef.GUARD_REMOVE_CALL_BACK;
                combin.IntParam0 = server.result;
                EventMgr.Sington().PushEvent(combin);
            }
            else
            {
                // A failed removal shows the notification text with this key instead of pushing an
                // event.
                NotificationMgr.Sington().ShowText("Harbor_MoveBuildingPlaceInavailable_Ntfctn", null, null);
            }
        }
        public static void HandleMoveGuard(Server server)
        {
            // Failed moves are silent, with no event and no notification.
            if (server.result == 0)
            {
                LogicEvent combin = new LogicEvent();
                combin.Event = EventDef.GUARD_MOVE_CALL_BACK;
                combin.IntParam0 = server.result;
                EventMgr.Sington().PushEvent(combin);
            }
        }

        public static void HandleHireExplorer(Server server)
        {
            if (server.result == 0)
            {
                // Gold is overwritten, not added to; a success reply without cur_gold sets gold to
                // 0.
                RoleModel.Sington().Gold = server.cur_gold != null ? server.cur_gold.gold : 0;
				AUICharacterUpgradeView charView = (AUIManager.Sington().Get(FrameDefine.UICharacterUpgradeView) as AUICharacterUpgradeView);
				if (charView != null)
				{
					charView.HireExplorerSuccess();
				}
				// Ship info is requested again after the hire, so the ship model is reloaded from
				// the server.
				SendMsgMgr.Sington().SendGetShipInfo();
                AudioManager.Sington().PlaySoundByName("ui_char_unlock", false);
            }
        }

        public static void HandleExplorerUpgrade(Server server)
        {
            if (server.result == 0)
            {
                // The grog balance is replaced from cur_grog, or set to 0 when it is absent, and
                // then ship info is requested again.
                RoleModel.Sington().Grog = server.cur_grog != null ? server.cur_grog.grog : 0;
				SendMsgMgr.Sington().SendGetShipInfo();
                AudioManager.Sington().PlaySoundByName("ui_char_Stat_boost", false);
            }
        }

        public static void HandleExplorerPromotion(Server server)
        {
            if (server.result == 0)
            {
                // Promotion replaces gold the same way hiring does, with 0 when cur_gold is
                // missing, but it plays no sound and updates no view.
                RoleModel.Sington().Gold = server.cur_gold != null ? server.cur_gold.gold : 0;
				SendMsgMgr.Sington().SendGetShipInfo();
            }
        }

    }
}
