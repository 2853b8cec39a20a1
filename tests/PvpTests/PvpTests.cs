// Job 8 (PvP, battle log, revenge, replay) from the program's start against the game server
// stand-in (StartUp), in name order: bob has a role; alice logs in, goes from the PvP button
// through matchmaking and the scout to the battle on bob's harbour and wins; back in her harbour
// the battle log replays the battle from BATTLE_DETAIL; then the rules the PvP end rests on.
using System.IO;
using System.Linq;
using PririVia;
using pxprotocol;
using StandInServer;
using Xunit;

[TestCaseOrderer("ByName", "PvpTests")]
public class PvpTests
{
    private const string Main = "UIManager/UIGameMainView(Clone)/";
    private const string Scout = "UIManager/UIBattleScoutView(Clone)/";
    private const string Log = "UIManager/UIBattleLogView(Clone)/";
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
        host.Execute("type " + StartUp.Login + "/LoginNode/user_id_input \"alice\"");
        host.Execute("click " + StartUp.Login + "/LoginNode/load_aws_button");
        // A role's login reads the GM config, whose in-game cheats open the PvP button.
        Assert.True(StartUp.Settled());
        host.Execute("click " + Main + "bottom_buttons_region/PvP_Image_Button");
        Assert.True(StartUp.Until(() => StartUp.Shown("UIManager/UIMatchmakingView(Clone)/bottom_scout_button")));
        Assert.Equal("250", host.Find("UIManager/UIMatchmakingView(Clone)/match_cost_label").GetComponent<UILabel>().text);
        // The view shows once PVP_STATUS answered: none of the stand-in's 5 attacks used.
        Assert.Equal("5", host.Find("UIManager/UIMatchmakingView(Clone)/left_times_label").GetComponent<UILabel>().text);
        host.Execute("click UIManager/UIMatchmakingView(Clone)/bottom_scout_button");
        Assert.True(StartUp.Until(() => StartUp.Shown(Scout + "AttackButton")));
        Assert.Equal("bob", host.Find(Scout + "player_nick_name").GetComponent<UILabel>().text);
        host.Execute("click " + Scout + "AttackButton");
        // The attack point is taken when the choice's countdown runs out.
        Assert.True(StartUp.Until(() => BattleMgr.Sington().IsBattleStarted, 1200));

        uint bobGold = Gold(Bob);
        BattleMgr.Sington().GamePickGold = 120;
        BattleMgr.Sington().WinBattle(7);
        Assert.True(StartUp.Until(() => Gold(Bob) == bobGold - 120));
        Assert.True(StartUp.Until(() => RoleModel.Sington().Gold == 1000 - 250 + 120));
        BattleLog log = Logs(Bob).defend_logs.Single();
        Assert.Equal(new object[] { "alice", 120u, true, 3u }, new object[] { log.attacker_name, log.gold, log.is_attacker_win, log.star });
        Assert.Equal(log.detail_id, Logs(Alice).attack_logs.Single().detail_id);
    }

    // Back in the harbour (the post-game view's harbour button), the battle log (the harbour
    // dialog's OK) lists alice's attack; its save writes the detail to template/replay/ and its
    // replay asks BATTLE_DETAIL and plays it in UIGameReplay.
    [Fact]
    public void B_BattleLogReplaysTheAttackFromBattleDetail()
    {
        UgcMgr.Sington().mInitUI = FrameDefine.UIGameMain;
        LoadingProcessManager.Sington().BeforeStartLoading(Game.Sington().LoadUGCLevel);
        Assert.True(StartUp.Until(() => Game.Sington().GameStatus == GameStatus.UGC && StartUp.Shown(Main + "Battle_Log_Image_Button")));
        UIManager.Instance.OpenView(FrameDefine.UIBattleLogView, null);
        // The view is built once BATTLE_LOG_INFO answered; its tabs list what came.
        Assert.True(StartUp.Until(() => StartUp.Shown(Log + "attacks_tab") && BattleLogModel.Sington().PBattleLogAttackedDataList.Count == 1));
        host.Execute("click " + Log + "attacks_tab");
        string row = Log + "log_list/listRoot/log_row_00/";
        Assert.Equal("bob", host.Find(row + "name").GetComponent<UILabel>().text);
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

    // The attacked harbour has a shield: no one is left to match ("no opponent", RET_UID_NOT_FOUND).
    [Fact]
    public void C_ShieldKeepsTheDefenderOutOfMatchmaking()
    {
        Assert.True(StartUp.Ask(Bob, COMMAND.CMD_C2G_ROLE_INFO, new Client()).role_info.role.shield_duration > 0);
        Client match = new Client { pvp_match = new Client.PVPMatch { pvp_id = 1 } };
        Assert.Equal((int)Result.RET_UID_NOT_FOUND, StartUp.Ask(Alice, COMMAND.CMD_C2G_PVP_MATCH, match).result);
    }

    // Bob's revenge on alice takes at most the gold she has, and a log is revenged once only.
    [Fact]
    public void D_RevengeTakesAtMostTheGoldThereIsOnce()
    {
        ulong sid = Logs(Bob).defend_logs.Single().sid;
        Client scout = new Client { revenge_scout = new Client.PVPRevengeScout { sid = sid } };
        Assert.Equal(PVPRevengeStatus.kPVPRevengeOK, StartUp.Ask(Bob, COMMAND.CMD_C2G_REVENGE_SCOUT, scout).revenge_scout.status);
        Assert.Equal(PVPRevengeStatus.kPVPRevengeOK, StartUp.Ask(Bob, COMMAND.CMD_C2G_REVENGE_ATTACK, new Client { revenge_attack = new Client.PVPRevengeAttack { sid = sid } }).revenge_attack.status);
        uint aliceGold = Gold(Alice), bobGold = Gold(Bob);
        StartUp.Ask(Bob, COMMAND.CMD_C2G_REVENGE_END, new Client { revenge_end = new Client.PVPRevengeEnd { sid = sid, gold = 1000000 } });
        Assert.Equal(new[] { 0u, bobGold + aliceGold }, new[] { Gold(Alice), Gold(Bob) });
        Assert.True(Logs(Bob).defend_logs.Single(l => l.sid == sid).revenged);
        Assert.Equal(0ul, Logs(Bob).attack_logs.Single().detail_id);   // no battle recorded: no replay offered
        Assert.Equal(PVPRevengeStatus.kPVPRevengeAttacked, StartUp.Ask(Bob, COMMAND.CMD_C2G_REVENGE_SCOUT, scout).revenge_scout.status);
    }
}
