// PvP, battle log, revenge and replay from the program's start against the game server
// stand-in (StartUp), in name order: bob has a role; alice logs in, goes from the PvP button
// through matchmaking and the scout to the battle on bob's harbour and wins; her next scout finds
// no one (bob's shield). Then bob logs in: the harbour-attacked dialog opens his battle log, which
// replays alice's attack from BATTLE_DETAIL and takes his revenge. Last alice logs in again, and
// her client config comes back.
using System.IO;
using System.Linq;
using PririVia;
using pxprotocol;
using StandInServer;
using Xunit;
using static StartUp;

[TestCaseOrderer("ByName", "PvpTests")]
public class PvpTests
{
    private const string Main = "UIManager/UIGameMainView(Clone)/";
    private const string Daily = Main + "bottom_buttons_region/Daily_Achievement_Image_Button/";
    private const string Scout = "UIManager/UIBattleScoutView(Clone)/";
    private const string LogView = "UIManager/UIBattleLogView(Clone)/";
    private const string Match = "UIManager/UIMatchmakingView(Clone)/";
    private const string Post = "UIManager/UIPostGameRewardsView(Clone)/";
    private static readonly PlayerStore.Session Bob = new PlayerStore.Session(), Alice = new PlayerStore.Session();
    private readonly Host host = StartUp.Host;

    private static uint Gold(PlayerStore.Session s)
    {
        return StartUp.Ask(s, COMMAND.CMD_C2G_ROLE_INFO, new Client()).role_info.role.gold;
    }

    private static Server.BattleLogInfo Logs(PlayerStore.Session s)
    {
        return StartUp.Ask(s, COMMAND.CMD_C2G_BATTLE_LOG_INFO, new Client()).battle_log_info;
    }

