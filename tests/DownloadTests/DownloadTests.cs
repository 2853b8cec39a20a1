// The resource download on a phone's path (UNITY_PLATFORM=Android) from the program's start: after the template
// sync the login downloads the resource list and the changed files through FileSyncMgr from the
// stand-in's HTTP side, then connects; a later sync fetches only a file whose md5 changed.
using System;
using System.IO;
using FireEngine;
using PririVia;
using UnityEngine;
using Xunit;

[TestCaseOrderer("ByName", "DownloadTests")]
public class DownloadTests
{
    private const string Node = StartUp.Login + "/LoginNode";
    private static readonly StringWriter ServerLog = new StringWriter();

    static DownloadTests()
    {
        Environment.SetEnvironmentVariable("UNITY_PLATFORM", "Android");
        StandInServer.GameServer.Log = TextWriter.Synchronized(ServerLog);
    }

    private static string Update { get { return Application.persistentDataPath + "/Update/"; } }

    [Fact]
    public void A_LoginDownloadsResourcesThenConnects()
    {
        Host host = StartUp.Host;
        Assert.True(StartUp.Until(() => StartUp.Shown(Node)));   // after Google's refusal and the version fetch
        host.Execute("type " + Node + "/user_id_input \"andy\"");
        host.Execute("click " + Node + "/load_aws_button");
        Assert.True(StartUp.Until(() => Game.Sington().GameStatus == GameStatus.UGC));

        Assert.Contains("GET /client/Android/assetindex.html -> 200", ServerLog.ToString());
        Assert.Equal(File.ReadAllBytes(Application.dataRoot + "/Bin/Windows/res/UIPrefabs/UILoginView.prefab"),
            File.ReadAllBytes(Update + "res/UIPrefabs/UILoginView.prefab"));
        Assert.Contains("res/UIPrefabs/UILoginView.prefab 0 0 1 ", File.ReadAllText(Update + "assetindex.html"));
    }

    [Fact]
    public void B_ResyncFetchesOnlyChangedFile()
    {
        Assert.True(StartUp.Until(() => Game.Sington().GameStatus == GameStatus.UGC));
        File.AppendAllText(Application.dataRoot + "/Bin/Windows/game_version.txt", "# changed\n");
        ServerLog.GetStringBuilder().Clear();
        bool done = false;
        FileSyncMgr.getFileSync().Init(e => { }, (i, n, p) => { }, () => done = true);
        Assert.True(StartUp.Until(() => done));

        string log = ServerLog.ToString();
        Assert.Contains("GET /client/Android/game_version.txt -> 200", log);
        Assert.DoesNotContain("UILoginView.prefab", log);
        Assert.EndsWith("# changed\n", File.ReadAllText(Update + "game_version.txt"));
    }
}
