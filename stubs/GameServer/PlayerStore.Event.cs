// Stand-in for the game server's event logic (a game's server is not rebuilt). It answers what
// 001 CSEventMsgHelper sends, with the fields SCEventMsgHandler
// reads: EVENT_BEGIN (the event's battle: the role's fleet and every wave of
// the chosen difficulty, built from the templates folder's event/waves.pb rows; the client
// spawns them one after another), EVENT_BATTLE_BEGIN (the battle has started: its clock runs),
// EVENT_END (the client's score and reward, one objective chest for each objective reached,
// from event/pool_probability.pb and event/main_reward_pool.pb, and on a win the event's exp of
// event/events.pb; all counted into the role, and the best score and the most objectives
// reached kept), and STAGE_AREA_INFO's event campaign (EventCampaign). An event or difficulty
// that event/events.pb doesn't have, or an end for an event not begun, gets
// RET_CUR_EVENT_ID_ERROR.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using pxprotocol;
using pxtemplate;

namespace StandInServer
{
    public partial class PlayerStore
    {
        private class EventPlay
        {
            public uint Eid, Difficulty, Started;
        }

        private readonly Dictionary<ulong, EventPlay> mEventPlays = new Dictionary<ulong, EventPlay>();
        // Best score and most objectives reached at (uid, event, difficulty), and the tries begun at (uid, event).
        private readonly Dictionary<Tuple<ulong, uint, uint>, uint> mEventScores = new Dictionary<Tuple<ulong, uint, uint>, uint>();
        private readonly Dictionary<Tuple<ulong, uint, uint>, uint> mEventObjectives = new Dictionary<Tuple<ulong, uint, uint>, uint>();
        private readonly Dictionary<Tuple<ulong, uint>, uint> mEventTries = new Dictionary<Tuple<ulong, uint>, uint>();

        private Server AnswerEvent(Account a, COMMAND op, Client req)
        {
            EventPlay play;
            mEventPlays.TryGetValue(a.Uid, out play);
            switch (op)
            {
                case COMMAND.CMD_C2G_EVENT_BEGIN:
                {
                    Client.EventBegin b = req.event_begin;
                    if (b == null) return Fail(Result.RET_MISSING_FIELD);
                    if (Difficulty(b.eid, b.difficulty) == null) return Fail(Result.RET_CUR_EVENT_ID_ERROR);
                    mEventPlays[a.Uid] = new EventPlay { Eid = b.eid, Difficulty = b.difficulty, Started = Now() };
                    Tuple<ulong, uint> tries = Tuple.Create(a.Uid, b.eid);
                    mEventTries[tries] = mEventTries.GetValueOrDefault(tries) + 1;
                    Battle.BattleArray array = new Battle.BattleArray();
                    foreach (BattleArray.Unit u in a.BattleArray.units)
                    {
                        array.units.Add(new Battle.BattleArray.Unit
                        {
                            type = u.type == BattleArray.Unit.Type.MAIN
                                ? Battle.BattleArray.Unit.Type.CAPTAIN : Battle.BattleArray.Unit.Type.SAILOR,
                            ship = a.Ships.FirstOrDefault(s => s.id == u.ship),
                        });
                    }
                    Battle.EventType info = new Battle.EventType();
                    foreach (EventWaveTemplate w in Table<EventWaveTemplateList>("event/waves.pb").event_wave_templates
                                 .Where(w => w.event_id == b.eid && w.difficulty_id == b.difficulty).OrderBy(w => w.wave))
                    {
                        Battle.EventType.Wave wave = new Battle.EventType.Wave { wave_id = w.wave };
                        foreach (EventWaveTemplate.Monster m in w.monster)
                            for (uint i = 0; i < Math.Max(1u, m.required_num); i++)
                                wave.wave_monsters.Add(new Battle.EventType.Wave.WaveMonster
                                {
                                    type = 1, monster_generator = new BattleMonsterGenerator { monster_id = m.monster_id },
                                });
                        info.waves.Add(wave);
                    }
                    return new Server { event_begin = new Server.EventBegin { id = b.eid, battle = new Battle
                    {
                        battle_type = (uint)Battle.BattleType.EVENT,
                        general_info = new Battle.General { seed = Now(), battle_array = array },
                        event_info = info,
                    } } };
                }
                case COMMAND.CMD_C2G_EVENT_BATTLE_BEGIN:
                    if (req.event_battle_begin == null) return Fail(Result.RET_MISSING_FIELD);
                    if (play == null || play.Eid != req.event_battle_begin.eid) return Fail(Result.RET_CUR_EVENT_ID_ERROR);
                    play.Started = Now();
                    return new Server();
                case COMMAND.CMD_C2G_EVENT_END:
                {
                    Client.EventEnd e = req.event_end;
                    if (e == null) return Fail(Result.RET_MISSING_FIELD);
                    if (play == null || play.Eid != e.eid) return Fail(Result.RET_CUR_EVENT_ID_ERROR);
                    mEventPlays.Remove(a.Uid);
                    uint objectives = Math.Min(e.obj_count, 3u);
                    EventTemplate.Reward won = e.result == 0
                        ? Table<EventTemplateList>("event/events.pb").event_templates.First(t => t.id == play.Eid).reward : null;
                    ServerReward reward = e.reward == null ? new ServerReward()
                        : new ServerReward { exp = e.reward.exp, gold = e.reward.gold, grog = e.reward.grog };
                    reward.exp += won != null ? won.exp : 0;
                    for (uint k = 1; k <= objectives; k++)
                    {
                        ServerReward.Objective chest = Chest(play.Eid, play.Difficulty, k);
                        reward.gold += chest.gold_num;
                        reward.grog += chest.grog_num;
                        if (k == 1) reward.obj_1 = chest; else if (k == 2) reward.obj_2 = chest; else reward.obj_3 = chest;
                    }
                    a.Role.gold = Math.Min(a.Role.gold + reward.gold, Math.Max(a.Role.gold, a.Role.max_gold));
                    a.Role.grog = Math.Min(a.Role.grog + reward.grog, Math.Max(a.Role.grog, a.Role.max_grog));
                    a.Role.exp += reward.exp;
                    Tuple<ulong, uint, uint> key = Tuple.Create(a.Uid, play.Eid, play.Difficulty);
                    mEventScores[key] = Math.Max(e.score, mEventScores.GetValueOrDefault(key));
                    mEventObjectives[key] = Math.Max(objectives, mEventObjectives.GetValueOrDefault(key));
                    return new Server { event_end = new Server.EventEnd
                    {
                        role = a.Role, reward = reward,
                        // Each objective reached sets its star bit: the client opens one chest for each.
                        result = new Server.EventEnd.Result
                        {
                            time_used = Now() - play.Started, star_rate = (1u << (int)objectives) - 1, score = e.score,
                        },
                    } };
                }
            }
            return Fail(Result.RET_UNKOWN_COMMAND);
        }

