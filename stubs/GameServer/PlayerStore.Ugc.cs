// Stand-in for the game server's home harbour (UGC) logic (a game's server is not rebuilt): the
// rest of PlayerStore. Each role's buildings live in memory, made on first use from the initial
// buildings template (ugc/initial_buildings.pb: the base and the dock), plus a packed one for each
// building the base's level unlocks (ugc/base_unlocks.pb), which BUILD_INFO lists in build_unlocks
// for the build menu; create and upgrade costs and times come from each type's level curves
// (ugc/base.pb, dock.pb, goldmine.pb, winery.pb: consume_gold, build_time) in the templates
// folder, and times go out as the client reads them (seconds left of a build, seconds gone of an
// upgrade). It answers what 001 CSUgcMsgHelper sends, with the fields SCUgcMsgHandler and UgcModel
// read: BUILD_INFO, CREATE_BUILD (pays the gold, places a packed building), MOVE_BUILD,
// UPGRADE_BUILD (pays the gold, starts the timer), ACCELERATE_BC (ends the timer now for a pearl
// a started minute left, as the client prices it; RET_PEARL_NOT_ENOUGH without them), CANCEL_BC
// (refunds the gold), STAT_BC and COLLECT_BUILD (a gold mine or winery yields its level row's
// yield_speed since its last collect, up to the row's tmp_store_max and the role's maximum; other
// buildings have nothing to collect). A timer that has run out finishes the work.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using pxprotocol;

namespace StandInServer
{
    public partial class PlayerStore
    {
        // EnumDef.UgcBuildingType / BuildingStatus numbers as the client reads them.
        private const uint Dock = 6, GoldMine = 8, Winery = 9, Base = 16;
        private const uint Packed = 0, Normal = 1, Creating = 2, Upgrading = 3;
        private const uint Builders = 2;   // no row gives the builders; UgcModel takes 2 for none

        public class Building
        {
            public ulong Id;
            public uint Type, Level, Status, Timer, Cost, Collected;
            public float X, Y;
        }

        /// <summary>The templates folder (ugc/*.pb); GameServer.Start sets it.</summary>
        public string TemplateFolder;

        private readonly Dictionary<ulong, List<Building>> mHarbours = new Dictionary<ulong, List<Building>>();
        private ulong mNextBuildingId = 1;

