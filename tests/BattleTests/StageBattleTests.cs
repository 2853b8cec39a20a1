// The rules a stage battle rests on, in stage 1 played from the program's start (StartUp) as a
// player plays it: logged in, a second ship hired, the stage begun from the adventure map (then
// again from its won result) and its story tapped away. Sunk enemies drop their pickups; kills,
// the kill streak and the clock end it. The class runs in name order, each test won but the last.
using System.Collections.Generic;
using System.IO;
using PririVia;
using pxprotocol;
using Xunit;
using static StartUp;

[TestCaseOrderer("ByName", "BattleTests")]
public class StageBattleTests
{
    private const string Main = "UIManager/UIGameMainView(Clone)/bottom_buttons_region/";
    private const string Dialog = "UIManager/UIAdventurePlayDialogView(Clone)/";
    private const string Fleet = "UIManager/UICharacterUpgradeView/";
    private static bool sPlayed;
    private readonly Host mHost = StartUp.Host;
    private bool? mOver;

    private static BattleMgr Mgr { get { return BattleMgr.Sington(); } }

    // Stage 1 from the harbour the first time (logged in, a ship hired and tapped into the fleet),
    // then again from the last battle's won result; its story tapped away each time.
    private void StartStage()
    {
        const string Select = "UIManager/UIAdventurePlaySelectView/";
        if (!sPlayed)
        {
            mHost.Execute("type " + StartUp.Login + "/LoginNode/user_id_input \"sailor\"");
            mHost.Execute("click " + StartUp.Login + "/LoginNode/load_aws_button");
            Assert.True(StartUp.Settled());
            Click(Main + "FleetImageButtonRegion/Fleet_Image_Button");
            Click(Fleet + "FleetCharacter/grid/explorerItem2");
            Click(Fleet + "PopUp_HireExplorer/HireExplorerButton");
            Assert.True(StartUp.Until(() => ShipModel.Sington().mShipList.Exists(s => s.tid == 2 && s.status == 3)));
            Click(Fleet + "BackButton");
            Click(Main + "AdvMapImageButtonRegion/AdvMap_Image_Button");
            Click("UIManager/UIAdventureNewView(Clone)/map_drag_region/map_index01_region/stage_land_region");
            Click(Dialog + "adventure_stage_list_region/stage_list/listRoot/stage_item_00/enter_button");
            Click(Dialog + "adventure_level_details_region/selected_ally_button");
            Click(Select + "CrewMember02");
            Click(Select + "Btn_PLAY");
            sPlayed = true;
        }
        else
        {
            Click("UIManager/AUIGameRewardViewEx/game_pve_victory_region/Button_Navegation/bottom_right_region/"
                + "game_pve_normal_again_button");
        }
        Click("UIManager/UIBattleStoryView(Clone)/skip_btn");
        Assert.True(StartUp.Until(() => Mgr.IsBattleStarted && !Mgr.IsBattleEnded && !BattleInfoModel.Sington().IsBattleInPause(), 1800));
        Mgr.BattleOverNotify = win => mOver = win;
    }

    private static List<MonsterController> Monsters()
    {
        List<MonsterController> list = new List<MonsterController>();
        foreach (MonsterSpawnData d in MonsterSpawnModel.Sington().MonsterSpawnList) list.Add(d.MonsterCtrl);
        return list;
    }

    private static Client.StageEnd LastStageEnd()
    {
        MsgWrapper sent = RPCMgr.Sington().mTempMW;
        Assert.Equal((short)COMMAND.CMD_C2G_STAGE_END, sent.Opcode);
        Client c = (Client)new ProjectxSerializer().Deserialize(new MemoryStream(sent.Value), null, typeof(Client));
        return c.stage_end;
    }

