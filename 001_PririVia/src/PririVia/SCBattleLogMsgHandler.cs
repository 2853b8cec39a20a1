/*
 * Handles replies around the battle log: the log list, revenge scouting, revenge attacks, the end
 * of a revenge battle, and fetching a stored battle for replay. A revenge scout with status
 * kPVPRevengeOK loads the returned battle into the stage, spawn, trap, block, pickup, building,
 * wisp and reward models, then starts a PVP battle. Other statuses show a localized notice chosen
 * by status. The replay recorder is stopped when a scout reply arrives and again when a revenge
 * end reply arrives. The log and end handlers push LogicEvents carrying the reply's result code.
 */
using UnityEngine;
using FireEngine;
using pxprotocol;

namespace PririVia
{
    public class SCBattleLogMsgHandler
    {
        public SCBattleLogMsgHandler()
        {
        }

        /// <summary>
        /// The model is refreshed only on success, but BATTLE_LOG_INFO_MSG is pushed in both cases
        /// with the result in IntParam0.
        /// </summary>
        public static void HandleBattleLogInfo(Server server)
        {
            if (server.result == 0)
            {
                FireEngine.FireLogger.LogMsg("update battle log info success");
                BattleLogModel.Sington().OnBattleLogInfo(server.battle_log_info);
            }
            else
            {
                FireEngine.FireLogger.LogMsg("update battle log info fail");
            }
            LogicEvent ev = new LogicEvent();
            ev.Event = EventDef.BATTLE_LOG_INFO_MSG;
            ev.IntParam0 = server.result;
            EventMgr.Sington().PushEvent(ev);
        }

        /// <summary>
        /// Only logs the outcome; no model or event is touched for this reply.
        /// </summary>
        public static void HandleRemoveShield(Server server)
        {
            if (server.result == 0)
            {
                FireEngine.FireLogger.LogMsg("update battle log info success");
            }
            else
            {
                FireEngine.FireLogger.LogMsg("update battle log info fail");
            }
        }

