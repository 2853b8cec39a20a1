// Stand-in for the game server's PvE (stage) logic (a game's server is not rebuilt): the rest of
// PlayerStore. It answers what 001 CSStageMsgHelper, the helper requests of CSFriendMsgHelper and
// CSShopMsgHelper.SendBuyResumeStage send, with the fields SCStageMsgHandler, SCFriendMsgHandler
// and SCShopMsgHandler read: STAGE_BEGIN (an open stage of the account's StageAreas, with enough
// stamina; the fleet is the battle array, the helper the chosen role's captain), BATTLE_BEGIN,
// STAGE_END (stars, score and drops as the client sends them; a win adds the stage's reward row
// (dataconfig_stage_reward), with a chest of its object_N_* for each star N won, and opens the
// next stage of stage_lists.pb; the stage's consume_stamina (stages.pb) is spent),
// BUY_RESUME_STAGE (10 pearls, the price UIResumeGameHandler asks), HELPER_SHIP_RECOMMEND (the
// other roles' captains: friends first, the rest as strangers), GET_STAGE_FRIEND_RANKING (the
// friends' scores on the stage; the client adds the fake ones of
// dataconfig_leaderboard_fake_score_stage).
using System.Collections.Generic;
using System.Linq;
using pxprotocol;

namespace StandInServer
{
    public partial class PlayerStore
    {
        private const uint ResumePearls = 10;

        /// <summary>The stage each account has begun and the owner of its helper (0: none).</summary>
        private readonly Dictionary<ulong, KeyValuePair<uint, ulong>> mStageRuns = new Dictionary<ulong, KeyValuePair<uint, ulong>>();

        private Server AnswerPve(Account a, COMMAND op, Client req)
        {
            switch (op)
            {
                case COMMAND.CMD_C2G_STAGE_BEGIN:
                {
                    Client.StageBegin b = req.stage_begin;
                    if (b == null) return Fail(Result.RET_MISSING_FIELD);
                    if (FindStage(a, b.stage_id) == null) return Fail(Result.RET_GID_NOT_FOUND);
                    // No Result tells of too little stamina.
                    if (a.Role.stamina < StageRow(b.stage_id).consume_stamina) return Fail(Result.RET_UNDEFINED_ERROR);
                    Account owner = b.helper == a.Uid ? null : Role(b.helper);
                    mStageRuns[a.Uid] = new KeyValuePair<uint, ulong>(b.stage_id, owner != null ? owner.Uid : 0);
                    Battle.BattleArray array = new Battle.BattleArray();
                    foreach (BattleArray.Unit u in a.BattleArray.units)
                        array.units.Add(new Battle.BattleArray.Unit
                        {
                            type = u.type == BattleArray.Unit.Type.MAIN
                                ? Battle.BattleArray.Unit.Type.CAPTAIN : Battle.BattleArray.Unit.Type.SAILOR,
                            ship = a.Ships.First(s => s.id == u.ship),
                        });
                    Battle battle = new Battle
                    {
                        general_info = new Battle.General { seed = (uint)System.Environment.TickCount, battle_array = array },
                        stage_info = new Battle.StageType
                        {
                            helper = owner == null ? null : new BattleHelper { uid = owner.Uid, ship = Captain(owner) },
                        },
                    };
                    return new Server { stage_begin = new Server.StageBegin { id = b.stage_id, battle = battle } };
                }
                case COMMAND.CMD_C2G_STAGE_END:
                    return StageEnd(a, req.stage_end);
                case COMMAND.CMD_C2G_BUY_RESUME_STAGE:
                    if (a.Role.zen < ResumePearls) return Fail(Result.RET_PEARL_NOT_ENOUGH);
                    a.Role.zen -= ResumePearls;
                    return new Server { buy_resume_stage = new Server.BuyResumeStage { pearl = a.Role.zen } };
                case COMMAND.CMD_C2G_HELPER_SHIP_RECOMMEND:
                {
                    Server.HelperShipRecommend r = new Server.HelperShipRecommend();
                    foreach (Account f in mAccounts.Values.Where(o => o.Role != null && o != a).OrderBy(o => !a.Friends.Contains(o.Uid)))
                    {
                        Helper.HelperType type = a.Friends.Contains(f.Uid) ? Helper.HelperType.kFriend : Helper.HelperType.kStranger;
                        r.helpers.Add(new Helper { uid = f.Uid, type = type, friend_ui = FriendUI(f) });
                    }
                    return new Server { helper_ship_recommend = r };
                }
                case COMMAND.CMD_C2G_GET_STAGE_FRIEND_RANKING:
                {
                    uint id = req.stage_friend_ranking != null ? req.stage_friend_ranking.stage_tid : 0;
                    Server.FriendRankingList list = new Server.FriendRankingList();
                    foreach (Account f in Friends(a))
                    {
                        Stage s = FindStage(f, id);
                        if (s != null && s.score > 0)
                            list.friends.Add(new Server.FriendRankingList.Friend { uid = (uint)f.Uid, score = s.score });
                    }
                    return new Server { friend_ranking_list = list };
                }
                default:    // BATTLE_BEGIN: nothing to keep
                    return new Server();
            }
        }

