/*
 * Applies role-related replies: role info, nickname, role creation, battle arrays, seaport, helper
 * rewards and client config. Most handlers push a LogicEvent whose IntParam0 is the result code,
 * after refreshing RoleModel, BattleArrayModel or FriendRewardModel on result 0 where the reply
 * carries data. HandleSetBattleArray also calls Play on an open adventure select view.
 * HandleGetClientConfig loads the config only on success and pushes no event.
 */
using System;
using System.Linq;
using UnityEngine;
using FireEngine;
using pxprotocol;

namespace PririVia
{
    public class SCRoleMsgHandler
    {
        public static void HandleRoleInfo(Server server)
        {
            // A success without role_info still pushes the event with result 0, while RoleModel
            // keeps its earlier data.
            if (server.result == 0)
            {
                if (server.role_info != null)
                {
                    RoleModel.Sington().RefreshRoleModel(server.role_info.role);
                }
            }

            LogicEvent roleInfo = new LogicEvent();
            roleInfo.Event = EventDef.GET_ROLE_INFO;
            roleInfo.IntParam0 = server.result;

            EventMgr.Sington().PushEvent(roleInfo);
        }

        public static void HandleSetNickName(Server server)
        {
            LogicEvent setName = new LogicEvent();
            setName.Event = EventDef.SET_NICK_NAME_RESPONSE;
            setName.IntParam0 = server.result;

            EventMgr.Sington().PushEvent(setName);
        }

        public static void HandleCreateRole(Server server)
        {
            // The new role comes with the reply; the main view shows its name and level when it opens.
            if (server.result == 0 && server.role_info != null)
            {
                RoleModel.Sington().RefreshRoleModel(server.role_info.role);
            }

            LogicEvent createRole = new LogicEvent();
            createRole.Event = EventDef.CREATE_ROLE_RESPONSE;
            createRole.IntParam0 = server.result;

            EventMgr.Sington().PushEvent(createRole);
        }

        public static void HandleSetBattleArray(Server server)
        {
            if (server.result == 0)
            {
                if (server.battle_array != null)
                {
                    BattleArrayModel.Sington().RefreshBattleArray(server.battle_array);
                    // The equipped wisp is taken from the same battle array reply, so RoleModel
                    // and BattleArrayModel are set from one source.
                    RoleModel.Sington().EquipedWisp = server.battle_array.wisp;
                    // The view is fetched from AUIManager and cast; if it is not open or not of
                    // that type the cast yields null and Play is skipped, but the response event
                    // is still pushed afterward.
                    AUIAdventurePlaySelectView playSelectView = (AUIManager.Sington().Get(FrameDefine.UIAdventurePlaySelectView) as AUIAdventurePlaySelectView);
                    if (playSelectView != null)
                    {
                        playSelectView.Play();
                    }
                }
            }

            LogicEvent setArray = new LogicEvent();
            setArray.Event = EventDef.SET_BATTLE_ARRAY_RESPONSE;
            setArray.IntParam0 = server.result;

            EventMgr.Sington().PushEvent(setArray);
        }

        public static void HandleGetBattleArray(Server server)
        {
            if (server.result == 0)
            {
                if (server.battle_array != null)
                {
                    // Logging units.Count expects a units list whenever battle_array is present.
                    FireLogger.LogMsg("battle array, count:" + server.battle_array.units.Count);
                    BattleArrayModel.Sington().RefreshBattleArray(server.battle_array);
                    RoleModel.Sington().EquipedWisp = server.battle_array.wisp;
                }
                else
                {
                    FireLogger.LogMsg("-----Get null battle array info----- ");
                }

            }

            LogicEvent getArray = new LogicEvent();
            getArray.Event = EventDef.GET_BATTLE_ARRAY_RESPONSE;
            getArray.IntParam0 = server.result;

            EventMgr.Sington().PushEvent(getArray);
        }

        public static void HandleTestAddFriendAndShip(Server server)
        {

        }

        /// <summary>
        /// Uses SEAPROT_SET_SEAPORT, the same event HandleSelectSea pushes, so listeners cannot
        /// tell the two replies apart by event alone.
        /// </summary>
        public static void HandleSetSeaport(Server server)
        {
			LogicEvent setArray = new LogicEvent();
			setArray.Event = EventDef.SEAPROT_SET_SEAPORT;
			setArray.IntParam0 = server.result;
			EventMgr.Sington().PushEvent(setArray);
        }

        public static void HandleHelperShipReward(Server server)
        {
            if (server.result == 0)
            {
                // The refresh needs both the info and its rewards list; otherwise the model is
                // untouched, but the event still goes out.
                if (server.reward_as_helper_info != null && server.reward_as_helper_info.rewards != null)
                {
                    FriendRewardModel.Sington().RefreshRecieveRewardAsHelperInfo(server.reward_as_helper_info);
                }
            }

            LogicEvent helper = new LogicEvent();
            helper.Event = EventDef.HELPER_SHIP_REWARD_RESPONSE;
            helper.IntParam0 = server.result;

            EventMgr.Sington().PushEvent(helper);
        }

        public static void HandleRecieveRewardAsHelperInfo(Server server)
        {
            if (server.result == 0)
            {
                // The gold credited is FriendRewardModel's helperRewardGold, not a value from this
                // reply. It is then capped at MaxGold: 900 gold plus a 200 reward with MaxGold
                // 1000 ends at 1000.
                RoleModel.Sington().Gold += FriendRewardModel.Sington().helperRewardGold;
                if (RoleModel.Sington().Gold > RoleModel.Sington().MaxGold)
                {
                    RoleModel.Sington().Gold = RoleModel.Sington().MaxGold;
                }
                // UPDATE_UGC_MAIN_DATA is pushed first, ahead of the reply event.
                EventMgr.Sington().PushEvent(EventDef.UPDATE_UGC_MAIN_DATA);
            }

            LogicEvent helper = new LogicEvent();
            helper.Event = EventDef.RECIEVE_REWARD_AS_HELPER_MSG;
            helper.IntParam0 = server.result;

            EventMgr.Sington().PushEvent(helper);
        }

        public static void HandleSetClientConfig(Server server)
        {

        }

        public static void HandleGetClientConfig(Server server)
        {
            // On failure nothing is loaded and no event is pushed, so listeners get no signal of a
            // failed fetch.
            if (server.result != 0)
                return;

            ClientConfig.Instance().Load(server.client_config.config);
        }
    }
}
