// Stand-in for the game server's PvP logic (a game's server is not rebuilt): the rest of
// PlayerStore. It answers what 001 CSPvpMsgHelper and CSBattleLogMsgHelper send, with the fields
// SCPvpMsgHandler and SCBattleLogMsgHandler read: PVP_STATUS (attacks left of dataconfig_universal's
// pvp_max_times), PVP_MATCH (takes the 5% of max gold the client shows, then matches another role
// without a shield; with none it fails with RET_UID_NOT_FOUND; the battle holds the attacker's fleet
// and the defender's harbour from mHarbours, its gold in the gold mines and vaults, its grog in the
// wineries and cellars), PVP_BATTLE_BEGIN, PVP_END (the gold and grog the client picked up move
// from the defender to the attacker, at most what the defender has; a battle log entry for both
// with the detail the client recorded, detail_id 0 when it recorded none; the defender gets a
// shield of ShieldSeconds), BATTLE_LOG_INFO, BATTLE_DETAIL, REVENGE_SCOUT / REVENGE_ATTACK /
// REVENGE_END (against the attacker of one of the player's defence logs, once: a revenged log
// answers kPVPRevengeAttacked). Attacking breaks the attacker's own shield. A role whose harbour is
// being attacked logs in with kAttacked and the attack's start time; PvpAttacked tells
// GUIDE_MESSAGE_INFO of an attack not revenged yet.
using System;
using System.Collections.Generic;
using System.Linq;
using pxprotocol;

namespace StandInServer
{
    public partial class PlayerStore
    {
        private const uint ShieldSeconds = 3600, AttackSeconds = 180;
        private const uint PvpVault = 7, PvpCellar = 10;        // EnumDef.UgcBuildingType

        public class PvpState
        {
            public uint Attacks, ShieldUntil, AttackedAt;
            public Account Target;
            public BattleRecord Revenge;                    // the defence log being revenged
        }

        public class BattleRecord
        {
            public BattleLog Log;
            public byte[] Detail;
        }

        private readonly Dictionary<ulong, PvpState> mPvp = new Dictionary<ulong, PvpState>();
        private readonly List<BattleRecord> mBattleLogs = new List<BattleRecord>();
        private ulong mNextBattleLogId = 1;