        /// <summary>
        /// Recording ends before the result is looked at, so it stops whether the scout succeeds or
        /// fails.
        /// </summary>
        public static void HandleRevengeScout(Server server)
        {
            ReplayStreamRecord.Instance().EndRecord();
             if(server.result == 0)
            {
                if (server.revenge_scout.status == PVPRevengeStatus.kPVPRevengeOK)
                {
                    FireEngine.FireLogger.LogMsg("send revenge scout success");
                    // Battle mode and the revenge flags are set before the models are filled.
                    // StartBattle is called only after every model below has been refreshed from
                    // server.revenge_scout.battle.
                    BattleMgr.Sington().BattleMode = EnumBattleMode.BATTLE_MODE_PVP;
                    BattleInfoModel.Sington().isRevengeBattle = true;
                    BattleInfoModel.Sington().revengeSid = server.revenge_scout.sid;
                    BattleInfoModel.Sington().battleBeginType = EnumBattleBeginType.BATTLE_BEGIN_TYPE_REVENGE;
                    StageInfoModel.Sington().Refresh(server.revenge_scout.battle);
                    MonsterSpawnModel.Sington().RefreshFleet();
                    TrapManager.Sington().Init();
                    GlobalSkillHelperManager.Instance().Release();
                    BattleArrayModel.Sington().RefreshBlocksInBattle();
                    PickupsModel.Sington().Refresh();
                    PickupsModel.Sington().RefreshPvpBaseDropCoinInfo();
                    MonsterSpawnModel.Sington().RefreshGuard(server.revenge_scout.battle.pvp_info.guards);
                    BattleBuildingsModel.Sington().RefreshBuildingGenerator(server.revenge_scout.battle.pvp_info.building_generators);
                    BattleBuildingsModel.Sington().RefreshGateGenerator();
                    WispModel.Sington().RefreshBattleWisp(server.revenge_scout.battle.general_info.wisp);
                    StageInfoModel.Sington().SetRevengeEnemyInfo(server.revenge_scout);
                    PVPRewardMgr.Sington().OnPvpDataReceived(server.revenge_scout.battle.pvp_info);

                    // With no battle_array a warning is logged and the fleet array is not
                    // refreshed; ClearHelper runs either way.
                    if (server.revenge_scout.battle.general_info.battle_array == null)
                    {
                        FireLogger.LogWarning("server.revenge_scout.battle.battle_array is null");
                    }
                    else
                    {
                        BattleArrayModel.Sington().RefreshBattleFleetArray(server.revenge_scout.battle.general_info.battle_array);
                    }
                    BattleArrayModel.Sington().ClearHelper();
                    
                    Game.Sington().StartBattle(false);
                }
                else
                {
                    // Each non-OK status maps to one notification key; a status not listed shows
                    // nothing and leaves the game state as it was.
                    if (server.revenge_scout.status == PVPRevengeStatus.kPVPRevengeBattleAttacking)
                    {
                        NotificationMgr.Sington().ShowText("BATTLE_LOG_PVP_REVENGE_BATTLE_ATTACKING" ,null ,null);
                        return;
                    }
                    else if (server.revenge_scout.status == PVPRevengeStatus.kPVPRevengeAttacked)
                    {
                        NotificationMgr.Sington().ShowText("BATTLE_LOG_PVP_REVENGE_ATTACKED", null, null);
                        return;
                    }
                    else if (server.revenge_scout.status == PVPRevengeStatus.kPVPRevengeDataError)
                    {
                        NotificationMgr.Sington().ShowText("BATTLE_LOG_PVP_REVENGE_DATA_ERROR", null, null);
                        return;
                    }
                    else if (server.revenge_scout.status == PVPRevengeStatus.kPVPRevengeExhaust)
                    {
                        NotificationMgr.Sington().ShowText("BATTLE_LOG_PVP_REVENGE_EXHAUST", null, null);
                        return;
                    }
                    else if (server.revenge_scout.status == PVPRevengeStatus.kPVPRevengeInCooldown)
                    {
                        NotificationMgr.Sington().ShowText("BATTLE_LOG_PVP_REVENGE_IN_COOLDOWN", null, null);
                        return;
                    }
                    else if (server.revenge_scout.status == PVPRevengeStatus.kPVPRevengeInvalidRevengeUID)
                    {
                        NotificationMgr.Sington().ShowText("BATTLE_LOG_PVP_REVENGE_INVALID_REVENGE_UID", null, null);
                        return;
                    }
                    else if (server.revenge_scout.status == PVPRevengeStatus.kPVPRevengeMatchError)
                    {
                        NotificationMgr.Sington().ShowText("BATTLE_LOG_PVP_REVENGE_MATCH_ERROR", null, null);
                        return;
                    }
                    else if (server.revenge_scout.status == PVPRevengeStatus.kPVPRevengeNoStar)
                    {
                        NotificationMgr.Sington().ShowText("BATTLE_LOG_PVP_REVENGE_NO_STAR", null, null);
                        return;
                    }
                    else if (server.revenge_scout.status == PVPRevengeStatus.kPVPRevengeNotEnoughGold)
                    {
                        NotificationMgr.Sington().ShowText("BATTLE_LOG_PVP_REVENGE_NOT_ENOUGH_GOLD", null, null);
                        return;
                    }
                    else if (server.revenge_scout.status == PVPRevengeStatus.kPVPRevengeOnline)
                    {
                        NotificationMgr.Sington().ShowText("PVP_BATTLE_REVENGE_TARGET_ONLINE", null, null);
                        return;
                    }
                    else if (server.revenge_scout.status == PVPRevengeStatus.kPVPRevengeShield)
                    {
                        NotificationMgr.Sington().ShowText("PVP_BATTLE_REVENGE_TARGET_TREATY", null, null);
                        return;
                    }
                    else if (server.revenge_scout.status == PVPRevengeStatus.kPVPRevengeSidNotMatch)
                    {
                        NotificationMgr.Sington().ShowText("BATTLE_LOG_PVP_REVENGE_SID_NOT_MATCK", null, null);
                        return;
                    }
                }
            }
            else
            {
                // A non-zero result shows the same key as kPVPRevengeOnline, not a text looked up
                // from the result code.
                NotificationMgr.Sington().ShowText("PVP_BATTLE_REVENGE_TARGET_ONLINE", null, null);
            }
        }

