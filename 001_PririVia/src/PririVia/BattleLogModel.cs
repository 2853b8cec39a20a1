/*
 * Keeps the player's battle history as two lists of display records, one for battles the player
 * started and one for battles the player defended, plus a cache of replays fetched for single
 * records. OnBattleLogInfo turns a server BattleLogInfo message into BattleLogData records, then
 * merges both sides, sorts them by detailId and flags the three highest for replay.
 * OnRemoveBattleLog drops one record by detailId, and AddExtraReplay and GetExtraReplay store and
 * find replay streams by that same detailId. All state lives on the shared instance from Sington.
 */
namespace PririVia
{
    using pxprotocol;
    using static pxprotocol.Server;
    using System;
    using System.Collections.Generic;
    using UnityEngine;

    internal class BattleLogModel
    {
        /// <summary>
        /// Records of battles the player initiated, with the defender as the opponent shown;
        /// rebuilt only when a message carries attack_logs.
        /// </summary>
        public List<BattleLogData> PBattleLogAttackedDataList = new List<BattleLogData>();
        /// <summary>
        /// Records of battles the player defended, with the attacker as the opponent shown; rebuilt
        /// only when a message carries defend_logs.
        /// </summary>
        public List<BattleLogData> PBattleLogDeffendDataList = new List<BattleLogData>();
        /// <summary>
        /// Replays matched to records by summary.detailId; AddExtraReplay keeps at most one entry
        /// per detailId.
        /// </summary>
        public List<ExtraReplay> extraReplayList = new List<ExtraReplay>();

        public BattleLogModel()
        {
        }

        /// <summary>
        /// Does nothing if either argument is null or a replay with the same detailId is already
        /// cached, so the first stored pair wins and later ones are ignored rather than
        /// overwritten.
        /// </summary>
        public void AddExtraReplay(BattleLogData summary, ReplayStream detail)
        {
            if ((summary == null) || (detail == null))
            {
                return;
            }
            // The field is public and can be set to null from outside, so it is recreated before
            // use.
            if (this.extraReplayList == null)
            {
                this.extraReplayList = new List<ExtraReplay>();
            }
            foreach (ExtraReplay replay in this.extraReplayList)
            {
                if (((replay != null) && (replay.summary != null)) && (replay.summary.detailId == summary.detailId))
                {
                    return;
                }
            }
            ExtraReplay item = new ExtraReplay();
            item.summary = summary;
            item.detail = detail;
            this.extraReplayList.Add(item);
        }

