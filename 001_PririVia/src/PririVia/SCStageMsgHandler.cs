/*
 * Applies stage and test-level replies. Both begin handlers release the previous replay, start a
 * new recording, load the battle from the reply into the stage, spawn, trap, pickup, block, wisp,
 * fleet, helper and building models, and call StartBattle. The end handlers push
 * BATTLE_END_RESPONSE and end the recording, and the stage end also applies any rewards. Stage
 * area replies refresh the map model.
 */
using UnityEngine;
using FireEngine;
using pxprotocol;

namespace PririVia
{
    public class SCStageMsgHandler
    {
        public static void HandleStageBegin(Server server)
        {
            // Recording starts before the result check, so a failed begin still leaves a recording
            // open until an end reply arrives.
            ReplayManager.Instance().Release();
            ReplayStreamRecord.Instance().StartRecord();
            if (server.result == 0)
            {
                if (server.stage_begin != null)
                {
                    // A mismatch with BattleMgr's current stage id is only logged and the stage
                    // still loads; the test level path takes its id from the reply instead.
                    if (server.stage_begin.id != BattleMgr.Sington().StageId)
                    {
                        Debug.LogError("server.stage_begin.id:" + server.stage_begin.id + " BattleMgr.Sington().StageId:" + BattleMgr.Sington().StageId);
                    }

                    BattleInfoModel.Sington().battleBeginType = EnumBattleBeginType.BATTLE_BGEIN_TYPE_STAGE;
                    // StageInfoModel takes the battle first; the spawn, trap, pickup and array
                    // refreshes that follow take no arguments.
                    StageInfoModel.Sington().Refresh(server.stage_begin.battle);

                    MonsterSpawnModel.Sington().RefreshMonsters();
                    MonsterSpawnModel.Sington().RefreshFleet();
                    TrapManager.Sington().Init();
                    BattleArrayModel.Sington().RefreshListGroundsInBattle();
                    BattleArrayModel.Sington().RefreshBlocksInBattle();
                    PickupsModel.Sington().Refresh();
                    PickupsModel.Sington().SetStageAllDropsInfo();
                    BattleStoryMgr.Sington().ReceiveStageBeginData();
                    WispModel.Sington().RefreshBattleWisp(server.stage_begin.battle.general_info.wisp);
                    BattleBuildingsModel.Sington().RefreshBuildingGenerator(server.stage_begin.battle.stage_info.building_generators);
                    BattleBuildingsModel.Sington().RefreshGateGenerator();
                    // A missing fleet array is logged as an error and skipped, yet the helper ship
                    // is still added and the battle started.
                    if (server.stage_begin.battle.general_info.battle_array == null)
                    {
                        FireLogger.LogError("server.stage_begin.battle.battle_array is null");
                    }
                    else
                    {
                        BattleArrayModel.Sington().RefreshBattleFleetArray(server.stage_begin.battle.general_info.battle_array);
                    }

                    BattleArrayModel.Sington().AddHelperShipToBattleArray(server.stage_begin.battle.stage_info.helper);

                    // Passes false here, while the test level path passes true.
                    Game.Sington().StartBattle(false);
                }
            }

            // The begin response is pushed whatever the result; on success it comes after
            // StartBattle.
            LogicEvent battle = new LogicEvent();
            battle.Event = EventDef.STAGE_BEGIN_RESPONSE;
            battle.IntParam0 = server.result;

            EventMgr.Sington().PushEvent(battle);
        }

        public static void HandleStageBattleBegin(Server server)
        {

        }

