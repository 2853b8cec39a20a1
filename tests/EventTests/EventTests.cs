// Job 6, event battles and waves, from the program's start against the game server stand-in
// (StartUp): a player logs in and opens event 1 through the debug console ("event ID
// DIFFICULTY", the game's own path), clears waves ("killall") and ends the event; the class runs
// in name order, one step after another in one program.
using PririVia;
using Xunit;

[TestCaseOrderer("ByName", "EventTests")]
public class EventTests
{
    private const string PostGame = "UIManager/UIPostGameRewardsView(Clone)/";
    private readonly Host host = StartUp.Host;

    private static EventsBattle Waves { get { return EventsBattle.Sington(); } }

    private void Console(string line)
    {
        if (!StartUp.Shown("UIManager/UIDebugCommand"))
        {
            host.Execute("click UIManager/UIDebugEntrance/Button");
            host.Frames(5);
        }
        // The console keeps its last line: backspaces clear it first.
        host.Execute("type UIManager/UIDebugCommand/Input \"" + new string('\b', 40) + line + "\"");
        host.Execute("click UIManager/UIDebugCommand/Button_submit");
    }

    private void LogIn()
    {
        if (!StartUp.Shown(StartUp.Login + "/LoginNode")) return;
        host.Execute("type " + StartUp.Login + "/LoginNode/user_id_input \"eve\"");
        host.Execute("click " + StartUp.Login + "/LoginNode/load_aws_button");
        Assert.True(StartUp.Settled());
    }

    private void Begin(string line)
    {
        Begin(() => Console(line));
    }

    private void Begin(System.Action ask)
    {
        LogIn();
        RPCMgr.Sington().mTempMW = null;
        ask();
        // The battle has started once it has told the server (EVENT_BATTLE_BEGIN) and the loading screen is gone.
        Assert.True(StartUp.Until(() => RPCMgr.Sington().mTempMW != null && RPCMgr.Sington().mTempMW.Opcode == (short)pxprotocol.COMMAND.CMD_C2G_EVENT_BATTLE_BEGIN
            && !BattleInfoModel.Sington().IsBattleInPause(), 1500));
    }

    // The debug console asks for a difficulty the event doesn't have: the server refuses it
    // (RET_CUR_EVENT_ID_ERROR) and the player stays in the harbour.
    [Fact]
    public void A_UnknownDifficultyIsRefused()
    {
        LogIn();
        Console("event 1 3");
        Assert.False(StartUp.Until(() => Game.Sington().GameStatus != GameStatus.UGC, 90));
    }

    // Easy (1 monster, then 2): each cleared wave counts and opens its objective; the next wave
    // comes after the wave notice's countdown; the end sends EVENT_END and the post-game panel
    // shows the waves and the reward the role got (the reward pool's chests: 100 gold, 50 grog).
    [Fact]
    public void B_EventPlayedToItsEnd()
    {
        LogIn();
        uint gold = RoleModel.Sington().Gold, grog = RoleModel.Sington().Grog;
        Begin("event 1 1");
        Assert.Equal(1, Waves.GetMonsterNumberInWave());

        Console("killall");
        Assert.True(StartUp.Until(() => Waves.GetEventBattleWaveFinished() == 1));
        Assert.Equal(1u, Waves.GetEventBattleObjectCount());
        Assert.True(StartUp.Until(() => Waves.GetMonsterNumberInWave() == 2));
        Assert.True(StartUp.Until(() => StartUp.Shown("UIManager/UIEventNotifyView(Clone)")));

        Console("killall");
        Assert.True(StartUp.Until(() => Waves.GetEventBattleWaveFinished() == 2));
        Assert.Equal(2u, Waves.GetEventBattleObjectCount());
        Assert.Equal("Wave 2 cleared!", host.Find("UIManager/UIEventNotifyView(Clone)/notice_label").GetComponent<UILabel>().text);

        Console("win");
        Assert.True(StartUp.Until(() => StartUp.Shown(PostGame + "eventRewardNode")));
        Assert.Equal("2", host.Find(PostGame + "eventRewardNode/eventWaveLbl").GetComponent<UILabel>().text);
        Assert.True(StartUp.Until(() => RoleModel.Sington().Gold > gold));
        uint got = RoleModel.Sington().Gold - gold;
        Assert.True(got >= 100u && RoleModel.Sington().Grog - grog >= 50u);
        Assert.True(StartUp.Until(() => host.Find(PostGame + "eventRewardNode/eventGoldRewardLbl").GetComponent<UILabel>().text == got.ToString()));
        // The two objectives reached open their chests, the third stays closed.
        Assert.True(StartUp.Shown(PostGame + "pveEventChest_1/activeStar"));
        Assert.False(StartUp.Shown(PostGame + "pveEventChest_2/activeStar"));
    }

    // Medium has three waves; once the last is cleared, no wave is left, and the last one comes
    // again (the client keeps its rows), as long as the clock runs.
    [Fact]
    public void C_AfterTheLastWaveTheLastComesAgain()
    {
        Begin("event 1 2");
        for (int wave = 1; wave <= 3; wave++)
        {
            Assert.True(StartUp.Until(() => Waves.GetMonsterNumberInWave() == wave));
            Console("killall");
            Assert.True(StartUp.Until(() => Waves.GetEventBattleWaveFinished() == wave));
        }
        Assert.Equal(3u, Waves.GetEventBattleObjectCount());
        UILabel notice = host.Find("UIManager/UIEventNotifyView(Clone)/notice_label").GetComponent<UILabel>();
        Assert.True(notice.enabled && notice.text == "Wave 3 cleared!");
        Assert.True(StartUp.Until(() => Waves.GetMonsterNumberInWave() == 3));
        Assert.False(BattleMgr.Sington().IsBattleEnded);
    }

    // The event ends when its clock runs out: won with an objective reached, lost with none (and
    // played again from the post-game panel).
    [Fact]
    public void D_ClockEndsTheEvent()
    {
        Begin("event 1 1");
        BattleMgr.Sington().Timer = BattleMgr.Sington().TimeLimit;
        Assert.True(StartUp.Until(() => BattleMgr.Sington().IsBattleEnded, 30));
        Assert.Equal(EnumBattleResult.BATTLE_RESULT_LOSE, BattleInfoModel.Sington().battleResult);

        // The post-game panel's replay plays the same event again.
        Assert.True(StartUp.Until(() => StartUp.Shown(PostGame + "BRReplayBtnOnly/replay_button")));
        Begin(() => host.Execute("click " + PostGame + "BRReplayBtnOnly/replay_button"));
        Console("killall");
        Assert.True(StartUp.Until(() => Waves.GetEventBattleObjectCount() == 1));
        BattleMgr.Sington().Timer = BattleMgr.Sington().TimeLimit;
        Assert.True(StartUp.Until(() => BattleMgr.Sington().IsBattleEnded, 30));
        Assert.Equal(EnumBattleResult.BATTLE_RESULT_WIN, BattleInfoModel.Sington().battleResult);
    }
}