        /// <summary>
        /// Orders records by ascending detailId and puts null records first; equal ids compare as
        /// 0.
        /// </summary>
        private int BattleLogSortFunction(BattleLogData lhs, BattleLogData rhs)
        {
            if (lhs == null)
            {
                if (rhs == null)
                {
                    return 0;
                }
                return -1;
            }
            if (rhs == null)
            {
                return 1;
            }
            if (lhs.detailId < rhs.detailId)
            {
                return -1;
            }
            if (lhs.detailId > rhs.detailId)
            {
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Linear search that returns the first cached pair whose summary has the given detailId,
        /// or null when there is none.
        /// </summary>
        public ExtraReplay GetExtraReplay(ulong detailID)
        {
            if (this.extraReplayList == null)
            {
                return null;
            }
            foreach (ExtraReplay replay in this.extraReplayList)
            {
                if (((replay != null) && (replay.summary != null)) && (replay.summary.detailId == detailID))
                {
                    return replay;
                }
            }
            return null;
        }

        /// <summary>
        /// Null input changes nothing. Each side is rebuilt on its own, so a message with
        /// attack_logs but null defend_logs replaces only the attack list. The replay flags are
        /// then recomputed over both lists.
        /// </summary>
        public void OnBattleLogInfo(BattleLogInfo battleLogInfo)
        {
            if (battleLogInfo != null)
            {
                BattleLog log = null;
                int num = 0;
                if (battleLogInfo.attack_logs != null)
                {
                    this.PBattleLogAttackedDataList.Clear();
                    num = battleLogInfo.attack_logs.Count;
                    for (int i = 0; i < num; i++)
                    {
                        // Reads the server list back to front. With three logs, i = 0, 1, 2 reads
                        // indexes 2, 1, 0, so the stored list is the reverse of the received one.
                        log = battleLogInfo.attack_logs[(num - 1) - i];
                        BattleLogData item = new BattleLogData();
                        item.UId = (uint) log.sid;
                        item.detailId = log.detail_id;
                        item.I_am_attacker = true;
                        Debug.Log("detail id is:" + log.detail_id);
                        item.name = log.defender_name;
                        item.userId = log.defender_uid;
                        item.gold = log.gold;
                        item.grog = log.grog;
                        item.star = log.star;
                        item.time = log.time;
                        item.type = "Attacks";
                        item.revenged = log.revenged;
                        item.isAttackerWin = log.is_attacker_win;
                        // state is only ever set to 1 here; when the attacker lost, it keeps the
                        // value a new BattleLogData starts with.
                        if (item.isAttackerWin)
                        {
                            item.state = 1;
                        }
                        item.mRoleFleetList = new List<ShipItem>();
                        if (((log.fleet_ui != null) && (log.fleet_ui.unit_uis != null)) && (log.fleet_ui.unit_uis.Count > 0))
                        {
                            foreach (BattleLog.UnitUI tui in log.fleet_ui.unit_uis)
                            {
                                ShipItem item2 = new ShipItem();
                                // A unit without ship data still adds a ShipItem with default
                                // fields, so the fleet list has one entry per unit UI.
                                if (tui.ship != null)
                                {
                                    item2.mLevel = (uint) tui.ship.level;
                                    item2.mQuality = 1;
                                    item2.mArtId = TemplateInfoModel.Sington().GetShipIcon(tui.ship.tid, tui.ship.level);
                                }
                                item.mRoleFleetList.Add(item2);
                            }
                        }
                        this.PBattleLogAttackedDataList.Add(item);
                    }
                }
                if (battleLogInfo.defend_logs != null)
                {
                    this.PBattleLogDeffendDataList.Clear();
                    num = battleLogInfo.defend_logs.Count;
                    for (int j = 0; j < num; j++)
                    {
                        log = battleLogInfo.defend_logs[(num - 1) - j];
                        // Mirrors the attack branch, but takes the attacker's name and uid and
                        // leaves I_am_attacker unassigned.
                        BattleLogData data2 = new BattleLogData();
                        data2.UId = (uint) log.sid;
                        data2.detailId = log.detail_id;
                        Debug.Log("detail id is:" + log.detail_id);
                        data2.name = log.attacker_name;
                        data2.userId = log.attacker_uid;
                        data2.gold = log.gold;
                        data2.grog = log.grog;
                        data2.star = log.star;
                        data2.time = log.time;
                        data2.type = "Defends";
                        data2.revenged = log.revenged;
                        data2.isAttackerWin = log.is_attacker_win;
                        if (data2.isAttackerWin)
                        {
                            data2.state = 1;
                        }
                        data2.mRoleFleetList = new List<ShipItem>();
                        if (((log.fleet_ui != null) && (log.fleet_ui.unit_uis != null)) && (log.fleet_ui.unit_uis.Count > 0))
                        {
                            foreach (BattleLog.UnitUI tui2 in log.fleet_ui.unit_uis)
                            {
                                ShipItem item4 = new ShipItem();
                                if (tui2.ship != null)
                                {
                                    item4.mLevel = (uint) tui2.ship.level;
                                    item4.mQuality = 1;
                                    item4.mArtId = TemplateInfoModel.Sington().GetShipIcon(tui2.ship.tid, tui2.ship.level);
                                }
                                data2.mRoleFleetList.Add(item4);
                            }
                        }
                        this.PBattleLogDeffendDataList.Add(data2);
                    }
                }
                // Sorting a merged copy leaves the order of the two side lists unchanged, while
                // the flags set below land on the same record objects those lists hold.
                List<BattleLogData> list = new List<BattleLogData>(this.PBattleLogAttackedDataList);
                foreach (BattleLogData data3 in this.PBattleLogDeffendDataList)
                {
                    list.Add(data3);
                }
                list.Sort(new Comparison<BattleLogData>(this.BattleLogSortFunction));
                for (int k = 0; k < list.Count; k++)
                {
                    BattleLogData data4 = list[k];
                    if (data4 != null)
                    {
                        // After sorting, only the last three records (the highest detailIds) get
                        // showReplay true. With 5 records, Count - 3 is 2, so indexes 2, 3 and 4
                        // are flagged; with 3 or fewer records, all are flagged.
                        data4.showReplay = k >= (list.Count - 3);
                    }
                }
            }
        }

        /// <summary>
        /// Removes only the first record with a matching detailId, from the list chosen by the
        /// message type. The showReplay flags of the remaining records and the replay cache are
        /// left as they were.
        /// </summary>
        public void OnRemoveBattleLog(PlayerRemoveBattleLog logRemoved)
        {
            if (logRemoved != null)
            {
                if (logRemoved.type == PlayerRemoveBattleLog.LogType.LOG_ATTACK)
                {
                    for (int i = 0; i < this.PBattleLogAttackedDataList.Count; i++)
                    {
                        if (this.PBattleLogAttackedDataList[i].detailId == logRemoved.detail_id)
                        {
                            this.PBattleLogAttackedDataList.RemoveAt(i);
                            break;
                        }
                    }
                }
                else
                {
                    // Every type other than LOG_ATTACK is handled as a defend log.
                    for (int j = 0; j < this.PBattleLogDeffendDataList.Count; j++)
                    {
                        if (this.PBattleLogDeffendDataList[j].detailId == logRemoved.detail_id)
                        {
                            this.PBattleLogDeffendDataList.RemoveAt(j);
                            break;
                        }
                    }
                }
            }
        }

        private static BattleLogModel mBattleLogModel = null;
        /// <summary>
        /// Creates the shared instance on the first call and returns that same instance afterwards.
        /// </summary>
        public static BattleLogModel Sington()
        {
            if (mBattleLogModel == null)
            {
                mBattleLogModel = new BattleLogModel();
            }
            return mBattleLogModel;
        }

        /// <summary>
        /// Pairs a record with its fetched replay stream; GetExtraReplay hands back this stored
        /// pair itself.
        /// </summary>
        public class ExtraReplay
        {
            public BattleLogData summary;
            public ReplayStream detail;

            public ExtraReplay()
            {
            }
        }
    }
}
