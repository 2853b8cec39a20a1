// Stand-in for the game server's achievement, daily bounty, guide and nickname logic (a game's
// server is not rebuilt): the rest of PlayerStore. Progress is not counted here but read from the
// state the other parts keep: a building requirement (a task row's requirement id, the first
// tier's for an achievement) counts the highest level a building of that type has reached
// (mHarbours), the stage requirement the stages won (StageAreas, a star rate above 0).
// Achievements (dataconfig_task.bytes) climb three tiers, each paying its reward_pearls_N once; a
// daily task (dataconfig_daily_task.bytes) counts from the progress at the start of the UTC day
// and pays the daily reward row of the role's base level (dataconfig_daily_task_reward.bytes) once
// that day, as does the tutorial's bounty, once ever.
// It answers ACHIEVEMENT_INFO, GET_ACHIEVEMENT_REWARD, GET_DAILY_ACHIEVEMENT_REWARD,
// GET_TUTORIAL_REWARD, GUIDE_MESSAGE_INFO (no adviser messages; attacked as PlayerStore.Pvp.cs
// tells) and the nickname (the account's SET_NICKNAME the guide's view sends).
using System.Collections.Generic;
using System.IO;
using System.Linq;
using dataconfig;
using pxprotocol;

namespace StandInServer
{
    public partial class PlayerStore
    {
        public class Bounties
        {
            public Dictionary<uint, uint> Levels = new Dictionary<uint, uint>();   // achievement id -> tiers taken
            public uint Day;
            public Dictionary<uint, uint> DayStart = new Dictionary<uint, uint>(); // requirement id -> progress then
            public HashSet<uint> TakenToday = new HashSet<uint>();
            public bool TutorialTaken;
        }

        // Requirement ids (EnumDef.AchievementTaskRequirements) of buildings -> UgcBuildingType.
        private static readonly Dictionary<uint, uint> BuildingRequirement = new Dictionary<uint, uint>
        {
            { 35, 1 }, { 36, 11 }, { 37, 3 }, { 38, 12 }, { 39, 14 }, { 40, 2 }, { 41, Base }, { 42, PvpVault }, { 43, Winery },
            { 44, GoldMine }, { 45, PvpCellar },
        };
        private const uint StagesWon = 27;

        private readonly Dictionary<ulong, Bounties> mBounties = new Dictionary<ulong, Bounties>();

