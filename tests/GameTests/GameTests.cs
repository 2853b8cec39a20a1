// The game layer's jobs, run in the program started once by GameStart.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using FireEngine;
using PririVia;
using pxprotocol;
using pxtemplate;
using UnityEngine;
using Xunit;

public class GameTests
{
    private const string Login = "UIManager/UILoginView(Clone)";
    private readonly Host host = GameStart.Host;   // each test starts after the program's start

    // Job 1 and 20: the start opens the login view with its captions from strings_en.bytes.
    [Fact]
    public void StartShowsLoginWithLocalizedCaptions()
    {
        Assert.True(GameStart.Shown(Login));
        Assert.Equal("Play", host.Find(Login + "/LoginNode/load_aws_button/label").GetComponent<UILabel>().text);
    }

    // Jobs 19 and 20: a table written through ProjectxSerializer on the template server is
    // synced, checked and loaded the way the login does it, then found through TemplateInfoModel.
    [Fact]
    public void SyncedTemplateIsFoundAfterLoad()
    {
        TestLevelTemplateList list = new TestLevelTemplateList();
        TestLevelTemplate t = new TestLevelTemplate();
        t.id = 7;
        t.name = "harbour_test";
        list.test_level_templates.Add(t);
        string served = Path.Combine(GameStart.DataRoot, "templates");
        using (FileStream fs = File.Create(Path.Combine(served, "test_levels.pb")))
            new ProjectxSerializer().Serialize(fs, list);

        StandInServer.TemplateHttpServer http = new StandInServer.TemplateHttpServer(served);
        http.Start(0);
        string error = null;
        bool synced = false;
        TemplateFileSyncMgr.Sington().Init((a, b, c) => { }, e => { error = e; synced = true; }, "http://127.0.0.1:" + http.Port + "/");
        Assert.True(GameStart.Until(() => synced, 3000, 5));
        http.Stop();
        Assert.True(string.IsNullOrEmpty(error), error);

        Assert.True(LoadTemplateMgr.Instance().TestProtocolBufferData());
        TemplateInfoModel.Sington().Init();
        Assert.Equal("harbour_test", TemplateInfoModel.Sington().GetTestLevelTemplate(7).name);
        Assert.Null(TemplateInfoModel.Sington().GetTestLevelTemplate(8));
        Assert.NotNull(TemplateInfoModel.Sington().UniversalDataConfig);
    }

    // Jobs 16 and 21: music played during a recording is recorded (before and after, not). The
    // battle log's save asks the server for the detail and writes it to a .replay file that reads
    // back with its events and times; a detail nobody saves is played to its end, every event applied.
    [Fact]
    public void BattleDetailIsSavedToReplayFileAndPlayedBack()
    {
        ReplayStreamRecord rec = ReplayStreamRecord.Instance();
        AudioManager.Sington().PlayMusic(76);
        rec.StartRecord();
        rec.Add(9001, new ReplayEventCreateObject(0, new Vector3(10, 0, 20), Vector3.forward, ReplayObjectType.SingleObject));
        host.Frames(10);
        AudioManager.Sington().PlayMusic(77, false);
        host.Frames(10);
        rec.Add(9001, new ReplayEventPosition(new Vector3(30, 0, 40)));
        ReplayStream stream = rec.EndRecord();
        AudioManager.Sington().PlayMusic(78);
        Assert.Null(rec.EndRecord());
        List<ReplayEvent> music = stream.GetOrCreate(AudioManager.Sington().clientID).listEvent;
        Assert.Equal(new ulong[] { 77 }, music.OfType<ReplayEventPlayMusic>().Select(e => e.assetID));
        MemoryStream ms = new MemoryStream();
        stream.Save(new BinaryWriter(ms));

        string dir = FireResMgr.Sington().FileRelativePath + "template/replay/";
        int files = Directory.GetFiles(dir).Length;
        using (Loopback server = new Loopback())
        {
            server.Reply = (op, req) =>
            {
                Server reply = new Server();
                if (op == (ushort)COMMAND.CMD_C2G_BATTLE_DETAIL && req.battle_detail.id == 42)
                {
                    reply.battle_detail = new Server.BattleDetail();
                    reply.battle_detail.detail = ms.ToArray();
                }
                return reply;
            };
            Connect(server);
            Game.Sington().GameStatus = GameStatus.UGC;   // saving is allowed in the harbour
            try
            {
                BattleLogData summary = new BattleLogData();
                summary.detailId = 42;
                summary.name = "raider";
                ReplayFile.Instance().Save(summary);
                Assert.True(GameStart.Until(() => Directory.GetFiles(dir).Length > files, 1000, 2));
                string name = Path.GetFileName(Directory.GetFiles(dir).OrderBy(File.GetLastWriteTimeUtc).Last());
                BattleLogData readSummary;
                ReplayStream read;
                Assert.True(ReplayFile.Instance().Load(out readSummary, out read, name));
                Assert.Equal("raider", readSummary.name);
                List<ReplayEvent> readMusic = read.GetOrCreate(AudioManager.Sington().clientID).listEvent;
                Assert.Equal(music.Select(e => e.type), readMusic.Select(e => e.type));
                Assert.Equal(music.Select(e => e.time), readMusic.Select(e => e.time));

                CSBattleLogMsgHelper.Sington().SendGetBattleDetail(42);
                Assert.True(GameStart.Until(() => Game.Sington().GameStatus == GameStatus.REPLAY, 1000, 2));
                Replay replay = ReplayManager.Instance().list[0];
                Assert.True(GameStart.Until(() => replay.passedSeconds >= replay.endBattleSeconds));
                // The ship ends where the last event put it; the music has an object that plays it.
                Assert.Equal(new Vector3(30, 0, 40), replay.Get(9001).GetPosition());
                Assert.NotNull(replay.Get(AudioManager.Sington().clientID));
                Assert.True(GameStart.Until(() => Game.Sington().GameStatus == GameStatus.UGC, 45 * 10));
                Assert.Empty(ReplayManager.Instance().list);
                // Back in the harbour the main menu opens and asks for the role: let it, then put it away.
                Assert.True(GameStart.Until(() => !UIManager.Instance.IsLoading(FrameDefine.UIGameMain)));
                host.Frames(10);
                UIManager.Instance.HideView(FrameDefine.UIGameMain);
            }
            finally
            {
                Game.Sington().GameStatus = GameStatus.LOGIN;
                Disconnect();
            }
        }
    }