        private Server AnswerUgc(Account a, COMMAND op, Client req)
        {
            List<Building> harbour = Harbour(a);
            uint now = Now();
            foreach (Building b in harbour) Finish(a, b, now);
            Unpack(a, harbour);
            switch (op)
            {
                case COMMAND.CMD_C2G_BUILD_INFO:
                    return new Server { build_info = Info(a, harbour) };
                case COMMAND.CMD_C2G_CREATE_BUILD:
                {
                    Client.CreateBuild c = req.create_build;
                    if (c == null) return Fail(Result.RET_MISSING_FIELD);
                    Building b = harbour.FirstOrDefault(o => o.Id == c.id && o.Status == Packed);
                    if (b == null) return Fail(Result.RET_GID_NOT_FOUND);
                    LevelRow first = Curve(b.Type, b.Level);
                    uint price = first == null ? 0 : first.Gold;
                    if (a.Role.gold < price) return Fail(Result.RET_GOLD_NOT_ENOUGH);
                    a.Role.gold -= price;
                    b.X = c.x; b.Y = c.y; b.Status = Creating; b.Timer = now + BuildTime(b.Type, b.Level); b.Collected = now;
                    return new Server { create_build = new Server.CreateBuild
                    {
                        id = b.Id, status = b.Status, x = b.X, y = b.Y, create_time = b.Timer - now,
                    } };
                }
                case COMMAND.CMD_C2G_MOVE_BUILD:
                {
                    Client.MoveBuild m = req.move_build;
                    if (m == null) return Fail(Result.RET_MISSING_FIELD);
                    Building b = harbour.FirstOrDefault(o => o.Id == m.id && o.Status != Packed);
                    // The refusal names the building: the client puts that one back (SceneModeUgcEditor).
                    if (b == null)
                        return new Server { result = (int)Result.RET_GID_NOT_FOUND, move_build = new Server.MoveBuild { id = m.id } };
                    b.X = m.x; b.Y = m.y;
                    return new Server { move_build = new Server.MoveBuild { id = b.Id, status = b.Status, x = b.X, y = b.Y } };
                }
                case COMMAND.CMD_C2G_UPGRADE_BUILD:
                {
                    Building b = req.upgrade_build == null ? null : harbour.FirstOrDefault(o => o.Id == req.upgrade_build.id);
                    if (b == null) return Fail(req.upgrade_build == null ? Result.RET_MISSING_FIELD : Result.RET_GID_NOT_FOUND);
                    LevelRow next = Curve(b.Type, b.Level + 1);
                    if (b.Status != Normal || next == null || harbour.Count(o => o.Status == Creating || o.Status == Upgrading) >= Builders)
                        return Fail(Result.RET_UNDEFINED_ERROR);
                    uint cost = next.Gold;
                    if (a.Role.gold < cost) return Fail(Result.RET_GOLD_NOT_ENOUGH);
                    a.Role.gold -= cost;
                    b.Cost = cost; b.Status = Upgrading; b.Timer = now + next.Time;
                    return new Server
                    {
                        upgrade_build = new Server.UpgradeBuild { id = b.Id, status = b.Status, upgrade_time = b.Timer - now }
                    };
                }
                case COMMAND.CMD_C2G_ACCELERATE_BC:
                {
                    Building b = req.accelerate_bc == null ? null : harbour.FirstOrDefault(o => o.Id == req.accelerate_bc.id);
                    if (b == null) return Fail(req.accelerate_bc == null ? Result.RET_MISSING_FIELD : Result.RET_GID_NOT_FOUND);
                    if (b.Status != Creating && b.Status != Upgrading) return Fail(Result.RET_UNDEFINED_ERROR);
                    // A pearl a started minute left (Global.TimeMonetizationFormula).
                    uint price = ((b.Timer > now ? b.Timer - now : 0) + 59) / 60;
                    if (a.Role.zen < price) return Fail(Result.RET_PEARL_NOT_ENOUGH);
                    a.Role.zen -= price;
                    b.Timer = now;
                    Finish(a, b, now);
                    Server.AccelerateBC r = new Server.AccelerateBC { id = b.Id, type = b.Type, status = b.Status };
                    Put(b, o => r.baz = o, o => r.dock = o, o => r.goldmine = o, o => r.winery = o, o => r.building = o);
                    return new Server { accelerate_bc = r };
                }
                case COMMAND.CMD_C2G_CANCLE_BC:
                {
                    Building b = req.cancel_bc == null ? null : harbour.FirstOrDefault(o => o.Id == req.cancel_bc.id);
                    if (b == null) return Fail(req.cancel_bc == null ? Result.RET_MISSING_FIELD : Result.RET_GID_NOT_FOUND);
                    if (b.Status != Upgrading) return Fail(Result.RET_UNDEFINED_ERROR);
                    a.Role.gold = Math.Min(a.Role.gold + b.Cost, Math.Max(a.Role.max_gold, a.Role.gold));
                    b.Status = Normal; b.Timer = 0; b.Cost = 0;
                    return new Server { cancel_bc = new Server.CancelBC { total_gold = a.Role.gold } };
                }
                case COMMAND.CMD_C2G_STAT_BC:
                {
                    Building b = req.stat_bc == null ? null : harbour.FirstOrDefault(o => o.Id == req.stat_bc.id);
                    if (b == null) return Fail(req.stat_bc == null ? Result.RET_MISSING_FIELD : Result.RET_GID_NOT_FOUND);
                    Server.StatBC r = new Server.StatBC
                    {
                        id = b.Id, type = b.Type, status = b.Status, construction_time = Construction(b, now)
                    };
                    Put(b, o => r.baz = o, o => r.dock = o, o => r.goldmine = o, o => r.winery = o, o => r.building = o);
                    return new Server { stat_bc = r };
                }
                case COMMAND.CMD_C2G_COLLECT_BUILD:
                {
                    Building b = req.collect_build == null ? null : harbour.FirstOrDefault(o => o.Id == req.collect_build.id);
                    if (b == null) return Fail(req.collect_build == null ? Result.RET_MISSING_FIELD : Result.RET_GID_NOT_FOUND);
                    if ((b.Type != GoldMine && b.Type != Winery) || b.Status != Normal) return Fail(Result.RET_UNDEFINED_ERROR);
                    LevelRow row = Curve(b.Type, b.Level);
                    // The row's yield_speed (amount a time seconds) since the last collect, up to its tmp_store_max.
                    uint yield = row == null || row.Yield == null || row.Yield.time == 0 ? 0
                        : (uint)Math.Min((ulong)(now - b.Collected) * row.Yield.amount / row.Yield.time, row.StoreMax);
                    b.Collected = now;
                    if (b.Type == GoldMine) a.Role.gold = Math.Max(a.Role.gold, Math.Min(a.Role.gold + yield, a.Role.max_gold));
                    else a.Role.grog = Math.Max(a.Role.grog, Math.Min(a.Role.grog + yield, a.Role.max_grog));
                    return new Server { collect_build = new Server.CollectBuild { id = b.Id, build_stat = Stat(a) } };
                }
            }
            return Fail(Result.RET_UNKOWN_COMMAND);
        }