    // PvP button -> UIMatchmakingView (PVP_STATUS) -> scout (PVP_MATCH, 5% of the maximum gold) ->
    // UIBattleScoutView with bob's harbour -> attack point -> battle (PVP_BATTLE_BEGIN) -> won with
    // 120 gold picked up -> PVP_END: the gold moves from bob to alice, both logs hold the battle.
    [Fact]
    public void A_PvpButtonToLootMovedAndLogWritten()
    {
        foreach (var p in new[] { new { s = Bob, name = "bob" }, new { s = Alice, name = "alice" } })
        {
            StartUp.Ask(p.s, COMMAND.CMD_C2A_LOGIN, new Client { login = new Client.Login { account = p.name } });
            StartUp.Ask(p.s, COMMAND.CMD_C2G_CREATE_ROLE, new Client { create_role = new Client.CreateRole { nickname = p.name, class_id = 1, seaport_id = 1 } });
        }
        // Bob's gold mine and winery, built from his build menu's packed ones: 500 gold and 500 grog left in them.
        foreach (Server.BuildUnlock u in StartUp.Ask(Bob, COMMAND.CMD_C2G_BUILD_INFO, new Client()).build_info.build_unlocks)
            foreach (ulong id in u.new_buildings.goldmines.Select(o => o.id).Concat(u.new_buildings.wineries.Select(o => o.id)))
                StartUp.Ask(Bob, COMMAND.CMD_C2G_CREATE_BUILD, new Client { create_build = new Client.CreateBuild { id = id, x = 10 * (float)id, y = 10 } });
        host.Execute("type " + StartUp.Login + "/LoginNode/user_id_input \"alice\"");
        host.Execute("click " + StartUp.Login + "/LoginNode/load_aws_button");
        // A role's login reads the GM config, whose in-game cheats open the PvP button.
        Assert.True(StartUp.Settled());
        // The daily bounty's view opened clears its badge (E: kept in her client config).
        Assert.True(StartUp.Shown(Daily + "DailyAchievementNew"));
        Click(Daily);
        Click("UIManager/UIDailyBountyPop/closeButton");
        host.Execute("click " + Main + "bottom_buttons_region/PvP_Image_Button");
        Assert.True(StartUp.Until(() => StartUp.Shown("UIManager/UIMatchmakingView(Clone)/bottom_scout_button")));
        Assert.Equal("250", host.Find("UIManager/UIMatchmakingView(Clone)/match_cost_label").GetComponent<UILabel>().text);
        // The view shows once PVP_STATUS answered: none of the stand-in's 5 attacks used.
        Assert.Equal("5", host.Find("UIManager/UIMatchmakingView(Clone)/left_times_label").GetComponent<UILabel>().text);
        host.Execute("click UIManager/UIMatchmakingView(Clone)/bottom_scout_button");
        Assert.True(StartUp.Until(() => StartUp.Shown(Scout + "AttackButton")));
        Assert.Equal("bob", host.Find(Scout + "player_nick_name").GetComponent<UILabel>().text);
        Assert.Equal("200", host.Find(Scout + "max_gold_label").GetComponent<UILabel>().text);   // the level 1 base's cap (ugc/base.pb)
        host.Execute("click " + Scout + "AttackButton");
        // The attack point is taken when the choice's countdown runs out.
        Assert.True(StartUp.Until(() => BattleMgr.Sington().IsBattleStarted && StartUp.Shown("UIManager/UIBattleFieldNew(Clone)"), 1200));

        uint bobGold = Gold(Bob), bobGrog = StartUp.Ask(Bob, COMMAND.CMD_C2G_ROLE_INFO, new Client()).role_info.role.grog;
        // His gold mine and winery sunk (his base left standing: its fall ends the battle): the loot
        // they drop, up to the base's caps, flies to the fleet. Then the battle is won.
        foreach (MonsterController store in ActorCtrlMgr.Sington().CreatureCtrlDic.Values.OfType<MonsterController>()
            .Where(m => m.BuildingType == 8 || m.BuildingType == 9).ToList())
            store.LoseHp(20000, 1, 1f);
        Assert.True(StartUp.Until(() => ActorCtrlMgr.Sington().PickUpCtrlList.Count == 0));
        uint gold = BattleMgr.Sington().GamePickGold, grog = BattleMgr.Sington().GamePickGrog;
        Assert.Equal(new[] { 200u, 200u }, new[] { gold, grog });   // the level 1 base's caps
        Console("win");
        // The result counts the loot up to what PVP_END moved.
        Assert.True(StartUp.Until(() => StartUp.Shown(Post + "pvpRewardNode/pvpGoldRewardLbl")
            && host.Find(Post + "pvpRewardNode/pvpGoldRewardLbl").GetComponent<UILabel>().text == gold.ToString()));
        Assert.True(StartUp.Until(() => Gold(Bob) == bobGold - gold));
        Assert.Equal(bobGrog - grog, StartUp.Ask(Bob, COMMAND.CMD_C2G_ROLE_INFO, new Client()).role_info.role.grog);
        Assert.True(StartUp.Until(() => RoleModel.Sington().Gold == 1000 - 250 + gold));
        BattleLog log = Logs(Bob).defend_logs.Single();
        Assert.Equal(new object[] { "alice", gold, grog, true, 3u }, new object[] { log.attacker_name, log.gold, log.grog, log.is_attacker_win, log.star });
        Assert.Equal(log.detail_id, Logs(Alice).attack_logs.Single().detail_id);
    }

    // The result's next button: back in the harbour on the matchmaking view. Bob, the only other
    // role, has the shield his defeat gave him: the scout's PVP_MATCH is refused and no battle
    // begins; the player stays in the harbour.
    [Fact]
    public void B_ScoutFindsNoOneWhileTheOnlyDefenderHasAShield()
    {
        Click(Post + "BRNextBtnOnly/next_button");
        Click(Match + "bottom_scout_button");
        Assert.True(StartUp.Until(() => Log.Get().Any(l => l.Contains("pvp match fail."))));
        Assert.Equal(GameStatus.UGC, Game.Sington().GameStatus);
        Assert.True(StartUp.Shown(Match + "bottom_scout_button"));
    }

