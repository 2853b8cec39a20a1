// Event battles and waves, from the program's start against the game server stand-in
// (StartUp): a player logs in and begins event 1 from the adventure map (its event island, the
// event's row, a difficulty's row) or through the debug console ("event ID DIFFICULTY", the
// game's own path), clears waves ("killall") and ends the event; the class runs in name order,
// one step after another in one program.
using System.Linq;
using PririVia;
using pxprotocol;
using StandInServer;
using Xunit;
using static StartUp;

[TestCaseOrderer("ByName", "EventTests")]
public class EventTests
{
    private const string PostGame = "UIManager/UIPostGameRewardsView(Clone)/";
    private const string Dialog = "UIManager/UIAdventurePlayDialogView(Clone)/";
    private const string Details = Dialog + "adventure_event_details_region/";
    private readonly Host host = StartUp.Host;

    private static EventsBattle Waves { get { return EventsBattle.Sington(); } }

    private void LogIn()
    {
        if (!StartUp.Shown(StartUp.Login + "/LoginNode")) return;
        // eve's role is there before her login, which then reads the GM config: its in-game cheats
        // open the adventure map's event island.
        PlayerStore.Session eve = new PlayerStore.Session();
        StartUp.Ask(eve, COMMAND.CMD_C2A_LOGIN, new Client { login = new Client.Login { account = "eve" } });
        StartUp.Ask(eve, COMMAND.CMD_C2G_CREATE_ROLE, new Client { create_role = new Client.CreateRole
        {
            nickname = "eve", class_id = (uint)FireEngine.FireSysConf.INITIAL_CLASS, seaport_id = 1,
        } });
        host.Execute("type " + StartUp.Login + "/LoginNode/user_id_input \"eve\"");
        host.Execute("click " + StartUp.Login + "/LoginNode/load_aws_button");
        Assert.True(StartUp.Settled());
    }

    /// <summary>
    /// AdvMap, then the event island once the map has opened its first island's stage list, then
    /// event 1's row: its details show the difficulties' rows.
    /// </summary>
    private void OpenEvent1()
    {
        Click("UIManager/UIGameMainView(Clone)/bottom_buttons_region/AdvMapImageButtonRegion/AdvMap_Image_Button");
        Assert.True(StartUp.Until(() => StartUp.Shown(Dialog + "adventure_stage_list_region")));
        Click("UIManager/UIAdventureNewView(Clone)/map_drag_region/map_index01_region/event_land_region");
        Click(Dialog + "adventure_event_list_region/event_item");
        Assert.True(StartUp.Until(() => StartUp.Shown(Details + "event_diff_2")));
    }

    private void Harbour()
    {
        Click(PostGame + "BRReplayBtnOnly/harbor_button");
        Assert.True(StartUp.Until(() => Game.Sington().GameStatus == GameStatus.UGC && StartUp.Shown("UIManager/UIGameMainView(Clone)")));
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

    // Easy begun from the adventure map (1 monster, then 2): each cleared wave counts and opens
    // its objective; the next wave comes after the wave notice's countdown; the end sends
    // EVENT_END and the post-game panel shows the waves and the reward the role got (the reward
    // pool's chests: 100 gold, 50 grog).
    [Fact]
    public void B_EventFromTheAdventureMapPlayedToItsEnd()
    {
        LogIn();
        uint gold = RoleModel.Sington().Gold, grog = RoleModel.Sington().Grog;
        Begin(() =>
        {
            OpenEvent1();
            Click(Details + "event_diff_1");
        });
        Assert.Equal(EventLeveType.EASY_EVENT, BattleMgr.Sington().EventDifficulty);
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

    // Medium opens once easy has reached all three objectives (STAGE_AREA_INFO's obj_count):
    // before that its row is locked and its tap begins nothing.
    [Fact]
    public void E_MediumIsLockedBeforeEasyReachedThreeObjectives()
    {
        Harbour();
        OpenEvent1();
        UIAdvEventDiffObject medium = host.Find(Details + "event_diff_2").GetComponent<UIAdvEventDiffObject>();
        Assert.False(medium.PDefficultyData.HasUnlocked);
        host.Execute("click " + Details + "event_diff_2");
        Assert.False(StartUp.Until(() => Game.Sington().GameStatus != GameStatus.UGC, 90));
        Assert.True(StartUp.Shown(Details));
    }

    [Fact]
    public void F_MediumOpensOnceEasyReachedThreeObjectives()
    {
        Begin(() => host.Execute("click " + Details + "event_diff_1"));
        for (int wave = 1; wave <= 3; wave++)
        {
            // The wave's enemies are on the field (the third is the second again).
            Assert.True(StartUp.Until(() => ActorCtrlMgr.Sington().CreatureCtrlDic.Values
                .Any(c => c.ControType == ControType.CT_MONSTER && c.IsEnable())));
            Console("killall");
            Assert.True(StartUp.Until(() => Waves.GetEventBattleWaveFinished() == wave));
        }
        Assert.Equal(3u, Waves.GetEventBattleObjectCount());
        Console("win");
        Assert.True(StartUp.Until(() => StartUp.Shown(PostGame + "eventRewardNode")));
        string score = host.Find(PostGame + "scoreLbl").GetComponent<UILabel>().text;
        Harbour();

        // Easy's row shows its best score, medium's opens.
        OpenEvent1();
        UILabel best = host.Find(Details + "event_diff_1/event_diff_score_count_label").GetComponent<UILabel>();
        Assert.Equal(score, best.text);
        Begin(() => host.Execute("click " + Details + "event_diff_2"));
        Assert.Equal(EventLeveType.MEDIUM_EVENT, BattleMgr.Sington().EventDifficulty);
    }
}