        private List<Building> Harbour(Account a)
        {
            List<Building> harbour;
            if (mHarbours.TryGetValue(a.Uid, out harbour)) return harbour;
            harbour = new List<Building>();
            pxtemplate.UgcInitialTemplate initial = Rows<pxtemplate.UgcInitialTemplate>("ugc/initial_buildings.pb");
            foreach (pxtemplate.UgcInitialTemplate.Building t in initial != null ? initial.buildings
                : new List<pxtemplate.UgcInitialTemplate.Building>())
            {
                harbour.Add(new Building
                {
                    Id = mNextBuildingId++, Type = t.type, X = t.x, Y = t.y, Level = Math.Max(1, t.level), Status = Normal,
                    Collected = Now(),
                });
            }
            mHarbours.Add(a.Uid, harbour);
            return harbour;
        }

        // A timer that has run out ends the work: creating gives a normal building, upgrading one more level.
        private static void Finish(Account a, Building b, uint now)
        {
            if ((b.Status != Creating && b.Status != Upgrading) || b.Timer > now) return;
            if (b.Status == Upgrading) b.Level++;
            b.Status = Normal; b.Timer = 0; b.Cost = 0;
            if (b.Type == Base) a.Role.base_level = b.Level;
            if (b.Type == Dock) a.Role.dock_level = b.Level;
        }

        private Server.BuildInfo Info(Account a, List<Building> harbour)
        {
            Server.BuildInfo info = new Server.BuildInfo { current_toolkit_count = Builders, build_stat = Stat(a) };
            foreach (Building b in harbour.Where(o => o.Status != Packed))
                Put(b, o => info.baz = o, o => info.dock = o, info.goldmines.Add, info.wineries.Add, info.buildings.Add);
            // The build menu: each unlocked type, with its packed buildings to place (shown as
            // normal ones, which is what the client places) and a level 1 sample for its row.
            foreach (KeyValuePair<uint, uint> u in Unlocked(a.Role.base_level))
            {
                Server.BuildUnlock bu = new Server.BuildUnlock
                {
                    type = u.Key, builded_count = (uint)harbour.Count(o => o.Type == u.Key && o.Status != Packed), unlocked_count = u.Value,
                    min_base_level = 1, max_unlocked_count = Unlocked(uint.MaxValue)[u.Key],
                    fake_building = new Server.BuildUnlock.FakeBuilding(), new_buildings = new Server.BuildUnlock.NewBuildings(),
                };
                Server.BuildUnlock.FakeBuilding fake = bu.fake_building;
                Server.BuildUnlock.NewBuildings packed = bu.new_buildings;
                Put(new Building { Type = u.Key, Level = 1, Status = Normal },
                    o => fake.baz = o, o => fake.dock = o, o => fake.goldmine = o, o => fake.winery = o, o => fake.building = o);
                foreach (Building b in harbour.Where(o => o.Type == u.Key && o.Status == Packed))
                {
                    Put(new Building { Id = b.Id, Type = b.Type, Level = b.Level, Status = Normal },
                        null, null, packed.goldmines.Add, packed.wineries.Add, packed.buildings.Add);
                }
                info.build_unlocks.Add(bu);
            }
            info.baz = info.baz ?? new pxprotocol.Base();
            info.dock = info.dock ?? new pxprotocol.Dock();
            return info;
        }

        // How many of each type the base's levels up to this one unlock (ugc/base_unlocks.pb).
        private Dictionary<uint, uint> Unlocked(uint baseLevel)
        {
            Dictionary<uint, uint> counts = new Dictionary<uint, uint>();
            pxtemplate.BaseUnlockTemplateList t = Rows<pxtemplate.BaseUnlockTemplateList>("ugc/base_unlocks.pb");
            foreach (pxtemplate.BaseUnlockTemplate l in t != null ? t.base_unlock_templates : new List<pxtemplate.BaseUnlockTemplate>())
            {
                pxtemplate.BaseUnlockTemplate.UnlockBuildings u = l.unlock_buildings;
                if (u == null || l.base_level > baseLevel) continue;
                foreach (uint[] tn in new[]
                {
                    new[] { u.ugc_building_1_type, u.ugc_building_1_num }, new[] { u.ugc_building_2_type, u.ugc_building_2_num },
                    new[] { u.ugc_building_3_type, u.ugc_building_3_num }, new[] { u.ugc_building_4_type, u.ugc_building_4_num },
                    new[] { u.ugc_building_5_type, u.ugc_building_5_num },
                })
                {
                    uint n;
                    if (tn[1] > 0) counts[tn[0]] = (counts.TryGetValue(tn[0], out n) ? n : 0) + tn[1];
                }
            }
            return counts;
        }

