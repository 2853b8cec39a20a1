// Stand-in for the game server's home harbour (UGC) logic (a game's server is not rebuilt): the
// rest of PlayerStore. Each role's buildings live in memory, made on first use from the initial
// buildings template (ugc/initial_buildings.pb: the base and the dock), plus a packed one for each
// building the base's level unlocks (ugc/base_unlocks.pb), which BUILD_INFO lists in build_unlocks
// for the build menu; create and upgrade costs and times come from each type's level curves
// (ugc/base.pb, dock.pb, goldmine.pb, winery.pb: consume_gold, build_time) in the templates
// folder, and times go out as the client reads them (seconds left of a build, seconds gone of an
// upgrade). It answers what 001 CSUgcMsgHelper sends, with the fields SCUgcMsgHandler and UgcModel
// read: BUILD_INFO, CREATE_BUILD (pays the gold, places a packed building), MOVE_BUILD,
// UPGRADE_BUILD (pays the gold, starts the timer), ACCELERATE_BC (ends the timer now; no premium
// currency is kept here, so it is free), CANCEL_BC (refunds the gold), STAT_BC, COLLECT_BUILD (a
// gold mine or winery yields 1 a second since its last collect, up to the role's maximum; other
// buildings have nothing to collect) and BUY_TOOLKIT (one more builder for the pearls of the
// toolkit's market row, markets.pb type 3 item 1, as RoleModel reads it). A timer that has run
// out finishes the work.
using System;
using System.Collections;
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
        private const uint Builders = 2;
        private readonly Dictionary<ulong, uint> mToolkits = new Dictionary<ulong, uint>();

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
                    object first = Curve(b.Type, b.Level);
                    uint price = first == null ? 0 : Field(first, "consume_gold");
                    if (a.Role.gold < price) return Fail(Result.RET_GOLD_NOT_ENOUGH);
                    a.Role.gold -= price;
                    b.X = c.x; b.Y = c.y; b.Status = Creating; b.Timer = now + BuildTime(b.Type, b.Level); b.Collected = now;
                    return new Server { create_build = new Server.CreateBuild { id = b.Id, status = b.Status, x = b.X, y = b.Y, create_time = b.Timer - now } };
                }
                case COMMAND.CMD_C2G_MOVE_BUILD:
                {
                    Client.MoveBuild m = req.move_build;
                    if (m == null) return Fail(Result.RET_MISSING_FIELD);
                    Building b = harbour.FirstOrDefault(o => o.Id == m.id && o.Status != Packed);
                    // The refusal names the building: the client puts that one back (SceneModeUgcEditor).
                    if (b == null) return new Server { result = (int)Result.RET_GID_NOT_FOUND, move_build = new Server.MoveBuild { id = m.id } };
                    b.X = m.x; b.Y = m.y;
                    return new Server { move_build = new Server.MoveBuild { id = b.Id, status = b.Status, x = b.X, y = b.Y } };
                }
                case COMMAND.CMD_C2G_UPGRADE_BUILD:
                {
                    Building b = req.upgrade_build == null ? null : harbour.FirstOrDefault(o => o.Id == req.upgrade_build.id);
                    if (b == null) return Fail(req.upgrade_build == null ? Result.RET_MISSING_FIELD : Result.RET_GID_NOT_FOUND);
                    object next = Curve(b.Type, b.Level + 1);
                    if (b.Status != Normal || next == null || harbour.Count(o => o.Status == Creating || o.Status == Upgrading) >= Toolkits(a))
                        return Fail(Result.RET_UNDEFINED_ERROR);
                    uint cost = Field(next, "consume_gold");
                    if (a.Role.gold < cost) return Fail(Result.RET_GOLD_NOT_ENOUGH);
                    a.Role.gold -= cost;
                    b.Cost = cost; b.Status = Upgrading; b.Timer = now + Field(next, "build_time");
                    return new Server { upgrade_build = new Server.UpgradeBuild { id = b.Id, status = b.Status, upgrade_time = b.Timer - now } };
                }
                case COMMAND.CMD_C2G_ACCELERATE_BC:
                {
                    Building b = req.accelerate_bc == null ? null : harbour.FirstOrDefault(o => o.Id == req.accelerate_bc.id);
                    if (b == null) return Fail(req.accelerate_bc == null ? Result.RET_MISSING_FIELD : Result.RET_GID_NOT_FOUND);
                    if (b.Status != Creating && b.Status != Upgrading) return Fail(Result.RET_UNDEFINED_ERROR);
                    b.Timer = now;
                    Finish(a, b, now);
                    Server.AccelerateBC r = new Server.AccelerateBC { id = b.Id, type = b.Type, status = b.Status };
                    if (b.Type == Base) r.baz = To<pxprotocol.Base>(b); else if (b.Type == Dock) r.dock = To<pxprotocol.Dock>(b);
                    else if (b.Type == GoldMine) r.goldmine = To<GoldMine>(b); else if (b.Type == Winery) r.winery = To<Winery>(b); else r.building = To<pxprotocol.Building>(b);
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
                    Server.StatBC r = new Server.StatBC { id = b.Id, type = b.Type, status = b.Status, construction_time = Construction(b, now) };
                    if (b.Type == Base) r.baz = To<pxprotocol.Base>(b); else if (b.Type == Dock) r.dock = To<pxprotocol.Dock>(b);
                    else if (b.Type == GoldMine) r.goldmine = To<GoldMine>(b); else if (b.Type == Winery) r.winery = To<Winery>(b); else r.building = To<pxprotocol.Building>(b);
                    return new Server { stat_bc = r };
                }
                case COMMAND.CMD_C2G_COLLECT_BUILD:
                {
                    Building b = req.collect_build == null ? null : harbour.FirstOrDefault(o => o.Id == req.collect_build.id);
                    if (b == null) return Fail(req.collect_build == null ? Result.RET_MISSING_FIELD : Result.RET_GID_NOT_FOUND);
                    if ((b.Type != GoldMine && b.Type != Winery) || b.Status != Normal) return Fail(Result.RET_UNDEFINED_ERROR);
                    uint yield = now - b.Collected;
                    b.Collected = now;
                    if (b.Type == GoldMine) a.Role.gold = Math.Max(a.Role.gold, Math.Min(a.Role.gold + yield, a.Role.max_gold));
                    else a.Role.grog = Math.Max(a.Role.grog, Math.Min(a.Role.grog + yield, a.Role.max_grog));
                    return new Server { collect_build = new Server.CollectBuild { id = b.Id, build_stat = Stat(a) } };
                }
                case COMMAND.CMD_C2G_BUY_TOOLKIT:
                {
                    pxtemplate.MarketTemplate row = Rows<pxtemplate.MarketTemplateList>("markets.pb")?.market_templates.FirstOrDefault(t => t.market_type == 3 && t.item_enum == 1);
                    uint cost = row != null ? (uint)row.currency_value : 500;
                    if (a.Role.zen < cost) return Fail(Result.RET_PEARL_NOT_ENOUGH);
                    a.Role.zen -= cost;
                    mToolkits[a.Uid] = Toolkits(a) + 1;
                    return new Server { buy_toolkit = new Server.BuyToolkit { current_toolkit_count = Toolkits(a), current_zen = a.Role.zen } };
                }
            }
            return Fail(Result.RET_UNKOWN_COMMAND);
        }

        private uint Toolkits(Account a)
        {
            uint n;
            return mToolkits.TryGetValue(a.Uid, out n) ? n : Builders;
        }

        private List<Building> Harbour(Account a)
        {
            List<Building> harbour;
            if (mHarbours.TryGetValue(a.Uid, out harbour)) return harbour;
            harbour = new List<Building>();
            pxtemplate.UgcInitialTemplate initial = Rows<pxtemplate.UgcInitialTemplate>("ugc/initial_buildings.pb");
            foreach (pxtemplate.UgcInitialTemplate.Building t in initial != null ? initial.buildings : new List<pxtemplate.UgcInitialTemplate.Building>())
            {
                harbour.Add(new Building { Id = mNextBuildingId++, Type = t.type, X = t.x, Y = t.y, Level = Math.Max(1, t.level), Status = Normal, Collected = Now() });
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
            Server.BuildInfo info = new Server.BuildInfo { current_toolkit_count = Toolkits(a), build_stat = Stat(a) };
            foreach (Building b in harbour.Where(o => o.Status != Packed))
            {
                if (b.Type == Base) info.baz = To<pxprotocol.Base>(b);
                else if (b.Type == Dock) info.dock = To<pxprotocol.Dock>(b);
                else if (b.Type == GoldMine) info.goldmines.Add(To<GoldMine>(b));
                else if (b.Type == Winery) info.wineries.Add(To<Winery>(b));
                else info.buildings.Add(To<pxprotocol.Building>(b));
            }
            // The build menu: each unlocked type, with its packed buildings to place (shown as
            // normal ones, which is what the client places) and a level 1 sample for its row.
            foreach (KeyValuePair<uint, uint> u in Unlocked(a.Role.base_level))
            {
                Server.BuildUnlock bu = new Server.BuildUnlock
                {
                    type = u.Key, builded_count = (uint)harbour.Count(o => o.Type == u.Key && o.Status != Packed), unlocked_count = u.Value,
                    min_base_level = 1, max_unlocked_count = Unlocked(uint.MaxValue)[u.Key], fake_building = new Server.BuildUnlock.FakeBuilding(), new_buildings = new Server.BuildUnlock.NewBuildings(),
                };
                Building sample = new Building { Type = u.Key, Level = 1, Status = Normal };
                foreach (Building b in harbour.Where(o => o.Type == u.Key && o.Status == Packed).Concat(new[] { sample }))
                {
                    Building shown = new Building { Id = b.Id, Type = b.Type, Level = b.Level, Status = Normal };
                    if (b == sample && u.Key == GoldMine) bu.fake_building.goldmine = To<GoldMine>(shown);
                    else if (b == sample && u.Key == Winery) bu.fake_building.winery = To<Winery>(shown);
                    else if (b == sample) bu.fake_building.building = To<pxprotocol.Building>(shown);
                    else if (u.Key == GoldMine) bu.new_buildings.goldmines.Add(To<GoldMine>(shown));
                    else if (u.Key == Winery) bu.new_buildings.wineries.Add(To<Winery>(shown));
                    else bu.new_buildings.buildings.Add(To<pxprotocol.Building>(shown));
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
                foreach (uint[] tn in new[] { new[] { u.ugc_building_1_type, u.ugc_building_1_num }, new[] { u.ugc_building_2_type, u.ugc_building_2_num },
                    new[] { u.ugc_building_3_type, u.ugc_building_3_num }, new[] { u.ugc_building_4_type, u.ugc_building_4_num }, new[] { u.ugc_building_5_type, u.ugc_building_5_num } })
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

        private T To<T>(Building b) where T : new()
        {
            T o = new T();
            foreach (KeyValuePair<string, object> f in new Dictionary<string, object> { { "id", b.Id }, { "type", b.Type }, { "x", b.X }, { "y", b.Y }, { "level", b.Level }, { "status", b.Status }, { "construction_time", Construction(b, Now()) } })
                typeof(T).GetProperty(f.Key).SetValue(o, f.Value);
            return o;
        }

        private static Server.BuildStat Stat(Account a)
        {
            return new Server.BuildStat { total_gold = a.Role.gold, total_grog = a.Role.grog };
        }



        private uint BuildTime(uint type, uint level)
        {
            object c = Curve(type, level);
            return c == null ? 0 : Field(c, "build_time");
        }

        // The level curve of a building type from its template (field names as in 002 pxtemplate).
        private object Curve(uint type, uint level)
        {
            object t = null;
            switch (type)
            {
                case Base: t = Rows<pxtemplate.BaseTemplate>("ugc/base.pb"); break;
                case Dock: t = Rows<pxtemplate.DockTemplate>("ugc/dock.pb"); break;
                case GoldMine: t = Rows<pxtemplate.GoldMineTemplate>("ugc/goldmine.pb"); break;
                case Winery: t = Rows<pxtemplate.WineryTemplate>("ugc/winery.pb"); break;
            }
            IEnumerable curves = t == null ? null : t.GetType().GetProperty("curves").GetValue(t) as IEnumerable;
            return curves == null ? null : curves.Cast<object>().FirstOrDefault(c => Field(c, "level") == level);
        }

        private static uint Field(object o, string name)
        {
            return Convert.ToUInt32(o.GetType().GetProperty(name).GetValue(o));
        }

        private static uint Now()
        {
            return (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        }
    }
}