        public static void HandleStageEnd(Server server)
        {
            // Rewards and role are applied only on success and only for the parts present in
            // stage_end. This matches HandleBattleOver, except that it pushes BATTLE_END_RESPONSE
            // instead of STAGE_END_RESPONSE and ends the recording.
            if (server.result == 0)
            {
                if (server.stage_end != null)
                {
                    if (server.stage_end.reward != null)
                    {
                        RewardModel.Sington().RefreshGameRewardInfoModelByStageEnd(server.stage_end);
                    }

                    if (server.stage_end.role != null)
                    {
                        RoleModel.Sington().RefreshRoleModel(server.stage_end.role);
                    }
                }

            }

            LogicEvent stageEnd = new LogicEvent();
            stageEnd.Event = EventDef.BATTLE_END_RESPONSE;
            stageEnd.IntParam0 = server.result;

            EventMgr.Sington().PushEvent(stageEnd);
            // The recording is ended after the event is pushed, whatever the result.
            ReplayStreamRecord.Instance().EndRecord();
        }

        public static void HandleStageAreaInfo(Server server)
        {
            if (server.result == 0)
            {
                // The map model is refreshed only on success; the event goes out either way.
                StageAreaModel.Sington().RefreshStageForMapModel(server.stage_area_info);
            }

            LogicEvent stageArea = new LogicEvent();
            stageArea.Event = EventDef.STAGE_AREA_INFO_RESPONSE;
            stageArea.IntParam0 = server.result;

            EventMgr.Sington().PushEvent(stageArea);
        }

        public static void HandleTestLevelBegin(Server server)
        {
            ReplayManager.Instance().Release();
            ReplayStreamRecord.Instance().StartRecord();
            if (server.result == 0)
            {
                if (server.test_level_begin != null)
                {
                    BattleInfoModel.Sington().battleBeginType = EnumBattleBeginType.BATTLE_BEGIN_TYPE_TESTLEVEL;
                    // Test levels set BattleMgr's stage id from the reply instead of checking it
                    // against the stage id the client holds.
                    BattleMgr.Sington().StageId = server.test_level_begin.id;
                    StageInfoModel.Sington().Refresh(server.test_level_begin.battle);

                    // The same models are refreshed as on a stage begin but in a different order,
                    // with the building generators loaded last, after the helper ship.
                    MonsterSpawnModel.Sington().RefreshMonsters();
                    MonsterSpawnModel.Sington().RefreshFleet();
                    TrapManager.Sington().Init();
                    BattleStoryMgr.Sington().ReceiveStageBeginData();
                    PickupsModel.Sington().Refresh();
                    PickupsModel.Sington().SetStageAllDropsInfo();
                    BattleArrayModel.Sington().RefreshBlocksInBattle();
                    BattleArrayModel.Sington().RefreshListGroundsInBattle();
                    WispModel.Sington().RefreshBattleWisp(server.test_level_begin.battle.general_info.wisp);
                    if (server.test_level_begin.battle.general_info.battle_array == null)
                    {
                        // Here a missing fleet array is only a warning.
                        FireLogger.LogWarning("server.test_level_begin.battle.battle_array is null");
                    }
                    else
                    {
                        BattleArrayModel.Sington().RefreshBattleFleetArray(server.test_level_begin.battle.general_info.battle_array);
                    }

                    BattleArrayModel.Sington().AddHelperShipToBattleArray(server.test_level_begin.battle.stage_info.helper);
                    BattleBuildingsModel.Sington().RefreshBuildingGenerator(server.test_level_begin.battle.stage_info.building_generators);
                    BattleBuildingsModel.Sington().RefreshGateGenerator();
                    Game.Sington().StartBattle(true);
                }
            }
            else
            {
                // A failure logs the test level name held by BattleMgr and pushes no begin event,
                // unlike HandleStageBegin.
                Log.Add("Begin test level fail, please first check the test level name " + BattleMgr.Sington().testLevelName + " exists in test_level.xml");
            }


        }

        public static void HandleTestLevelBattleBegin(Server server)
        {

        }

        public static void HandleTestLevelEnd(Server server)
        {
            // The test level end applies no rewards; it only reports the result and ends the
            // recording.
            LogicEvent stageEnd = new LogicEvent();
            stageEnd.Event = EventDef.BATTLE_END_RESPONSE;
            stageEnd.IntParam0 = server.result;

            EventMgr.Sington().PushEvent(stageEnd);
            ReplayStreamRecord.Instance().EndRecord();
        }
    }
}