    // Enemies that sail away drop nothing; one sunk by the fleet drops its pickups. The other
    // sunk too, the stage is won.
    [Fact]
    public void A_EnemiesSunkByTheFleetDropTheirPickupsAndThoseThatSailAwayDoNot()
    {
        StartStage();
        List<MonsterController> monsters = Monsters();
        int before = ActorCtrlMgr.Sington().PickUpCtrlList.Count;
        Mgr.CheckMonsterDrop(monsters[0], InternalEnumDef.MonsterDeathType.SURVIVE_TIME_REACH);
        Assert.Equal(before, ActorCtrlMgr.Sington().PickUpCtrlList.Count);

        monsters[0].LoseHp(1000f, 1u);
        Assert.Equal(before + 2, ActorCtrlMgr.Sington().PickUpCtrlList.Count);
        monsters[1].LoseHp(1000f, 1u);
        Assert.True(mOver);
    }

    // The flagged enemies sunk: 50 for the first, the second doubled by the kill streak; won with
    // three stars, and STAGE_END tells it.
    [Fact]
    public void B_StageWonWhenTheFlaggedEnemiesSink()
    {
        StartStage();
        List<MonsterController> monsters = Monsters();
        Assert.Equal(2, monsters.Count);
        Assert.Equal(2, ActorCtrlMgr.Sington().FleetCtrl.ShipCtrlList.Count);
        monsters[0].LoseHp(1000f, 1u);
        Assert.Equal(50, ScoreAndStreaks.Sington().BattleScore);
        Assert.Null(mOver);
        monsters[1].LoseHp(1000f, 1u);

        Assert.True(mOver);
        Client.StageEnd end = LastStageEnd();
        Assert.Equal(1u, end.stage_id);
        Assert.Equal((uint)EnumDef.BattleResult.BATTLERESULT_SUCCESS, end.stage_result);
        Assert.Equal(3u, end.star_rate);
        Assert.Equal(150u, end.score);
        Assert.Equal(EnumBattleEndType.BATTLE_END_TYPE_ALLENEMYMONSTER_DIE, BattleInfoModel.Sington().battleEndReason);
    }

    // The pause view's retreat asks first (its close goes back to the menu); the clock run out,
    // the stage is lost and the defeat tells it.
    [Fact]
    public void C_StageLostWhenTheClockRunsOut()
    {
        const string Pause = "UIManager/UIPauseView/";
        StartStage();
        Click("UIManager/UIBattleFieldNew(Clone)/startButtonNode/start_button");
        Click("UIManager/UIBattleFieldNew(Clone)/mPauseButton");
        Click(Pause + "PauseMenu/pauseview_exit_button");
        Assert.True(StartUp.Until(() => StartUp.Shown(Pause + "backnode/exit_battle_button")));
        Assert.Equal("Retreat?", Label(Pause + "backnode/pauseview_title_label"));
        Assert.Equal("Leave the battle? The stage will be lost.", Label(Pause + "backnode/pauseview_desc_label"));
        Click(Pause + "backnode/close_button");
        Click(Pause + "PauseMenu/pauseview_resume_button");
        Assert.True(StartUp.Until(() => !BattleInfoModel.Sington().IsBattleInPause()));
        Assert.Equal(180f, Mgr.TimeLimit);
        Mgr.Timer = Mgr.TimeLimit - 0.05f;
        Assert.True(StartUp.Until(() => Mgr.IsBattleEnded, 10));

        Assert.False(mOver);
        Assert.Equal((uint)EnumDef.BattleResult.BATTLERESULT_FAIL, LastStageEnd().stage_result);
        Assert.Equal(EnumBattleEndType.BATTLE_END_TYPE_TIMMER_COMPLETE, BattleInfoModel.Sington().battleEndReason);
        const string Fail = "UIManager/AUIGameRewardViewEx/game_pve_Fail_region/";
        Assert.True(StartUp.Until(() => StartUp.Shown(Fail + "ToolTips/Description")));
        Assert.Equal("Time ran out", Label(Fail + "PvpTopNode/titleLabel01"));
        Assert.Equal("The enemy held out until the clock ran down.", Label(Fail + "ToolTips/Description"));
    }

    private string Label(string path)
    {
        return mHost.Find(path).GetComponent<UILabel>().text;
    }
}
