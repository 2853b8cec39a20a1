// Stand-in for the game server's fleet logic (a game's server is not rebuilt): the rest of
// PlayerStore. A role's ships, wisps and battle array live in its Account; its harbour guards here.
// Costs come from the rows the client reads too (templates folder): a ship's hire cost from
// dataconfig_ship_base.bytes (gold), its attribute and skill upgrades and its promotion from
// dataconfig_ship_progression.bytes (grog; gold, to the promo_target row's level), a wisp's
// level-up from wisps.pb's level_curves (grog), a monster slot from monster_slots.pb (pearls).
// SHIP_INFO lists the role's ships (the captain hired, with its class's attributes and skills)
// and, for hire, one ship of each other class in classes.pb whose ship base row has a cost; a new
// role gets one wisp of each wisps.pb row. It answers SHIP_INFO, HIRING_EXPLORER,
// EXPLORER_UPGRADE (an attribute or skill up to the ship's level), EXPLORER_PROMOTION, SET_WISP,
// LEVELUP_WISP, SET_BATTLE_ARRAY, PLACE_GUARD, MOVE_GUARD, REMOVE_GUARD and BUY_MONSTER_SLOTS; a
// short purse, an unknown id or a level at its cap gets the Result the client shows.
using System;
using System.Collections.Generic;
using System.Linq;
using dataconfig;
using pxprotocol;
using pxtemplate;

namespace StandInServer
{
    public partial class PlayerStore
    {
        private const uint NotHired = 2, Hired = 3;   // EnumDef.ShipStatus

        private readonly Dictionary<ulong, List<Guard>> mGuards = new Dictionary<ulong, List<Guard>>();
        private ulong mNextWispId = 1;