        private Server AnswerPvp(Account a, COMMAND op, Client req)
        {
            PvpState me = Pvp(a);
            uint now = Now();
            switch (op)
            {
                case COMMAND.CMD_C2G_PVP_STATUS:
                {
                    uint attacks = Universal().pvp_max_times;
                    return new Server
                    {
                        pvp_status = new Server.PVPStatus { available_pvp_count = attacks - Math.Min(attacks, me.Attacks) }
                    };
                }
                case COMMAND.CMD_C2G_PVP_MATCH:
                {
                    if (req.pvp_match == null) return Fail(Result.RET_MISSING_FIELD);
                    uint cost = (uint)(a.Role.max_gold * 0.05f);
                    if (a.Role.gold < cost) return Fail(Result.RET_GOLD_NOT_ENOUGH);
                    Account target = mAccounts.Values.FirstOrDefault(o => o != a && o.Role != null && o != me.Target
                        && Pvp(o).ShieldUntil <= now && !UnderAttack(o, now));
                    if (target == null) return Fail(Result.RET_UID_NOT_FOUND);
                    a.Role.gold -= cost;
                    if (me.Target != null) Pvp(me.Target).AttackedAt = 0;
                    me.ShieldUntil = 0; a.Role.shield_duration = 0;
                    me.Target = target; me.Revenge = null;
                    Pvp(target).AttackedAt = now;
                    Server.PVPMatch m = new Server.PVPMatch { pvp_id = req.pvp_match.pvp_id, battle = PvpBattle(a, target) };
                    List<BattleBuildingGenerator> stores = m.battle.pvp_info.building_generators;
                    m.gold = (uint)stores.Where(g => g.ugc_type == GoldMine || g.ugc_type == PvpVault).Sum(g => g.store);
                    m.grog = (uint)stores.Where(g => g.ugc_type == Winery || g.ugc_type == PvpCellar).Sum(g => g.store);
                    return new Server { pvp_match = m };
                }
                case COMMAND.CMD_C2G_PVP_BATTLE_BEGIN:
                    if (me.Target == null) return Fail(Result.RET_UNDEFINED_ERROR);
                    me.Attacks++;
                    return new Server();
                case COMMAND.CMD_C2G_PVP_END:
                {
                    Client.PVPEnd e = req.pvp_end;
                    if (e == null) return Fail(Result.RET_MISSING_FIELD);
                    if (me.Target == null || me.Revenge != null) return Fail(Result.RET_UNDEFINED_ERROR);
                    BattleRecord r = PvpEnd(a, e.result, e.star_rate, e.gold, e.grog, e.detail);
                    return new Server { pvp_end = new Server.PVPEnd
                    {
                        pvp_id = e.pvp_id, detail_id = r.Log.detail_id, star_rate = e.star_rate, role = a.Role,
                        reward = new ServerReward { gold = r.Log.gold, grog = r.Log.grog },
                    } };
                }
                case COMMAND.CMD_C2G_BATTLE_LOG_INFO:
                {
                    Server.BattleLogInfo info = new Server.BattleLogInfo();
                    info.attack_logs.AddRange(mBattleLogs.Where(r => r.Log.attacker_uid == a.Uid).Select(r => r.Log));
                    info.defend_logs.AddRange(mBattleLogs.Where(r => r.Log.defender_uid == a.Uid).Select(r => r.Log));
                    return new Server { battle_log_info = info };
                }
                case COMMAND.CMD_C2G_BATTLE_DETAIL:
                {
                    ulong id = req.battle_detail == null ? 0 : req.battle_detail.id;
                    BattleRecord r = mBattleLogs.FirstOrDefault(o => o.Log.detail_id == id && o.Detail != null
                        && (o.Log.attacker_uid == a.Uid || o.Log.defender_uid == a.Uid));
                    if (r == null) return Fail(req.battle_detail == null ? Result.RET_MISSING_FIELD : Result.RET_GID_NOT_FOUND);
                    return new Server { battle_detail = new Server.BattleDetail { id = r.Log.detail_id, detail = r.Detail } };
                }
                case COMMAND.CMD_C2G_REVENGE_SCOUT:
                {
                    if (req.revenge_scout == null) return Fail(Result.RET_MISSING_FIELD);
                    ulong sid = req.revenge_scout.sid;
                    PVPRevengeStatus status = PvpRevengeStatus(a, sid);
                    Server.PVPRevengeScout s = new Server.PVPRevengeScout { sid = sid, status = status };
                    if (status == PVPRevengeStatus.kPVPRevengeOK)
                    {
                        BattleRecord log = mBattleLogs.First(r => r.Log.sid == sid);
                        Account target = mAccounts.Values.First(o => o.Uid == log.Log.attacker_uid);
                        me.ShieldUntil = 0; a.Role.shield_duration = 0;
                        me.Target = target; me.Revenge = log;
                        Pvp(target).AttackedAt = now;
                        s.battle = PvpBattle(a, target);
                    }
                    return new Server { revenge_scout = s };
                }
                case COMMAND.CMD_C2G_REVENGE_ATTACK:
                {
                    if (req.revenge_attack == null) return Fail(Result.RET_MISSING_FIELD);
                    ulong sid = req.revenge_attack.sid;
                    PVPRevengeStatus status = me.Revenge == null || me.Revenge.Log.sid != sid ? PVPRevengeStatus.kPVPRevengeSidNotMatch
                        : PvpRevengeStatus(a, sid);
                    return new Server { revenge_attack = new Server.PVPRevengeAttack { sid = sid, status = status } };
                }
                case COMMAND.CMD_C2G_REVENGE_END:
                {
                    Client.PVPRevengeEnd e = req.revenge_end;
                    if (e == null) return Fail(Result.RET_MISSING_FIELD);
                    if (me.Revenge == null || me.Revenge.Log.sid != e.sid) return Fail(Result.RET_UNDEFINED_ERROR);
                    me.Revenge.Log.revenged = true;
                    BattleRecord r = PvpEnd(a, e.result, e.star_rate, e.gold, e.grog, e.detail);
                    return new Server { revenge_end = new Server.PVPRevengeEnd
                    {
                        sid = e.sid, detail_id = r.Log.detail_id, star_rate = e.star_rate, role = a.Role,
                        reward = new ServerReward { gold = r.Log.gold, grog = r.Log.grog },
                    } };
                }
            }
            return Fail(Result.RET_UNKOWN_COMMAND);
        }

        private PvpState Pvp(Account a)
        {
            PvpState s;
            if (!mPvp.TryGetValue(a.Uid, out s)) mPvp.Add(a.Uid, s = new PvpState());
            return s;
        }

        /// <summary>The battle on target's harbour: a's fleet, target's buildings with its gold and grog shared out
        /// among its stores.</summary>
        private Battle PvpBattle(Account a, Account target)
        {
            Battle.BattleArray array = new Battle.BattleArray();
            foreach (BattleArray.Unit u in a.BattleArray.units)
            {
                Ship ship = a.Ships.FirstOrDefault(s => s.id == u.ship);
                Battle.BattleArray.Unit.Type type = u.type == BattleArray.Unit.Type.MAIN ? Battle.BattleArray.Unit.Type.CAPTAIN
                    : Battle.BattleArray.Unit.Type.SAILOR;
                if (ship != null) array.units.Add(new Battle.BattleArray.Unit { type = type, ship = ship });
            }
            Battle.PVPType info = new Battle.PVPType
            {
                defender_uid = target.Uid, defender_nickname = target.Role.nickname, defender_level = target.Role.level
            };
            List<Building> built = Harbour(target).Where(b => b.Status != Packed).ToList();
            int golds = built.Count(b => b.Type == GoldMine || b.Type == PvpVault);
            int grogs = built.Count(b => b.Type == Winery || b.Type == PvpCellar);
            foreach (Building b in built)
            {
                bool gold = b.Type == GoldMine || b.Type == PvpVault, grog = b.Type == Winery || b.Type == PvpCellar;
                info.building_generators.Add(new BattleBuildingGenerator
                {
                    id = b.Id, sid = (uint)b.Id, ugc_type = b.Type, building_level = b.Level, x = b.X, y = b.Y,
                    store = gold ? target.Role.gold / (uint)golds : grog ? target.Role.grog / (uint)grogs : 0,
                    available_to_steal = gold || grog ? 1f : 0f,
                });
            }
            return new Battle { general_info = new Battle.General { seed = Now(), battle_array = array }, pvp_info = info };
        }