        private Server StageEnd(Account a, Client.StageEnd e)
        {
            KeyValuePair<uint, ulong> run;
            if (e == null) return Fail(Result.RET_MISSING_FIELD);
            if (!mStageRuns.TryGetValue(a.Uid, out run) || run.Key != e.stage_id) return Fail(Result.RET_GID_NOT_FOUND);
            mStageRuns.Remove(a.Uid);
            Stage stage = FindStage(a, e.stage_id);
            bool won = e.stage_result == 0;   // EnumDef.BattleResult.BATTLERESULT_SUCCESS
            uint stamina = StageRow(e.stage_id).consume_stamina;
            a.Role.stamina = a.Role.stamina > stamina ? a.Role.stamina - stamina : 0;

            ClientReward drops = e.reward ?? new ClientReward();
            dataconfig.STAGE_REWARD row = won
                ? Table<dataconfig.STAGE_REWARD_ARRAY>("dataconfig_stage_reward.bytes").items.FirstOrDefault(r => r.id == e.stage_id)
                : null;
            ServerReward reward = new ServerReward { gold = drops.gold, grog = drops.grog, exp = drops.exp };
            if (row != null) { reward.gold += row.gold; reward.grog += row.grog; reward.exp += row.exp; }
            if (row != null)
            {
                // A chest for each objective met (star bit N: the row's object_N_*), each item at its prob;
                // the client lights star N for chest N.
                if ((e.star_rate & 1) != 0) reward.obj_1 = Chest(row.object_1_monster_id, row.object_1_monster_num, row.object_1_monster_prob,
                    row.object_1_wisp_id, row.object_1_wisp_num, row.object_1_wisp_prob, row.object_1_gold_num, row.object_1_gold_prob,
                    row.object_1_grog_num, row.object_1_grog_prob, row.object_1_pearl_num, row.object_1_pearl_prob);
                if ((e.star_rate & 2) != 0) reward.obj_2 = Chest(row.object_2_monster_id, row.object_2_monster_num, row.object_2_monster_prob,
                    row.object_2_wisp_id, row.object_2_wisp_num, row.object_2_wisp_prob, row.object_2_gold_num, row.object_2_gold_prob,
                    row.object_2_grog_num, row.object_2_grog_prob, row.object_2_pearl_num, row.object_2_pearl_prob);
                if ((e.star_rate & 4) != 0) reward.obj_3 = Chest(row.object_3_monster_id, row.object_3_monster_num, row.object_3_monster_prob,
                    row.object_3_wisp_id, row.object_3_wisp_num, row.object_3_wisp_prob, row.object_3_gold_num, row.object_3_gold_prob,
                    row.object_3_grog_num, row.object_3_grog_prob, row.object_3_pearl_num, row.object_3_pearl_prob);
                foreach (ServerReward.Objective o in new[] { reward.obj_1, reward.obj_2, reward.obj_3 }.Where(o => o != null))
                {
                    a.Role.gold += o.gold_num; a.Role.grog += o.grog_num; a.Role.zen += o.pearl_num;
                }
            }
            a.Role.gold = System.Math.Min(a.Role.max_gold, a.Role.gold + reward.gold);
            a.Role.grog = System.Math.Min(a.Role.max_grog, a.Role.grog + reward.grog);
            a.Role.exp += reward.exp;

            bool highest = e.score > stage.score;
            if (won)
            {
                stage.star_rate |= e.star_rate;   // one bit a star (StageAreaModel): the earned ones stay
                if (highest) stage.score = e.score;
                OpenNextStage(a, e.stage_id);
            }
            Account owner = run.Value == 0 ? null : mAccounts.Values.FirstOrDefault(o => o.Uid == run.Value);
            if (owner != null) HelperUsed(a, owner);
            return new Server { stage_end = new Server.StageEnd
            {
                role = a.Role, reward = reward,
                result = new Server.StageEnd.Result { star_rate = e.star_rate, score = e.score, is_highest_score = won && highest },
            } };
        }