        /// <summary>
        /// Unlike the scout handler, this one neither touches the recorder nor loads a battle. On
        /// kPVPRevengeOK it only moves the scout UI on to choosing an attack point.
        /// </summary>
        public static void HandleRevengeAttack(Server server)
        {
            if (server.result == 0)
            {
                FireEngine.FireLogger.LogMsg("send revenge attack success");
                if (server.revenge_attack.status == PVPRevengeStatus.kPVPRevengeOK)
                {
                    UIBattleScoutHandler.Sington().BeginToSelectAttackPoint();
                }
                else
                {
                    // Uses the same status-to-key mapping as HandleRevengeScout, and an unlisted
                    // status again shows nothing.
                    if (server.revenge_attack.status == PVPRevengeStatus.kPVPRevengeBattleAttacking)
                    {
                        NotificationMgr.Sington().ShowText("BATTLE_LOG_PVP_REVENGE_BATTLE_ATTACKING" ,null ,null);
                        return;
                    }
                    else if(server.revenge_attack.status == PVPRevengeStatus.kPVPRevengeAttacked)
                    {
                        NotificationMgr.Sington().ShowText("BATTLE_LOG_PVP_REVENGE_ATTACKED" ,null ,null);
                        return;
                    }
                    else if (server.revenge_attack.status == PVPRevengeStatus.kPVPRevengeDataError)
                    {
                        NotificationMgr.Sington().ShowText("BATTLE_LOG_PVP_REVENGE_DATA_ERROR" ,null ,null);
                        return;
                    }
                    else if (server.revenge_attack.status == PVPRevengeStatus.kPVPRevengeExhaust)
                    {
                        NotificationMgr.Sington().ShowText("BATTLE_LOG_PVP_REVENGE_EXHAUST" ,null ,null);
                        return;
                    }
                    else if (server.revenge_attack.status == PVPRevengeStatus.kPVPRevengeInCooldown)
                    {
                        NotificationMgr.Sington().ShowText("BATTLE_LOG_PVP_REVENGE_IN_COOLDOWN" ,null ,null);
                        return;
                    }
                    else if (server.revenge_attack.status == PVPRevengeStatus.kPVPRevengeInvalidRevengeUID)
                    {
                        NotificationMgr.Sington().ShowText("BATTLE_LOG_PVP_REVENGE_INVALID_REVENGE_UID" ,null ,null);
                        return;
                    }
                    else if (server.revenge_attack.status == PVPRevengeStatus.kPVPRevengeMatchError)
                    {
                        NotificationMgr.Sington().ShowText("BATTLE_LOG_PVP_REVENGE_MATCH_ERROR" ,null ,null);
                        return;
                    }
                    else if (server.revenge_attack.status == PVPRevengeStatus.kPVPRevengeNoStar)
                    {
                        NotificationMgr.Sington().ShowText("BATTLE_LOG_PVP_REVENGE_NO_STAR" ,null ,null);
                        return;
                    }
                    else if (server.revenge_attack.status == PVPRevengeStatus.kPVPRevengeNotEnoughGold)
                    {
                        NotificationMgr.Sington().ShowText("BATTLE_LOG_PVP_REVENGE_NOT_ENOUGH_GOLD", null, null);
                        return;
                    }
                    else if (server.revenge_attack.status == PVPRevengeStatus.kPVPRevengeOnline)
                    {
                        NotificationMgr.Sington().ShowText("PVP_BATTLE_REVENGE_TARGET_ONLINE", null, null);
                        return;
                    }
                    else if (server.revenge_attack.status == PVPRevengeStatus.kPVPRevengeShield)
                    {
                        NotificationMgr.Sington().ShowText("PVP_BATTLE_REVENGE_TARGET_TREATY", null, null);
                        return;
                    }
                    else if (server.revenge_attack.status == PVPRevengeStatus.kPVPRevengeSidNotMatch)
                    {
                        NotificationMgr.Sington().ShowText("BATTLE_LOG_PVP_REVENGE_SID_NOT_MATCK", null, null);
                        return;
                    }
                }
            }
            else
            {
                NotificationMgr.Sington().ShowText("PVP_BATTLE_REVENGE_TARGET_ONLINE", null, null);
            }
        }

        /// <summary>
        /// Reward and role are applied separately, each only when present, and only on success.
        /// </summary>
        public static void HandleRevengeEnd(Server server)
        {
            if(server.result == 0)
            {
                if (server.revenge_end != null)
                {
                    if (server.revenge_end.reward != null)
                        RewardModel.Sington().RefreshGameRewardInfoModelByRevengeEnd(server.revenge_end);

                    if (server.revenge_end.role != null)
                        RoleModel.Sington().RefreshRoleModel(server.revenge_end.role);
                }
            }
            else
            {
                FireEngine.FireLogger.LogMsg("revenge end fail.");
            }

            // HandleEventEnd pushes the same BATTLE_END_RESPONSE, so listeners see both battle
            // kinds end alike. Recording ends only after the event has been pushed.
            LogicEvent ev = new LogicEvent();
            ev.Event = EventDef.BATTLE_END_RESPONSE;
            ev.IntParam0 = server.result;
            EventMgr.Sington().PushEvent(ev);

            ReplayStreamRecord.Instance().EndRecord();
        }


        /// <summary>
        /// Parses the stored battle bytes into a ReplayStream and stops if parsing fails. If
        /// ReplayFile.OnReceive returns true, no replay starts; otherwise the game plays the stream
        /// back.
        /// </summary>
        public static void GetBattleDetail(Server server)
        {
            if(server.result==0)
            {
                ReplayStream stream = new ReplayStream();
                if (!stream.Load(server.battle_detail.detail))
                    return;

                if (ReplayFile.Instance().OnReceive(stream))
                    return;

                Game.Sington().Replay(stream);
            }
            else
            {
                UnityEngine.Debug.LogError("get battle detail fail");
            }
        }
    }
}
