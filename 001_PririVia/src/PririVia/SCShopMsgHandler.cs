/*
 * Applies shop and purchase replies: stamina recharge, stage resume, friend ship, market info,
 * toolkits, acceleration and monster slots. These handlers refresh RoleModel balances from the
 * reply on result 0 and then push a callback event with the result code. Market item purchases are
 * passed whole to GameCenterManager, and order checks notify it only on success.
 */
using UnityEngine;
using FireEngine;
using pxprotocol;

namespace PririVia
{
    public class SCShopMsgHandler
    {
        public static void HandleRechargeStamina(Server server)
        {
            if (server.result == 0)
            {
                // Stamina and pearl both come from the recharge payload, with stamina refreshed
                // first.
                RoleModel.Sington().RefreshStamina(server.buy_recharge_stamina.stamina);
                RoleModel.Sington().RefreshPearl(server.buy_recharge_stamina.pearl);
            }

            LogicEvent recharge = new LogicEvent();
            recharge.Event = EventDef.RECHARGE_STAMINA_CALL_BACK;
            recharge.IntParam0 = server.result;

            EventMgr.Sington().PushEvent(recharge);
        }

        public static void HandleBuyResumeStage(Server server)
        {
            if (server.result == 0)
            {
                if (server.buy_resume_stage != null)
                {
                    // A resume purchase changes only pearl; a success without buy_resume_stage
                    // leaves pearl as it was.
                    RoleModel.Sington().RefreshPearl(server.buy_resume_stage.pearl);
                }
            }

            LogicEvent buyResume = new LogicEvent();
            buyResume.Event = EventDef.BUY_RESUME_STAGE_CALL_BACK;
            buyResume.IntParam0 = server.result;

            EventMgr.Sington().PushEvent(buyResume);
        }

        public static void HandleBuyFriendShip(Server server)
        {
            if (server.result == 0)
            {
                RoleModel.Sington().RefreshPearl(server.buy_friend_ship.pearl);
                if (server.buy_friend_ship != null && server.buy_friend_ship.helper_ship_recommend != null)
                {
                    // The recommended helpers from the reply go to
                    // FriendModel.OnPickFriendRequest; without a recommendation nothing is passed.
                    FriendModel.Sington().OnPickFriendRequest(server.buy_friend_ship.helper_ship_recommend.helpers);
                }
            }

            LogicEvent buy = new LogicEvent();
            buy.Event = EventDef.BUY_FRIEND_SHIP_CALL_BACK;
            buy.IntParam0 = server.result;

            EventMgr.Sington().PushEvent(buy);
        }

        public static void HandleMarketInfo(Server server)
        {
            if (server.result == 0)
            {
                if (server.market != null)
                {
                    RoleModel.Sington().RefreshMarketInfo(server.market);
                }
            }

            LogicEvent market = new LogicEvent();
            market.Event = EventDef.MARKET_INFO_CALL_BACK;
            market.IntParam0 = server.result;

            EventMgr.Sington().PushEvent(market);
        }

        public static void HandleBuyToolKit(Server server)
        {
            if (server.result == 0)
            {
                if (server.buy_toolkit != null)
                {
                    // Pearl is assigned directly from current_zen, and AllToolkit is set to the
                    // reply's total rather than incremented.
                    RoleModel.Sington().Pearl = server.buy_toolkit.current_zen;
                    RoleModel.Sington().AllToolkit = server.buy_toolkit.current_toolkit_count;
                }
            }

            LogicEvent tool = new LogicEvent();
            tool.Event = EventDef.BUY_TOOL_KIT_CALL_BACK;
            tool.IntParam0 = server.result;

            EventMgr.Sington().PushEvent(tool);
        }

        public static void HandleAccelerate(Server server)
        {
            // Acceleration only reports the result code and changes no model here.
            LogicEvent accelerate = new LogicEvent();
            accelerate.Event = EventDef.ACCELERATE_CALL_BACK;
            accelerate.IntParam0 = server.result;

            EventMgr.Sington().PushEvent(accelerate);
        }
        public static void HandleBuyMonsterSlot(Server server)
        {
            if (server.result == 0)
            {
                if (server.buy_monster_slot != null)
                {
                    RoleModel.Sington().RefreshPearl(server.buy_monster_slot.pearl);
                    // The slot count grows by the locally held buyMonsterSlotAdded, not by a count
                    // from the reply: 20 slots plus an increment of 5 become 25. The increment is
                    // cast to uint, so it must not be negative.
                    RoleModel.Sington().MonsterSlot += (uint)SystemInfoModel.Sington().buyMonsterSlotAdded;
                }
            }

            LogicEvent accelerate = new LogicEvent();
            accelerate.Event = EventDef.BUY_MONSTER_SLOT_CALL_BACK;
            accelerate.IntParam0 = server.result;

            EventMgr.Sington().PushEvent(accelerate);
        }

        public static void HandleBuyMarketItem(Server server)
        {
            // Handling of success and failure is left to GameCenterManager, which gets the whole
            // reply; the purchase sound plays whatever the result.
            GameCenterManager.Sington().BuyMarketItem(server);
            AudioManager.Sington().PlaySoundByName("ui_store_purchase", false);
        }

        public static void HandleCheckMarketOrder(Server server)
        {
            if (server.result == 0)
            {
                GameCenterManager.Sington().SuccessfullyCheckMarketOrder();
            }
        }
    }
}
