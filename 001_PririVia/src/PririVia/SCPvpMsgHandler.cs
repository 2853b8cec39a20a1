/*
 * Applies PvP replies for status, match, battle begin and end. HandlePvpMatch resets replay state,
 * starts a recording, loads the match battle into the stage, spawn, pickup, trap, building, wisp
 * and fleet models, and then starts the battle. HandlePvpEnd applies rewards and role data, pushes
 * BATTLE_END_RESPONSE and ends the recording, so a match and its end reply bracket one recording.
 * Status and end replies report their result code through EventMgr.
 */
using UnityEngine;
using FireEngine;
using pxprotocol;

namespace PririVia
{
    public class SCPvpMsgHandler
    {
        public static void HandlePvpStatus(Server server)
        {
            if (server.result == 0)
            {
                if (server.pvp_status != null)
                {
                    SystemInfoModel.Sington().availablePvpCount = server.pvp_status.available_pvp_count;
                }
            }
            else
            {
                // On a failed status reply the available count is forced to 0. A success without
                // pvp_status keeps the count it already had.
                SystemInfoModel.Sington().availablePvpCount = 0;
            }

            LogicEvent send = new LogicEvent();
            send.Event = EventDef.PVP_STATUS_RESPONSE;
            send.IntParam0 = server.result;

            EventMgr.Sington().PushEvent(send);

        }

        public static void HandlePvpMatch(Server server)
        {
            // The old replay is released and a new recording started before the result is checked,
            // so even a failed match begins a recording.
            ReplayManager.Instance().Release();
            ReplayStreamRecord.Instance().StartRecord();
            if (server.result == 0)
            {
                FireLogger.LogMsg("pvp match success");
                if (server.pvp_match != null)
                {
                    // A mismatch between the reply's pvp_id and the stage id the client holds is
                    // only logged; the match still loads.
                    if (server.pvp_match.pvp_id != BattleMgr.Sington().StageId)
                    {
                        Debug.LogError("server.pvp_match.pvp_id:" + server.pvp_match.pvp_id + " BattleMgr.Sington().StageId:" + BattleMgr.Sington().StageId);
                    }

                    Debug.LogError("defender uid is : " + server.pvp_match.battle.pvp_info.defender_uid);
                    BattleInfoModel.Sington().battleBeginType = EnumBattleBeginType.BATTLE_BEGIN_TYPE_PVP;
                    StageInfoModel.Sington().Refresh(server.pvp_match.battle);
                    MonsterSpawnModel.Sington().RefreshFleet();
                    PickupsModel.Sington().Refresh();
                    PickupsModel.Sington().RefreshPvpBaseDropCoinInfo();
                    TrapManager.Sington().Init();
                    GlobalSkillHelperManager.Instance().Release();
                    BattleArrayModel.Sington().RefreshBlocksInBattle();
                    MonsterSpawnModel.Sington().RefreshGuard(server.pvp_match.battle.pvp_info.guards);
                    BattleBuildingsModel.Sington().RefreshBuildingGenerator(server.pvp_match.battle.pvp_info.building_generators);
                    BattleBuildingsModel.Sington().RefreshGateGenerator();
                    WispModel.Sington().RefreshBattleWisp(server.pvp_match.battle.general_info.wisp);
                    StageInfoModel.Sington().SetPvpEnemyInfo(server.pvp_match);
                    PVPRewardMgr.Sington().OnPvpDataReceived(server.pvp_match.battle.pvp_info);
                    // A missing fleet array is logged as a warning and its refresh is skipped, but
                    // the battle is still started below.
                    if (server.pvp_match.battle.general_info.battle_array == null)
                    {
                        FireLogger.LogWarning("server.pvp_match.battle.battle_array is null");
                    }
                    else
                    {
                        BattleArrayModel.Sington().RefreshBattleFleetArray(server.pvp_match.battle.general_info.battle_array);
                    }
                    // The helper is cleared here, whereas the stage begin handlers add a helper
                    // ship to the battle array instead.
                    BattleArrayModel.Sington().ClearHelper();
                    Game.Sington().StartBattle(false);
                }
            }
            else
            {
                FireLogger.LogMsg("pvp match fail.");
            }
        }

        /// <summary>
        /// Only logs the outcome; it changes no state and pushes no event.
        /// </summary>
        public static void HandlePvpBattleBegin(Server server)
        {
            if (server.result == 0)
            {
                FireLogger.LogMsg("Pvp battle begin success");
            }
            else
            {
                FireLogger.LogMsg("Pvp battle begin fail.");
            }
        }

        public static void HandlePvpEnd(Server server)
        {
            if (server.result == 0)
            {
                FireLogger.LogMsg("Pvp end success");

                if (server.pvp_end != null)
                {
                    if (server.pvp_end.reward != null)
                    {
                        RewardModel.Sington().RefreshGameRewardInfoModelByPvpEnd(server.pvp_end);
                    }

                    if (server.pvp_end.role != null)
                    {
                        RoleModel.Sington().RefreshRoleModel(server.pvp_end.role);
                    }
                }
            }
            else
            {
                FireLogger.LogMsg("Pvp end fail.");
            }

            LogicEvent send = new LogicEvent();
            send.Event = EventDef.BATTLE_END_RESPONSE;
            send.IntParam0 = server.result;

            EventMgr.Sington().PushEvent(send);
            // Recording ends after the event is pushed, whatever the result, closing the recording
            // that HandlePvpMatch opened.
            ReplayStreamRecord.Instance().EndRecord();
        }
    }
}