    // Job 16 error paths: an old stream version, cut data, an unknown event and a file of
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

    // Job 17: the Debug button opens the console; a line typed and submitted there is echoed
    // and its command runs (gmon: god mode on); the close button hides the console.
    [Fact]
    public void DebugConsoleRunsTypedCommand()
    {
        const string console = "UIManager/UIDebugCommand";
        host.Click("UIManager/UIDebugEntrance/Button");
        Assert.True(GameStart.Until(() => GameStart.Shown(console)));
        host.TypeText(console + "/Input", "gmon\n");
        Assert.True(RoleModel.Sington().debugGodModeOn);
        Assert.Equal("\ngmon", host.Find(console + "/panel/Label_panel").GetComponent<UILabel>().text);
        host.Click(console + "/Button_close");
        Assert.False(GameStart.Shown(console));
        RoleModel.Sington().debugGodModeOn = false;
    }

    // Job 15: the client config goes to the server packed (ZipCompress) and comes back through
    // the reply the login asks for (GET_CLIENT_CONFIG + 0x2000 -> MsgType.SC_GET_CLIENT_CONFIG_ACK).
    [Fact]
    public void ClientConfigIsSavedToServerAndLoadedBack()
    {
        byte[] saved = null;
        using (Loopback server = new Loopback())
        {
            server.Reply = (op, req) =>
            {
                Server reply = new Server();
                if (op == (ushort)COMMAND.CMD_C2G_SET_CLIENT_CONFIG) saved = req.client_config.config;
                if (op == (ushort)COMMAND.CMD_C2G_GET_CLIENT_CONFIG)
                {
                    reply.client_config = new Server.ClientConfig();
                    reply.client_config.config = saved;
                }
                return reply;
            };
            Connect(server);
            try
            {
                ClientConfig config = ClientConfig.Instance();
                config.SetGlobalSkillHelperShowTimes(EnumBattleMode.BATTLE_MODE_EVENT, 9, 3);
                config.mLastOpenDailyTaskTime = 1234;
                config.Save();
                Assert.True(GameStart.Until(() => saved != null, 1000, 2));
                Assert.Equal(0x1f, saved[12]);      // mask, version, length, then the GZip magic

                config.SetGlobalSkillHelperShowTimes(EnumBattleMode.BATTLE_MODE_EVENT, 9, 0);
                config.mLastOpenDailyTaskTime = 0;
                CSSystemMsgHelper.Sington().SendMsg(COMMAND.CMD_C2G_GET_CLIENT_CONFIG);
                Assert.True(GameStart.Until(() => config.mLastOpenDailyTaskTime == 1234, 1000, 2));
                Assert.Equal(3, config.GetGlobalSkillHelperShowTimes(EnumBattleMode.BATTLE_MODE_EVENT, 9));
                Assert.Equal(0, config.GetGlobalSkillHelperShowTimes(EnumBattleMode.BATTLE_MODE_STAGE, 9));

                MemoryStream ms = new MemoryStream();
                BinaryWriter w = new BinaryWriter(ms);
                w.Write(1212388440);    // mask, version 2, then 3 bytes that are not GZip
                w.Write(2);
                w.Write(3);
                w.Write(new byte[] { 1, 2, 3 });
                Assert.False(config.Load(ms.ToArray()));
                Assert.Equal(0u, config.mLastOpenDailyTaskTime);
            }
            finally
            {
                Disconnect();
            }
        }
    }