        private Server AnswerFleet(Account a, COMMAND op, Client req)
        {
            List<Guard> guards = Fleet(a);
            switch (op)
            {
                case COMMAND.CMD_C2G_SHIP_INFO:
                {
                    Server.ShipInfo info = new Server.ShipInfo();
                    info.ships.AddRange(a.Ships);
                    info.guards.AddRange(guards);
                    return new Server { ship_info = info };
                }
                case COMMAND.CMD_C2G_HIRING_EXPLORER:
                {
                    Ship s = req.hiring_explorer == null ? null : a.Ships.Find(o => o.id == req.hiring_explorer.id);
                    if (s == null) return Fail(Result.RET_NO_SHIP_SID);
                    if (s.status != NotHired) return Fail(Result.RET_SHIP_ALREADY_HIRED);
                    uint cost = ShipBase(s.tid).cost;
                    if (a.Role.gold < cost) return Fail(Result.RET_GOLD_NOT_ENOUGH);
                    a.Role.gold -= cost;
                    s.status = Hired;
                    return new Server { cur_gold = new Server.CurGold { gold = a.Role.gold } };
                }
                case COMMAND.CMD_C2G_EXPLORER_UPGRADE:
                {
                    Client.ExplorerUpgrade e = req.explorer_upgrade;
                    Ship s = e == null ? null : a.Ships.Find(o => o.id == e.id && o.status == Hired);
                    if (s == null) return Fail(Result.RET_NO_SHIP_SID);
                    Func<uint, SHIP_PROGRESSION> row = level => Progression(o => o.explorer_id == s.tid && o.level == level)
                        ?? new SHIP_PROGRESSION();
                    Result r;
                    if (e.passive_1_id != 0)
                        r = Raise(a, s, () => s.passive_1_level, v => s.passive_1_level = v, l => row(l).passive_upgrade_1_cost);
                    else if (e.passive_2_id != 0)
                        r = Raise(a, s, () => s.passive_2_level, v => s.passive_2_level = v, l => row(l).passive_upgrade_2_cost);
                    else if (e.skill_1 != 0 && s.skill_1 != null)
                        r = Raise(a, s, () => s.skill_1.level, v => s.skill_1.level = v, l => row(l).skill_upgrade_1_cost);
                    else if (e.skill_2 != 0 && s.skill_2 != null && s.skill_2.is_unlock != 0)
                        r = Raise(a, s, () => s.skill_2.level, v => s.skill_2.level = v, l => row(l).skill_upgrade_2_cost);
                    else r = Result.RET_SKILL_LOCKED;
                    return r != Result.RET_OK ? Fail(r) : new Server { cur_grog = new Server.CurGrog { grog = a.Role.grog } };
                }
                case COMMAND.CMD_C2G_EXPLORER_PROMOTION:
                {
                    Ship s = req.explorer_promotion == null ? null
                        : a.Ships.Find(o => o.id == req.explorer_promotion.id && o.status == Hired);
                    if (s == null) return Fail(Result.RET_NO_SHIP_SID);
                    SHIP_PROGRESSION now = Progression(o => o.explorer_id == s.tid && o.level == s.level);
                    SHIP_PROGRESSION next = now == null ? null : Progression(o => o.ID == now.promo_target);
                    if (next == null) return Fail(Result.RET_SHIP_MAX_LEVEL);
                    if (a.Role.gold < now.promo_cost) return Fail(Result.RET_GOLD_NOT_ENOUGH);
                    a.Role.gold -= now.promo_cost;
                    s.level = next.level;
                    s.current_level_exp = 0;
                    Unlock(s);
                    return new Server { cur_gold = new Server.CurGold { gold = a.Role.gold } };
                }
                case COMMAND.CMD_C2G_SET_WISP:
                {
                    Client.SetWisp w = req.set_wisp;
                    Ship s = w == null ? null : a.Ships.Find(o => o.id == w.ship_sid && o.status == Hired);
                    if (s == null) return Fail(Result.RET_NO_SHIP_SID);
                    if (w.sid != 0 && !a.Wisps.Any(o => o.sid == w.sid)) return Fail(Result.RET_GID_NOT_FOUND);
                    foreach (Ship o in a.Ships.Where(o => o.wisp_sid == w.sid)) o.wisp_sid = 0;
                    s.wisp_sid = w.sid;
                    return new Server();
                }
                case COMMAND.CMD_C2G_LEVELUP_WISP:
                {
                    Wisp w = req.levelup_wisp == null ? null : a.Wisps.Find(o => o.sid == req.levelup_wisp.sid);
                    WispTemplate t = w == null ? null
                        : Rows<WispTemplateList>("wisps.pb")?.wisp_templates.FirstOrDefault(o => o.id == w.tid);
                    if (t == null) return Fail(Result.RET_GID_NOT_FOUND);
                    uint cost = w.level >= 1 && w.level <= t.level_curves.Count ? t.level_curves[(int)w.level - 1].grog_cost : 0;
                    if (cost == 0) return Fail(Result.RET_UNDEFINED_ERROR);
                    if (a.Role.grog < cost) return Fail(Result.RET_GROG_NOT_ENOUGH);
                    a.Role.grog -= cost;
                    w.level++;
                    return new Server { levelup_wisp = new Server.LevelupWisp { level = w.level } };
                }
                case COMMAND.CMD_C2G_SET_BATTLE_ARRAY:
                {
                    BattleArray b = req.battle_array;
                    if (b == null) return Fail(Result.RET_MISSING_FIELD);
                    if (b.units.Any(u => u.ship != 0 && !a.Ships.Any(o => o.id == u.ship && o.status == Hired)))
                        return Fail(Result.RET_NO_SHIP_SID);
                    a.BattleArray.units.Clear();
                    a.BattleArray.units.AddRange(b.units);
                    if (b.wisp != null) a.BattleArray.wisp = b.wisp;
                    return new Server { battle_array = a.BattleArray };
                }
                case COMMAND.CMD_C2G_PLACE_GUARD:
                    if (req.place_guard == null) return Fail(Result.RET_MISSING_FIELD);
                    guards.Add(new Guard { monster_sid = req.place_guard.monster_id, x = req.place_guard.x, y = req.place_guard.y });
                    return new Server();
                case COMMAND.CMD_C2G_MOVE_GUARD:
                {
                    Guard g = req.move_guard == null ? null : guards.Find(o => o.monster_sid == req.move_guard.monster_sid);
                    if (g == null) return Fail(Result.RET_GID_NOT_FOUND);
                    g.x = req.move_guard.x; g.y = req.move_guard.y;
                    return new Server();
                }
                case COMMAND.CMD_C2G_REMOVE_GUARD:
                {
                    Guard g = req.remove_guard == null ? null : guards.Find(o => o.monster_sid == req.remove_guard.monster_sid);
                    if (g == null) return Fail(Result.RET_GID_NOT_FOUND);
                    guards.Remove(g);
                    return new Server();
                }
                case COMMAND.CMD_C2G_BUY_MONSTER_SLOTS:
                {
                    MonsterSlotTemplate t = Rows<MonsterSlotTemplateList>("monster_slots.pb")?.monster_slot_templates
                        .FirstOrDefault(o => o.dock_level == a.Role.dock_level);
                    if (t == null) return Fail(Result.RET_UNDEFINED_ERROR);
                    if (a.Role.zen < t.pearl) return Fail(Result.RET_PEARL_NOT_ENOUGH);
                    a.Role.zen -= t.pearl;
                    a.Role.monster_slot += t.num;
                    return new Server
                    {
                        buy_monster_slot = new Server.BuyMonsterSlot { monster_slot = a.Role.monster_slot, pearl = a.Role.zen }
                    };
                }
            }
            return Fail(Result.RET_UNKOWN_COMMAND);
        }