    // Alice logs out and bob logs in: his main view shows the harbour-attacked dialog, whose OK
    // opens his battle log with alice's attack; its save writes the detail to template/replay/
    // and its replay asks BATTLE_DETAIL and plays it in UIGameReplay.
    [Fact]
    public void C_BattleLogFromTheHarbourAttackedDialogReplaysTheAttack()
    {
        Console("logout");
        LogIn("bob");
        Assert.True(StartUp.Shown(Daily + "DailyAchievementNew"));   // his client config holds no daily view opened
        Click(Main + "harbor_attacted_info_dialog/harbor_attacted_ok_button");
        string row = LogView + "log_list/listRoot/log_row_00/";
        Assert.True(StartUp.Until(() => StartUp.Shown(row + "replay_button")));
        Assert.Equal("alice", host.Find(row + "name").GetComponent<UILabel>().text);
        string dir = FireEngine.FireResMgr.Sington().FileRelativePath + "template/replay/";
        host.Execute("click " + row + "save_button");
        Assert.True(StartUp.Until(() => Directory.GetFiles(dir, "*.replay").Length > 0));

        host.Execute("click " + row + "replay_button");
        Assert.True(StartUp.Until(() => Game.Sington().GameStatus == GameStatus.REPLAY && StartUp.Shown("UIManager/UIGameReplay/ButtonBack")));
        Assert.Equal("alice", host.Find("UIManager/UIGameReplay/AttackerName").GetComponent<UILabel>().text);
        Assert.Equal("bob", host.Find("UIManager/UIGameReplay/DefenderName").GetComponent<UILabel>().text);
        Replay replay = ReplayManager.Instance().list[0];
        Assert.True(StartUp.Until(() => replay.passedSeconds > 0));
        host.Execute("click UIManager/UIGameReplay/ButtonBack");
        Assert.True(StartUp.Until(() => Game.Sington().GameStatus == GameStatus.UGC));
    }

    // Back in his harbour the dialog asks again (the attack is not revenged yet); from the battle
    // log's revenge his shield first asks to break the treaty (the dialog's close shuts it, the
    // revenge asks again), then REVENGE_SCOUT brings alice's harbour to the scout view and its
    // attack the battle; won, the result names her, and its next button takes him home.
    [Fact]
    public void D_RevengeFromTheBattleLogBreaksTheShield()
    {
        Assert.True(StartUp.Settled());
        Click(Main + "harbor_attacted_info_dialog/harbor_attacted_ok_button");
        Click(LogView + "log_list/listRoot/log_row_00/revenge_button");
        Assert.Equal("Continue", host.Find(LogView + "break_treaty_info_dialog/continue_button/label").GetComponent<UILabel>().text);
        Click(LogView + "break_treaty_info_dialog/close_button");
        Assert.True(StartUp.Until(() => !StartUp.Shown(LogView + "break_treaty_info_dialog")));
        Click(LogView + "log_list/listRoot/log_row_00/revenge_button");
        Click(LogView + "break_treaty_info_dialog/continue_button");
        Click(Scout + "AttackButton");
        Assert.Equal("alice", host.Find(Scout + "player_nick_name").GetComponent<UILabel>().text);
        Assert.True(StartUp.Until(() => BattleMgr.Sington().IsBattleStarted && !BattleInfoModel.Sington().IsBattleInPause(), 1200));
        Console("win");
        Assert.True(StartUp.Until(() => StartUp.Shown(Post + "pvpRewardNode/pvpUsernameLbl")));
        Assert.Equal("alice", host.Find(Post + "pvpRewardNode/pvpUsernameLbl").GetComponent<UILabel>().text);
        Click(Post + "BRNextBtnOnly/next_button");
        Assert.True(StartUp.Settled());
    }

    // Alice's client config, saved as her battle began, comes back at her next login (bob's,
    // between, held none): the daily bounty's badge she cleared stays cleared.
    [Fact]
    public void E_ClientConfigComesBackAtTheNextLogin()
    {
        Console("logout");
        LogIn("alice");
        Assert.False(StartUp.Shown(Daily + "DailyAchievementNew"));
    }

    private void Console(string line)
    {
        StartUp.Console(line);
        host.Execute("click UIManager/UIDebugCommand/Button_close");
    }

    private void LogIn(string account)
    {
        Assert.True(StartUp.Until(() => StartUp.Shown(StartUp.Login + "/LoginNode/user_id_input")));
        host.Execute("type " + StartUp.Login + "/LoginNode/user_id_input \"" + account + "\"");
        host.Execute("click " + StartUp.Login + "/LoginNode/load_aws_button");
        Assert.True(StartUp.Settled());
    }
}