        private Server AnswerGuide(Account a, COMMAND op, Client req)
        {
            foreach (Building x in Harbour(a)) Finish(a, x, Now());
            Bounties b = BountiesOf(a);
            switch (op)
            {
                case COMMAND.CMD_C2G_ACHIEVEMENT_INFO:
                {
                    Server.AchievementInfo info = new Server.AchievementInfo();
                    foreach (TASK t in (Rows<TASK_ARRAY>("dataconfig_task.bytes")?.items ?? new List<TASK>()))
                        info.achievements.Add(new Achievement
                        {
                            id = t.id, achieved_level = Level(b, t.id), achieved_quality = Progress(a, t.requirement_id_1)
                        });
                    uint end = (b.Day + 1) * 86400 - Now();
                    foreach (DAILY_TASK t in DailyTasks())
                        info.daily_achievements.Add(new DailyAchievement
                        {
                            id = t.id, end_time = end, achieved_quality = DailyProgress(a, b, t),
                            completed = b.TakenToday.Contains(t.id) ? 1u : 0u,
                        });
                    return new Server { achievement_info = info };
                }
                case COMMAND.CMD_C2G_GET_ACHIEVEMENT_REWARD:
                {
                    uint pearls = 0;
                    foreach (TASK t in (Rows<TASK_ARRAY>("dataconfig_task.bytes")?.items ?? new List<TASK>()))
                    {
                        uint level = Level(b, t.id);
                        uint[] need = { t.requirement_quantity_1, t.requirement_quantity_2, t.requirement_quantity_3 };
                        uint[] pay = { t.reward_pearls_1, t.reward_pearls_2, t.reward_pearls_3 };
                        if (level >= 3 || Progress(a, t.requirement_id_1) < need[level]) continue;
                        pearls += pay[level];
                        b.Levels[t.id] = level + 1;
                    }
                    if (pearls == 0) return Fail(b.Levels.Count > 0 ? Result.RET_TASK_ALREADY_REWARD : Result.RET_NO_TASK_REWARD);
                    a.Role.zen += pearls;
                    return new Server { cur_pearl = new Server.CurPearl { pearl = a.Role.zen } };
                }
                case COMMAND.CMD_C2G_GET_DAILY_ACHIEVEMENT_REWARD:
                {
                    List<DAILY_TASK> done = DailyTasks()
                        .Where(t => !b.TakenToday.Contains(t.id) && DailyProgress(a, b, t) >= t.requirement_quantity).ToList();
                    if (done.Count == 0) return Fail(b.TakenToday.Count > 0 ? Result.RET_TASK_ALREADY_REWARD : Result.RET_NO_TASK_REWARD);
                    DAILY_TASK_REWARD pay = DailyReward(a);
                    if (pay == null) return Fail(Result.RET_NO_TASK_REWARD_TEMPLATE);
                    b.TakenToday.UnionWith(done.Select(t => t.id));
                    return Pay(a, pay, (uint)done.Count);
                }
                case COMMAND.CMD_C2G_GET_TUTORIAL_REWARD:
                {
                    if (b.TutorialTaken) return Fail(Result.RET_HAS_TUTORIAL);
                    DAILY_TASK_REWARD pay = DailyReward(a);
                    if (pay == null) return Fail(Result.RET_NO_TASK_TUTORIAL_TEMPLATE);
                    b.TutorialTaken = true;
                    return Pay(a, pay, 1);
                }
                case COMMAND.CMD_C2G_GUIDE_MESSAGE_INFO:
                    return new Server { guide_message_info = new Server.GuideMessageInfo { is_attacked = PvpAttacked(a) } };
                case COMMAND.CMD_C2A_SET_NICKNAME:
                {
                    string nickname = (req.nickname ?? string.Empty).Trim();
                    if (nickname.Length == 0) return Fail(Result.RET_NICKNAME_NONAMEENTERED);
                    if (mAccounts.Values.Any(o => o != a && o.Role != null && o.Role.nickname == nickname))
                        return Fail(Result.RET_NICKNAME_NAMETAKEN);
                    a.Role.nickname = nickname;
                    return new Server();
                }
            }
            return Fail(Result.RET_UNKOWN_COMMAND);
        }

        private Bounties BountiesOf(Account a)
        {
            Bounties b;
            if (!mBounties.TryGetValue(a.Uid, out b)) mBounties.Add(a.Uid, b = new Bounties());
            uint today = Now() / 86400;
            if (b.Day != today)
            {
                b.Day = today;
                b.TakenToday.Clear();
                b.DayStart = DailyTasks().Select(t => t.requirement_id).Distinct().ToDictionary(r => r, r => Progress(a, r));
            }
            return b;
        }

        private static uint Level(Bounties b, uint id)
        {
            uint level;
            return b.Levels.TryGetValue(id, out level) ? level : 0;
        }

        private uint Progress(Account a, uint requirement)
        {
            uint type;
            if (BuildingRequirement.TryGetValue(requirement, out type))
                return Harbour(a).Where(o => o.Type == type).Select(o => o.Level).DefaultIfEmpty(0u).Max();
            if (requirement == StagesWon) return (uint)a.StageAreas.SelectMany(o => o.stages).Count(o => o.star_rate > 0);
            return 0;
        }

        private uint DailyProgress(Account a, Bounties b, DAILY_TASK t)
        {
            uint start, now = Progress(a, t.requirement_id);
            b.DayStart.TryGetValue(t.requirement_id, out start);
            return now > start ? now - start : 0;
        }

        private IEnumerable<DAILY_TASK> DailyTasks()
        {
            return (Rows<DAILY_TASK_ARRAY>("dataconfig_daily_task.bytes")?.items ?? new List<DAILY_TASK>());
        }

        private DAILY_TASK_REWARD DailyReward(Account a)
        {
            return (Rows<DAILY_TASK_REWARD_ARRAY>("dataconfig_daily_task_reward.bytes")?.items ?? new List<DAILY_TASK_REWARD>())
                .FirstOrDefault(r => r.base_level == a.Role.base_level);
        }

        private static Server Pay(Account a, DAILY_TASK_REWARD pay, uint times)
        {
            a.Role.gold += pay.reward_gold * times;
            a.Role.grog += pay.reward_grog * times;
            return new Server
            {
                cur_gold = new Server.CurGold { gold = a.Role.gold }, cur_grog = new Server.CurGrog { grog = a.Role.grog }
            };
        }
    }
}
