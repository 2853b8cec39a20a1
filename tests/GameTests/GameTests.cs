// The game layer's rules in the program as StartUp starts it (the login view up): the replay's
// recording and its data, the debug console, the client config's data and the notices.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using FireEngine;
using PririVia;
using UnityEngine;
using Xunit;

public class GameTests
{
    private readonly Host host = StartUp.Host;

    public GameTests()
    {
        host.RealTime = false;   // nothing here waits for the network
    }

    // Music played during a recording is recorded (before and after, not), and the
    // stream written and read back keeps its events' types and times.
    [Fact]
    public void MusicPlayedWhileRecordingIsInTheReplay()
    {
        ReplayStreamRecord rec = ReplayStreamRecord.Instance();
        AudioManager.Sington().PlayMusic(76);
        rec.StartRecord();
        rec.Add(9001, new ReplayEventCreateObject(0, new Vector3(10, 0, 20), Vector3.forward, ReplayObjectType.SingleObject));
        host.Frames(10);
        AudioManager.Sington().PlayMusic(77, false);
        host.Frames(10);
        ReplayStream stream = rec.EndRecord();
        AudioManager.Sington().PlayMusic(78);
        Assert.Null(rec.EndRecord());
        List<ReplayEvent> music = stream.GetOrCreate(AudioManager.Sington().clientID).listEvent;
        Assert.Equal(new ulong[] { 77 }, music.OfType<ReplayEventPlayMusic>().Select(e => e.assetID));

        MemoryStream ms = new MemoryStream();
        stream.Save(new BinaryWriter(ms));
        ReplayStream read = new ReplayStream();
        Assert.True(read.Load(ms.ToArray()));
        List<ReplayEvent> readMusic = read.GetOrCreate(AudioManager.Sington().clientID).listEvent;
        Assert.Equal(music.Select(e => e.type), readMusic.Select(e => e.type));
        Assert.Equal(music.Select(e => e.time), readMusic.Select(e => e.time));
    }

    // The replay's error paths: an old stream version, cut data, an unknown event and a file of
    // another version are refused.
    [Fact]
    public void BadReplayDataIsRefused()
    {
        ReplayStream stream = new ReplayStream();
        stream.GetOrCreate(3).Add(new ReplayEventCreateObject(5, Vector3.one, Vector3.forward, ReplayObjectType.Fleet));
        MemoryStream ms = new MemoryStream();
        stream.Save(new BinaryWriter(ms));
        byte[] good = ms.ToArray();
        Assert.True(new ReplayStream().Load(good));

        byte[] bad = (byte[])good.Clone();
        bad[0] = 13;
        Assert.False(new ReplayStream().Load(bad));
        Assert.False(new ReplayStream().Load(good.Take(good.Length - 1).ToArray()));
        bad = (byte[])good.Clone();
        bad[4 + 4 + 8 + 2] = 200;   // version, count, client id, event count: the first event's type
        Assert.False(new ReplayStream().Load(bad));

        ms = new MemoryStream();
        BinaryWriter w = new BinaryWriter(ms);
        w.Write(945198118);
        w.Write(2);
        new BattleLogData().Write(w);
        w.Write(good);
        File.WriteAllBytes(FireResMgr.Sington().FileRelativePath + "template/replay/newer.replay", ms.ToArray());
        BattleLogData summary;
        ReplayStream read;
        Assert.False(ReplayFile.Instance().Load(out summary, out read, "newer.replay"));
        Assert.Null(summary);
        Assert.Null(read);
    }

    // The Debug button opens the console; a line typed and submitted there is echoed
    // and its command runs (gmon: god mode on); the close button hides the console.
    [Fact]
    public void DebugConsoleRunsTypedCommand()
    {
        const string console = "UIManager/UIDebugCommand";
        host.Click("UIManager/UIDebugEntrance/Button");
        Assert.True(StartUp.Until(() => StartUp.Shown(console)));
        host.TypeText(console + "/Input", "gmon\n");
        Assert.True(RoleModel.Sington().debugGodModeOn);
        Assert.Equal("\ngmon", host.Find(console + "/panel/Label_panel").GetComponent<UILabel>().text);
        host.Click(console + "/Button_close");
        Assert.False(StartUp.Shown(console));
        RoleModel.Sington().debugGodModeOn = false;
    }

    // The client config the login reads back is this client's packing (mask, version, GZip):
    // one whose data is not GZip is refused, and what the config held is cleared.
    [Fact]
    public void ClientConfigThatIsNotGZipIsRefused()
    {
        ClientConfig config = new ClientConfig();
        config.mLastOpenDailyTaskTime = 1234;
        MemoryStream ms = new MemoryStream();
        BinaryWriter w = new BinaryWriter(ms);
        w.Write(1212388440);    // mask, version 2, then 3 bytes that are not GZip
        w.Write(2);
        w.Write(3);
        w.Write(new byte[] { 1, 2, 3 });
        Assert.False(config.Load(ms.ToArray()));
        Assert.Equal(0u, config.mLastOpenDailyTaskTime);
    }

    // With the notice view open (as a loaded level opens it), a notice shows its text
    // and is removed after its time.
    [Fact]
    public void NotificationShowsTextForItsTime()
    {
        NotificationMgr.Sington().OpenView();
        Assert.True(StartUp.Until(() => StartUp.Shown("UIManager/UINotificationView(Clone)")));
        NotificationMgr.Sington().ShowText("INDEBUG_ gold mine full");
        Assert.Contains("\"INDEBUG_ gold mine full\"", host.Tree());
        Assert.True(StartUp.Until(() => !host.Tree().Contains("gold mine full"), 45 * 30));
    }
}
