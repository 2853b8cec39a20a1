/*
 * Handles event replies: the event list, the start of an event battle, a battle-begin
 * acknowledgement and the end of an event. A successful begin reply loads the battle into the
 * stage, spawn, trap, block, pickup, event, wisp and building models, then starts the battle. The
 * begin and end handlers bracket a replay recording: it starts when the begin reply arrives and
 * stops after the end reply's event is pushed. The info, begin and end handlers each push a
 * LogicEvent with the result code.
 */
using FireEngine;
using pxprotocol;
using UnityEngine;

namespace PririVia
{
    public class SCEventMsgHandler
    {
        public SCEventMsgHandler()
        {
        }

        /// <summary>
        /// Events are refreshed only when the reply succeeds and carries event_info; on failure the
        /// log text is looked up from the result code.
        /// </summary>
        public static void HandleEventInfo(Server server)
        {
            if(server.result == 0)
            {
                FireEngine.FireLogger.LogMsg("Get Event info success");

                if (server.event_info != null)
                {
                    EventInfoModel.Sington().Refresh(server.event_info.events);
                }
            }
            else
            {
                FireEngine.FireLogger.LogMsg("Get Event info error!" + StringManager.Sington().GetServerError(server.result));
            }
            LogicEvent ev = new LogicEvent();
            ev.Event = EventDef.GET_EVENTINFO_RESPONSE;
            ev.IntParam0 = server.result;
            EventMgr.Sington().PushEvent(ev);
        }

        public static void HandleEventBegin(Server server)
        {
            // The old replay is released and recording starts before the result is checked, so a
            // failed begin also leaves recording running.
            ReplayManager.Instance().Release();
             ReplayStreamRecord.Instance().StartRecord();
            if (server.result == 0)
            {
                FireEngine.FireLogger.LogMsg("Event begin success");
                if (server.event_begin != null)
                {
                    // A stage id mismatch is only logged; the battle is still built from the
                    // reply.
                    if (server.event_begin.id != BattleMgr.Sington().StageId)
                    {
                        UnityEngine.Debug.LogError("server.event_begin.id:" + server.event_begin.id + " BattleMgr.Sington().StageId:" + BattleMgr.Sington().StageId);
                    }
                    BattleInfoModel.Sington().battleBeginType = EnumBattleBeginType.BATTLE_BEGIN_TYPE_EVENT;

                    StageInfoModel.Sington().Refresh(server.event_begin.battle);
                    MonsterSpawnModel.Sington().RefreshFleet();
                    TrapManager.Sington().Init();
                    BattleArrayModel.Sington().RefreshListGroundsInBattle();
                    BattleArrayModel.Sington().RefreshBlocksInBattle();
                    PickupsModel.Sington().Refresh();
                    EventsBattle.Sington().RefreshEventInfo();
                    EventInfoModel.Sington().RefreshEventBattleInfo(server.event_begin.battle.event_info);
                    WispModel.Sington().RefreshBattleWisp(server.event_begin.battle.general_info.wisp);
                    BattleBuildingsModel.Sington().RefreshBuildingGenerator(server.event_begin.battle.event_info.building_generators);
                    BattleBuildingsModel.Sington().RefreshGateGenerator();


                    // Without battle_array the previous fleet array is kept and only a warning is
                    // logged; ClearHelper runs either way.
                    if (server.event_begin.battle.general_info.battle_array == null)
                    {
                        FireLogger.LogWarning("server.event_begin.battle.battle_array is null");
                    }
                    else
                    {
                        BattleArrayModel.Sington().RefreshBattleFleetArray(server.event_begin.battle.general_info.battle_array);
                    }
                    BattleArrayModel.Sington().ClearHelper();
                    
                    Game.Sington().StartBattle(false);
                }
            }
            else
            {
                FireEngine.FireLogger.LogMsg("Event begin fail.");
            }

            LogicEvent ev = new LogicEvent();
            ev.Event = EventDef.EVENT_BEGIN_RESPONSE;
            ev.IntParam0 = server.result;
            EventMgr.Sington().PushEvent(ev);
        }

        /// <summary>
        /// Only logs the result; no state or event changes.
        /// </summary>
        public static void HandleEventBattleBegin(Server server)
        {
            if (server.result == 0)
            {
                FireEngine.FireLogger.LogMsg("Event battle begin success");
            }
            else
            {
                FireEngine.FireLogger.LogMsg("Event battle begin fail.");
            }
        }

        /// <summary>
        /// Reward and role are applied separately, each only when present. The event is pushed and
        /// recording ends whatever the result.
        /// </summary>
        public static void HandleEventEnd(Server server)
        {
            if (server.result == 0)
            {
                FireEngine.FireLogger.LogMsg("Event end success");
                if (server.event_end != null)
                {
                    if (server.event_end.reward != null)
                        RewardModel.Sington().RefreshGameRewardInfoModelByEventEnd(server.event_end);

                    if (server.event_end.role != null)
                        RoleModel.Sington().RefreshRoleModel(server.event_end.role);
                }
            }
            else
            {
                FireEngine.FireLogger.LogMsg("Event end fail.");
            }

            LogicEvent ev = new LogicEvent();
            ev.Event = EventDef.BATTLE_END_RESPONSE;
            ev.IntParam0 = server.result;
            EventMgr.Sington().PushEvent(ev);

            ReplayStreamRecord.Instance().EndRecord();
        }

    }
}