        /// <summary>Ends a's attack on its target: the loot moves, both get the log, the defender a shield.</summary>
        private BattleRecord PvpEnd(Account a, uint result, uint star, uint gold, uint grog, byte[] detail)
        {
            PvpState me = Pvp(a);
            Account target = me.Target;
            if (detail != null && detail.Length == 0) detail = null;   // no battle recorded: no detail, detail_id 0
            gold = Math.Min(gold, target.Role.gold);
            grog = Math.Min(grog, target.Role.grog);
            target.Role.gold -= gold; a.Role.gold += gold;
            target.Role.grog -= grog; a.Role.grog += grog;
            GameServer.Log.WriteLine("GameServer: " + a.Name + " took " + gold + " gold and " + grog + " grog from " + target.Name +
                " (result " + result + ", " + (detail != null ? detail.Length : 0) + " bytes of detail)");
            PvpState them = Pvp(target);
            them.AttackedAt = 0;
            them.ShieldUntil = Now() + ShieldSeconds; target.Role.shield_duration = ShieldSeconds;
            ulong id = mNextBattleLogId++;
            BattleLog log = new BattleLog
            {
                sid = id, detail_id = detail != null ? id : 0, time = Now(), is_attacker_win = result == 0, gold = gold, grog = grog,
                star = (star & 1) + (star >> 1 & 1) + (star >> 2 & 1),  // the stars won, of the star bits
                attacker_uid = a.Uid, attacker_name = a.Role.nickname, attacker_level = a.Role.level,
                defender_uid = target.Uid, defender_name = target.Role.nickname, defender_level = target.Role.level,
                fleet_ui = new BattleLog.FleetUI(),
            };
            foreach (BattleArray.Unit u in a.BattleArray.units)
                log.fleet_ui.unit_uis.Add(new BattleLog.UnitUI { type = u.type, ship = a.Ships.FirstOrDefault(s => s.id == u.ship) });
            BattleRecord r = new BattleRecord { Log = log, Detail = detail };
            mBattleLogs.Add(r);
            me.Target = null; me.Revenge = null;
            return r;
        }

        /// <summary>Whether a may take revenge for its defence log sid: once a log, on an attacker who is not under attack.</summary>
        private PVPRevengeStatus PvpRevengeStatus(Account a, ulong sid)
        {
            BattleRecord log = mBattleLogs.FirstOrDefault(r => r.Log.sid == sid);
            if (log == null) return PVPRevengeStatus.kPVPRevengeBattleLogNotFound;
            if (log.Log.defender_uid != a.Uid) return PVPRevengeStatus.kPVPRevengeSidNotMatch;
            if (log.Log.revenged) return PVPRevengeStatus.kPVPRevengeAttacked;
            if (UnderAttack(mAccounts.Values.First(o => o.Uid == log.Log.attacker_uid), Now()) && Pvp(a).Revenge != log)
                return PVPRevengeStatus.kPVPRevengeBattleAttacking;
            return PVPRevengeStatus.kPVPRevengeOK;
        }

        // An attack holds the defender for the client's window (AUIBeingAttacked) or until it ends.
        private bool UnderAttack(Account a, uint now)
        {
            return Pvp(a).AttackedAt + AttackSeconds > now;
        }

        /// <summary>Whether a's harbour was attacked by someone a has not taken revenge on:
        /// GUIDE_MESSAGE_INFO's is_attacked, which opens the harbour-attacked dialog on the main view.</summary>
        public bool PvpAttacked(Account a)
        {
            return mBattleLogs.Any(r => r.Log.defender_uid == a.Uid && !r.Log.revenged);
        }

        partial void LoginAttacked(Account a, Server.LoginInfo info)
        {
            PvpState s;
            if (info.login_status != Server.LoginInfo.LoginStatus.kOK || !mPvp.TryGetValue(a.Uid, out s) || !UnderAttack(a, Now())) return;
            info.login_status = Server.LoginInfo.LoginStatus.kAttacked;
            info.attacked_start_time = s.AttackedAt;
        }
    }
}