    // Facebook: the stand-in has no signed-in account, so connecting answers false; the link
    // follows the server's bind / unbind replies, refused ones leave it as it was.
    [Fact]
    public void FacebookLinkFollowsServerReplies()
    {
        bool? connected = null;
        CFaceBookAccessManager.getSingle().ConnectFaceBook(r => connected = r);
        Assert.False(connected);

        using (Loopback server = new Loopback())
        {
            Connect(server);
            try
            {
                server.Push((ushort)COMMAND.CMD_G2C_BIND_SOCIAL_ACK, new Server { result = (int)Result.RET_UNKOWN_COMMAND });
                GameStart.Until(() => false, 50, 2);
                Assert.False(CFaceBookAccessManager.IsBind());
                server.Push((ushort)COMMAND.CMD_G2C_BIND_SOCIAL_ACK, new Server());
                Assert.True(GameStart.Until(() => CFaceBookAccessManager.IsBind(), 1000, 2));
                server.Push((ushort)MsgType.SC_UNBIND_SOCIALINFO_ACK, new Server());
                Assert.True(GameStart.Until(() => !CFaceBookAccessManager.IsBind(), 1000, 2));
            }
            finally
            {
                Disconnect();
            }
        }
    }

    // Job 3 (as far as views exist): a dialog opens through UIManager (loading, then shown with
    // its text), hides; hide-all puts the login view away until it is opened again.
    [Fact]
    public void ViewsOpenLoadShowAndHide()
    {
        UIProptDialogHandler.OpenDialog("Harbour closed", "Notice");
        Assert.True(UIManager.Instance.IsLoading(FrameDefine.UIModalDialog));
        const string dialog = "UIManager/UIModalDialogView(Clone)";
        Assert.True(GameStart.Until(() => GameStart.Shown(dialog)));
        Assert.False(UIManager.Instance.IsLoading(FrameDefine.UIModalDialog));
        Assert.Equal("Harbour closed", host.Find(dialog + "/center_msg_label").GetComponent<UILabel>().text);

        UIManager.Instance.HideView(FrameDefine.UIModalDialog);
        Assert.True(GameStart.Until(() => !GameStart.Shown(dialog)));

        UIManager.Instance.HideAllView();
        Assert.True(GameStart.Until(() => !GameStart.Shown(Login)));
        UIManager.Instance.OpenView(FrameDefine.UILogin);
        Assert.True(GameStart.Until(() => GameStart.Shown(Login)));
        Assert.False(GameStart.Shown(dialog));
    }

    // Job 22: with the notice view open (as a loaded level opens it), a notice shows its text
    // and is removed after its time.
    [Fact]
    public void NotificationShowsTextForItsTime()
    {
        NotificationMgr.Sington().OpenView();
        Assert.True(GameStart.Until(() => GameStart.Shown("UIManager/UINotificationView(Clone)")));
        NotificationMgr.Sington().ShowText("INDEBUG_ gold mine full");
        Assert.Contains("\"INDEBUG_ gold mine full\"", host.Tree());
        Assert.True(GameStart.Until(() => !host.Tree().Contains("gold mine full"), 45 * 30));
    }

    // Job 15: the music setting is kept in PlayerPrefs and read back by GetSettingParas.
    [Fact]
    public void MusicSettingIsKept()
    {
        RoleModel.Sington().SetMusicOnOff(false);
        RoleModel.Sington().GetSettingParas();
        Assert.False(RoleModel.Sington().enableMusic);
        RoleModel.Sington().SetMusicOnOff(true);
    }

    // A tap on a dialog's button goes to it, not to a deeper widget of the view beneath: UICamera
    // ranks hits by their panel's depth, then the widget's, as NGUI does (the harbour's Info dialog
    // over the main view's toolkit button).
    [Fact]
    public void TapGoesToTheDialogOverTheView()
    {
        GameObject clicked = null;
        GameObject view = Panel("TapView", 0, 5, go => clicked = go), dialog = Panel("TapDialog", 1, 0, go => clicked = go);
        host.Click("UIManager/TapDialog/button");
        UnityEngine.Object.Destroy(view);
        UnityEngine.Object.Destroy(dialog);
        Assert.Equal("TapDialog", clicked.transform.parent.name);
    }

    // A panel at the given depth under UIManager, with a button whose widget has the given depth.
    private static GameObject Panel(string name, int depth, int widgetDepth, UIEventListener.VoidDelegate onClick)
    {
        GameObject panel = NGUITools.AddChild(UIManager.Instance.gameObject, null), button = NGUITools.AddChild(panel, null);
        panel.name = name;
        button.name = "button";
        panel.layer = button.layer = LayerMask.NameToLayer("NGUI");
        panel.AddComponent<UIPanel>().depth = depth;
        button.AddComponent<UISprite>().depth = widgetDepth;
        NGUITools.AddWidgetCollider(button);
        UIEventListener.Get(button).onClick = onClick;
        return panel;
    }

    private static void Connect(Loopback server)
    {
        RPCMgr.Sington().ConnectServer("127.0.0.1", server.Port, server.Port);
        Assert.True(GameStart.Until(() => RPCMgr.Sington().ServerSock.Connected, 1000, 2));
    }

    private static void Disconnect()
    {
        RPCMgr.Sington().CloseServer();
        RPCMgr.Sington().Init();
    }
}