        private readonly System.Random mChestRoll = new System.Random();

        /// <summary>A chest of a stage reward row's objective: each item it holds when its prob is rolled.</summary>
        private ServerReward.Objective Chest(uint monster, uint monsterNum, float monsterProb, uint wisp, uint wispNum, float wispProb,
            uint gold, float goldProb, uint grog, float grogProb, uint pearl, float pearlProb)
        {
            ServerReward.Objective o = new ServerReward.Objective();
            if (mChestRoll.NextDouble() < monsterProb) { o.monster_tid = monster; o.monster_num = monsterNum; }
            if (mChestRoll.NextDouble() < wispProb) { o.wisp_tid = wisp; o.wisp_num = wispNum; }
            if (mChestRoll.NextDouble() < goldProb) o.gold_num = gold;
            if (mChestRoll.NextDouble() < grogProb) o.grog_num = grog;
            if (mChestRoll.NextDouble() < pearlProb) o.pearl_num = pearl;
            return o;
        }

        /// <summary>The stage after id in stage_lists.pb (the next campaign's first after a campaign's last).</summary>
        private void OpenNextStage(Account a, uint id)
        {
            List<pxtemplate.StageListTemplate> lists = Table<pxtemplate.StageListTemplateList>("stage_lists.pb").stage_list_templates;
            var order = lists.SelectMany(l => l.stage_ids.Select(s => new { l.campaign_id, s })).ToList();
            var next = order.SkipWhile(o => o.s != id).Skip(1).FirstOrDefault();
            if (next == null || FindStage(a, next.s) != null) return;
            StageList campaign = a.StageAreas.FirstOrDefault(l => l.campaign_id == next.campaign_id);
            if (campaign == null) a.StageAreas.Add(campaign = new StageList { campaign_id = next.campaign_id });
            campaign.stages.Add(new Stage { id = next.s });
        }

        private static Stage FindStage(Account a, uint id)
        {
            return a.StageAreas.SelectMany(l => l.stages).FirstOrDefault(s => s.id == id);
        }

        private pxtemplate.StageTemplate StageRow(uint id)
        {
            return Table<pxtemplate.StageTemplateList>("stages.pb").stage_templates.FirstOrDefault(t => t.id == id)
                ?? new pxtemplate.StageTemplate();
        }

        private IEnumerable<Account> Friends(Account a)
        {
            return mAccounts.Values.Where(o => o.Role != null && a.Friends.Contains(o.Uid));
        }

        private static Ship Captain(Account a)
        {
            BattleArray.Unit main = a.BattleArray.units.FirstOrDefault(u => u.type == BattleArray.Unit.Type.MAIN);
            return a.Ships.FirstOrDefault(s => main != null && s.id == main.ship) ?? a.Ships.First();
        }
    }
}