        /// <summary>
        /// The event campaign of STAGE_AREA_INFO (campaign 2, the adventure map's event island): each event of
        /// event/events.pb with the role's tries and no cooldown (the rows have none), and each of its difficulties
        /// with what its third objective pays and the role's best score and most objectives there (the client opens
        /// a difficulty once the one before it reached three).
        /// </summary>
        private StageList EventCampaign(Account a)
        {
            StageList campaign = new StageList { campaign_id = 2 };
            foreach (EventTemplate t in Table<EventTemplateList>("event/events.pb").event_templates)
            {
                Event e = new Event { id = t.id, cur_times = mEventTries.GetValueOrDefault(Tuple.Create(a.Uid, t.id)) };
                foreach (EventTemplate.Difficulty d in t.difficulty)
                {
                    Tuple<ulong, uint, uint> key = Tuple.Create(a.Uid, t.id, d.difficulty_id);
                    e.difficulties.Add(new Event.Difficulty
                    {
                        difficulty_id = d.difficulty_id, gold = d.obj_3_gold, grog = d.obj_3_grog, exp = d.obj_3_exp,
                        obj_count = mEventObjectives.GetValueOrDefault(key), score = mEventScores.GetValueOrDefault(key),
                    });
                }
                campaign.events.Add(e);
            }
            return campaign;
        }

        private EventTemplate.Difficulty Difficulty(uint eid, uint difficulty)
        {
            EventTemplate t = Table<EventTemplateList>("event/events.pb").event_templates.FirstOrDefault(o => o.id == eid);
            return t == null ? null : t.difficulty.FirstOrDefault(o => o.difficulty_id == difficulty);
        }

        /// <summary>The objective's chest: the reward pool row of the first rating its pool probability row names.</summary>
        private ServerReward.Objective Chest(uint eid, uint difficulty, uint objective)
        {
            ServerReward.Objective chest = new ServerReward.Objective();
            PoolProbabilityTemplate p = Table<PoolProbabilityTemplateList>("event/pool_probability.pb").pool_probability_templates
                .FirstOrDefault(o => o.event_id == eid && o.difficulty == difficulty && o.objective == objective);
            MainRewardPoolTemplate row = p == null || p.main_reward.Count == 0 ? null
                : Table<MainRewardPoolTemplateList>("event/main_reward_pool.pb").main_reward_pool_templates
                    .FirstOrDefault(o => o.main_reward_rating == p.main_reward[0].rating);
            if (row == null || row.@object == null) return chest;
            pxtemplate.Object o2 = row.@object;
            // EnumDef.ObjectType: 1 monster, 3 gold, 4 pearl, 5 grog, 6 wisp.
            switch (o2.type)
            {
                case 1: chest.monster_tid = o2.id; chest.monster_num = o2.quantity; break;
                case 3: chest.gold_num = o2.quantity; break;
                case 4: chest.pearl_num = o2.quantity; break;
                case 5: chest.grog_num = o2.quantity; break;
                case 6: chest.wisp_tid = o2.id; chest.wisp_num = o2.quantity; break;
            }
            return chest;
        }
    }
}