        /// <summary>One level more for an attribute or skill: refused at the ship's level, or when the grog is short.</summary>
        private static Result Raise(Account a, Ship s, Func<uint> level, Action<uint> set, Func<uint, uint> cost)
        {
            if (level() >= s.level) return Result.RET_SHIP_NEED_LEVELUP;
            uint c = cost(level());
            if (a.Role.grog < c) return Result.RET_GROG_NOT_ENOUGH;
            a.Role.grog -= c;
            set(level() + 1);
            return Result.RET_OK;
        }

        // On first use: the role's ships get their class's attributes and skills, the classes for
        // hire a ship each, the role its wisps.
        private List<Guard> Fleet(Account a)
        {
            List<Guard> guards;
            if (mGuards.TryGetValue(a.Uid, out guards)) return guards;
            mGuards.Add(a.Uid, guards = new List<Guard>());
            foreach (Ship s in a.Ships.Where(o => o.status == 0))
            {
                s.status = Hired;
                Equip(s);
            }
            foreach (ClassTemplate c in Rows<ClassTemplateList>("classes.pb")?.class_templates ?? new List<ClassTemplate>())
            {
                if (ShipBase(c.ship_id).cost == 0 || a.Ships.Any(o => o.tid == c.ship_id)) continue;
                Ship s = new Ship { id = mNextShipId++, uid = a.Uid, tid = c.ship_id, level = 1, status = NotHired };
                Equip(s);
                a.Ships.Add(s);
            }
            foreach (WispTemplate t in Rows<WispTemplateList>("wisps.pb")?.wisp_templates ?? new List<WispTemplate>())
                a.Wisps.Add(new Wisp { sid = mNextWispId++, tid = t.id, level = 1 });
            return guards;
        }

        // A ship of a class starts with its base row's attributes and skills at level 1 (a class
        // with no skill row gets none).
        private void Equip(Ship s)
        {
            SHIP_BASE b = ShipBase(s.tid);
            s.passive_1_id = b.passive1_id; s.passive_2_id = b.passive2_id; s.passive_1_level = 1; s.passive_2_level = 1;
            s.skill_1 = b.global_skill1_id == 0 ? null : new Skill { id = b.global_skill1_id, level = 1, is_unlock = 1 };
            s.skill_2 = b.global_skill2_id == 0 ? null : new Skill { id = b.global_skill2_id, level = 1 };
            Unlock(s);
        }

        private void Unlock(Ship s)
        {
            if (s.skill_2 != null && s.level >= ShipBase(s.tid).skill_2_unlock_level) s.skill_2.is_unlock = 1;
        }

        private SHIP_BASE ShipBase(uint tid)
        {
            return Rows<SHIP_BASE_ARRAY>("dataconfig_ship_base.bytes")?.items.FirstOrDefault(o => o.id == tid) ?? new SHIP_BASE();
        }

        private SHIP_PROGRESSION Progression(Func<SHIP_PROGRESSION, bool> match)
        {
            return Rows<SHIP_PROGRESSION_ARRAY>("dataconfig_ship_progression.bytes")?.items.FirstOrDefault(match);
        }
    }
}
