using System;
using PririVia;
using Xunit;
using Xunit.Abstractions;

public class EventTests
{
    private readonly Host host = StartUp.Host;
    private readonly ITestOutputHelper o;
    public EventTests(ITestOutputHelper o) { this.o = o; }

    private void Console(string line)
    {
        if (!StartUp.Shown("UIManager/UIDebugCommand")) { host.Execute("click UIManager/UIDebugEntrance/Button"); host.Frames(5); }
        host.Execute("type UIManager/UIDebugCommand/Input \"" + new string('\b', 40) + line + "\"");
        host.Execute("click UIManager/UIDebugCommand/Button_submit");
    }

    [Fact]
    public void Probe()
    {
        const string L = StartUp.Login + "/LoginNode/";
        host.Execute("type " + L + "user_id_input \"bob\"");
        host.Execute("click " + L + "load_aws_button");
        Assert.True(StartUp.Until(() => Game.Sington().GameStatus == GameStatus.UGC));
        host.Frames(60);
        Console("event 1 2");
        Assert.True(StartUp.Until(() => BattleMgr.Sington().IsBattleStarted, 1200));
        host.Frames(30);
        o.WriteLine("paused " + BattleInfoModel.Sington().isBattlePaused + " guide " + BattleInfoModel.Sington().isGuideBattlePaused + " guiding " + GuideMgr.Sington().IsGuiding);
        foreach (Controller c in ActorCtrlMgr.Sington().CreatureCtrlDic.Values)
            o.WriteLine(c.ControType + " en " + c.IsEnable() + " ready " + c.IsActorReady() + " fac " + c.FactionInBattle);
    }
}