        // A building the base's level unlocks waits packed until the player places it.
        private void Unpack(Account a, List<Building> harbour)
        {
            foreach (KeyValuePair<uint, uint> u in Unlocked(a.Role.base_level))
            {
                for (int i = harbour.Count(o => o.Type == u.Key); i < u.Value; i++)
                    harbour.Add(new Building { Id = mNextBuildingId++, Type = u.Key, Level = 1, Status = Packed });
            }
        }

        // What the client reads as construction_time (UgcMgr.Set*Data): the seconds left of a
        // building being made, the seconds gone of an upgrade.
        private uint Construction(Building b, uint now)
        {
            uint left = b.Timer > now ? b.Timer - now : 0;
            return b.Status == Creating ? left : b.Status == Upgrading ? Math.Max(BuildTime(b.Type, b.Level + 1), left) - left : 0;
        }

        // b as the message of its type, its fields set by name, handed to that type's action (a base or dock without one is left out).
        private void Put(Building b, Action<pxprotocol.Base> baz, Action<pxprotocol.Dock> dock, Action<GoldMine> goldmine,
            Action<Winery> winery, Action<pxprotocol.Building> other)
        {
            uint t = Construction(b, Now());
            if (b.Type == Base)
                baz?.Invoke(new pxprotocol.Base { id = b.Id, type = b.Type, x = b.X, y = b.Y, level = b.Level, status = b.Status,
                    construction_time = t });
            else if (b.Type == Dock)
                dock?.Invoke(new pxprotocol.Dock { id = b.Id, type = b.Type, x = b.X, y = b.Y, level = b.Level, status = b.Status,
                    construction_time = t });
            else if (b.Type == GoldMine)
                goldmine(new GoldMine { id = b.Id, type = b.Type, x = b.X, y = b.Y, level = b.Level, status = b.Status,
                    construction_time = t });
            else if (b.Type == Winery)
                winery(new Winery { id = b.Id, type = b.Type, x = b.X, y = b.Y, level = b.Level, status = b.Status,
                    construction_time = t });
            else
                other(new pxprotocol.Building { id = b.Id, type = b.Type, x = b.X, y = b.Y, level = b.Level, status = b.Status,
                    construction_time = t });
        }

        private static Server.BuildStat Stat(Account a)
        {
            return new Server.BuildStat { total_gold = a.Role.gold, total_grog = a.Role.grog };
        }

        private uint BuildTime(uint type, uint level)
        {
            LevelRow c = Curve(type, level);
            return c == null ? 0 : c.Time;
        }

        /// <summary>What the stand-in reads of a level curve row: its consume_gold, build_time, yield_speed and tmp_store_max.</summary>
        private class LevelRow
        {
            public uint Gold, Time, StoreMax;
            public pxtemplate.YieldSpeed Yield;
        }

        // The level curve row of a building type from its template, or null.
        private LevelRow Curve(uint type, uint level)
        {
            switch (type)
            {
                case Base:
                    return Rows<pxtemplate.BaseTemplate>("ugc/base.pb")?.curves.Where(c => c.level == level)
                        .Select(c => new LevelRow { Gold = c.consume_gold, Time = c.build_time }).FirstOrDefault();
                case Dock:
                    return Rows<pxtemplate.DockTemplate>("ugc/dock.pb")?.curves.Where(c => c.level == level)
                        .Select(c => new LevelRow { Gold = c.consume_gold, Time = c.build_time }).FirstOrDefault();
                case GoldMine:
                    return Rows<pxtemplate.GoldMineTemplate>("ugc/goldmine.pb")?.curves.Where(c => c.level == level)
                        .Select(c => new LevelRow { Gold = c.consume_gold, Time = c.build_time, Yield = c.yield_speed,
                            StoreMax = c.tmp_store_max }).FirstOrDefault();
                case Winery:
                    return Rows<pxtemplate.WineryTemplate>("ugc/winery.pb")?.curves.Where(c => c.level == level)
                        .Select(c => new LevelRow { Gold = c.consume_gold, Time = c.build_time, Yield = c.yield_speed,
                            StoreMax = c.tmp_store_max }).FirstOrDefault();
            }
            return null;
        }

        private static uint Now()
        {
            return (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        }
    }
}
