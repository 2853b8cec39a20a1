// A stage battle as the program runs it: the STAGE_BEGIN reply goes through the message
// dispatch (SCStageMsgHandler -> Game.StartBattle -> scene load -> BattleMgr.Reset -> camera
// intro -> battle start); kills, lost ships and the clock then end it.
using System.Collections.Generic;
using System.IO;
using PririVia;
using pxprotocol;
using Xunit;

public class StageBattleTests
{
    private readonly Host mHost = Started.Host;
    private bool? mOver;

    private static BattleMgr Mgr { get { return BattleMgr.Sington(); } }

    private void StartStage()
    {
        Mgr.BattleMode = EnumBattleMode.BATTLE_MODE_STAGE;
        Mgr.StageId = 2;   // stage 1 opens with its story; stage 2 ships the same rows without one
        Battle.BattleArray array = new Battle.BattleArray();
        for (uint i = 1; i <= 2; i++)
            array.units.Add(new Battle.BattleArray.Unit { type = i == 1 ? Battle.BattleArray.Unit.Type.CAPTAIN : Battle.BattleArray.Unit.Type.SAILOR, ship = new pxprotocol.Ship { id = i, tid = 1, level = 1 } });
        Server reply = new Server { stage_begin = new Server.StageBegin { id = 2, battle = new Battle
        {
            general_info = new Battle.General { seed = 7, battle_array = array },
            stage_info = new Battle.StageType(),
        } } };
        MemoryStream ms = new MemoryStream();
        new ProjectxSerializer().Serialize(ms, reply);
        RPCMgr.Sington().mTempMW = null;
        MsgMgr.Sington().RecvMsg(new MsgWrapper((short)MsgType.SC_STAGEBEGIN, ms.ToArray()));
        // The battle has started once it has told the server (BATTLE_BEGIN).
        for (int i = 0; i < 900 && !Sent(COMMAND.CMD_C2G_BATTLE_BEGIN); i++) mHost.Frames(1);
        Assert.True(Sent(COMMAND.CMD_C2G_BATTLE_BEGIN) && Mgr.IsBattleStarted && !Mgr.IsBattleEnded);
        mHost.Frames(2);
        Mgr.BattleOverNotify = win => mOver = win;
    }

    private static List<MonsterController> Monsters()
    {
        List<MonsterController> list = new List<MonsterController>();
        foreach (MonsterSpawnData d in MonsterSpawnModel.Sington().MonsterSpawnList) list.Add(d.MonsterCtrl);
        return list;
    }

    private static bool Sent(COMMAND op)
    {
        return RPCMgr.Sington().mTempMW != null && RPCMgr.Sington().mTempMW.Opcode == (short)op;
    }

    private static string PathOf(UnityEngine.Transform t)
    {
        return t.parent == null ? t.name : PathOf(t.parent) + "/" + t.name;
    }

    private static Client.StageEnd LastStageEnd()
    {
        MsgWrapper sent = RPCMgr.Sington().mTempMW;
        Assert.Equal((short)COMMAND.CMD_C2G_STAGE_END, sent.Opcode);
        Client c = (Client)new ProjectxSerializer().Deserialize(new MemoryStream(sent.Value), null, typeof(Client));
        return c.stage_end;
    }

    [Fact]
    public void StageWonWhenTheFlaggedEnemiesSink()
    {
        StartStage();
        List<MonsterController> monsters = Monsters();
        Assert.Equal(2, monsters.Count);
        Assert.Equal(2, ActorCtrlMgr.Sington().FleetCtrl.ShipCtrlList.Count);
        // Sunk by the fleet: 50 for the first, the second doubled by the kill streak.
        monsters[0].LoseHp(1000f, 1u);
        Assert.Equal(50, ScoreAndStreaks.Sington().BattleScore);
        Assert.Null(mOver);
        monsters[1].LoseHp(1000f, 1u);

        Assert.True(mOver);
        Client.StageEnd end = LastStageEnd();
        Assert.Equal(2u, end.stage_id);
        Assert.Equal((uint)EnumDef.BattleResult.BATTLERESULT_SUCCESS, end.stage_result);
        Assert.Equal(3u, end.star_rate);
        Assert.Equal(150u, end.score);
        Assert.Equal(EnumBattleEndType.BATTLE_END_TYPE_ALLENEMYMONSTER_DIE, BattleInfoModel.Sington().battleEndReason);
    }

    [Fact]
    public void StageLostWhenTheCaptainSinksAndTheContinueIsRefused()
    {
        StartStage();
        foreach (ShipController ship in ActorCtrlMgr.Sington().FleetCtrl.ShipCtrlList.ToArray())
            if (ship.isCaptainShip) Mgr.LoseShip(ship);

        // Offered to continue for pearls: paused, nothing sent yet.
        Assert.True(BattleInfoModel.Sington().isBattlePaused);
        Assert.Null(mOver);
        Assert.True(Sent(COMMAND.CMD_C2G_BATTLE_BEGIN));

        mHost.Frames(2);
        mHost.Execute("click " + PathOf(UnityEngine.GameObject.Find("give_up_btn").transform));
        Assert.False(mOver);
        Client.StageEnd end = LastStageEnd();
        Assert.Equal((uint)EnumDef.BattleResult.BATTLERESULT_FAIL, end.stage_result);
        Assert.Equal(0u, end.star_rate);
        Assert.Equal(EnumBattleEndType.BATTLE_END_TYPE_ROLE_DIE, BattleInfoModel.Sington().battleEndReason);
    }

    // Rules

    [Fact]
    public void StageLostWhenTheClockRunsOut()
    {
        StartStage();
        Assert.Equal(180f, Mgr.TimeLimit);
        Mgr.Timer = Mgr.TimeLimit - 0.05f;
        for (int i = 0; i < 10 && !Mgr.IsBattleEnded; i++) mHost.Frames(1);

        Assert.False(mOver);
        Assert.Equal((uint)EnumDef.BattleResult.BATTLERESULT_FAIL, LastStageEnd().stage_result);
        Assert.Equal(EnumBattleEndType.BATTLE_END_TYPE_TIMMER_COMPLETE, BattleInfoModel.Sington().battleEndReason);
    }

    [Fact]
    public void EnemiesSunkByTheFleetDropTheirPickupsAndThoseThatSailAwayDoNot()
    {
        StartStage();
        List<MonsterController> monsters = Monsters();
        int before = ActorCtrlMgr.Sington().PickUpCtrlList.Count;
        Mgr.CheckMonsterDrop(monsters[0], InternalEnumDef.MonsterDeathType.SURVIVE_TIME_REACH);
        Assert.Equal(before, ActorCtrlMgr.Sington().PickUpCtrlList.Count);

        monsters[0].LoseHp(1000f, 1u);
        Assert.Equal(before + 2, ActorCtrlMgr.Sington().PickUpCtrlList.Count);
    }
}
