// The engine's jobs in the program as StartUp starts it (the login view up): the start's data,
// resources, effects, the log and the template sync against the stand-in's HTTP side.
using System.IO;
using System.Net;
using System.Net.Sockets;
using FireEngine;
using PririVia;
using UnityEngine;
using Xunit;

public class EngineTests
{
    private readonly Host host = StartUp.Host;

    // The start (Game.Start -> FireVersionFile.Init) reads config.bytes (StartUp points it at the
    // stand-in's ports), AssetsID.bytes and VerFile.bytes, then FireTableMgr loads scene_def.
    [Fact]
    public void StartLoadsConfigVersionFilesAndSceneTable()
    {
        Assert.Equal("127.0.0.1", FireSysConf.serverIP);
        Assert.Equal(StartUp.Server.Port, FireSysConf.serverPort);
        Assert.Equal("http://127.0.0.1:" + StartUp.Server.HttpPort + "/", FireSysConf.resUpdateServer);
        FireVersionFile ver = FireVersionFile.Sington();
        Assert.Equal("question_mark", ver.GetAssetByID(5332));
        Assert.Equal("question_mark", ver.GetAssetByID(999999)); // unknown id: the placeholder
        Assert.Equal("model/", ver.GetRelativelyPath("question_mark.prefab"));
        Assert.Contains("model/question_mark.prefab", ver.mAllBundleResPathList);
        Assert.Equal("UGC.unity3d", FireTableMgr.Sington().mSceneDefTabFile.GetFieldsByKey(1001)[2].FieldValueStr);
    }

    // FireResMgr.GetAsset: a UI prefab named in UIData.config, and an asset with no package,
    // which gets the question-mark model from VerFile.bytes.
    [Fact]
    public void GetAssetLoadsUIPrefabsAndFallsBackToThePlaceholder()
    {
        UnityEngine.Object ui = null, missing = null;
        FireResMgr.Sington().GetAsset("UIModalDialogView", (n, o) => ui = o);
        FireResMgr.Sington().GetAsset("no_such_model", (n, o) => missing = o);
        Assert.True(StartUp.Until(() => ui != null && missing != null));
        Assert.Equal("UIModalDialogView", ui.name);
        Assert.Equal("question_mark", missing.name);
    }

    // FireEffectMgr (battle effects): an effect's prefab is loaded, placed, and removed by DelEffect.
    [Fact]
    public void EffectIsPlacedAndDeleted()
    {
        GameObject go = null;
        ulong id = FireEffectMgr.Sington().AddEffect("question_mark", new Vector3(1, 2, 3), Quaternion.identity, null, (n, g) => go = g);
        Assert.True(StartUp.Until(() => go != null));
        Assert.Equal(new Vector3(1, 2, 3), go.transform.position);
        Assert.True(FireEffectMgr.Sington().IsEffectValid(id));
        Assert.True(FireEffectMgr.Sington().DelEffect(id));
        host.Frames(1);
        Assert.False(FireEffectMgr.Sington().IsEffectValid(id));
        Assert.True(go == null); // destroyed
    }

    // The start writes the client version to the log file; FireLogger goes into Log's list.
    [Fact]
    public void LoggingWritesTheLogFileAndTheLogList()
    {
        string file = File.ReadAllText(Path.Combine(Application.dataPath, "wave_raiders_log.txt"));
        Assert.Contains("Minimized client version: 1 SVN version:1", file);
        FireLogger.LogWarning("engine test warning");
        Assert.Contains("engine test warning", Log.Get());
    }

    // TemplateFileSyncMgr (login) against the stand-in's HTTP side: fetches templates/index.html,
    // downloads the files that differ from the local index (a template added to the served folder
    // among them), writes them and the new local index. A server that does not answer is reported.
    [Fact]
    public void TemplateSyncDownloadsChangedFilesAndReportsAFailingServer()
    {
        File.WriteAllText(Application.dataRoot + "/templates/enginetest.pb", "hello");
        Assert.Equal("", Sync("http://127.0.0.1:" + StartUp.Server.HttpPort + "/"));
        string dir = FireResMgr.Sington().GetTemplateFilePath() + "templates/";
        Assert.Equal("hello", File.ReadAllText(dir + "enginetest.pb"));
        Assert.Contains("templates/enginetest.pb ", File.ReadAllText(dir + "index.html"));

        TcpListener free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        free.Stop();
        Assert.StartsWith("Failed to load:", Sync("http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port + "/"));
    }

    // Rows that fail to read are skipped and the load goes on: a short or non-numeric
    // AssetsID.bytes or VerFile.bytes row; a bundle that lists no assets is kept.
    [Fact]
    public void VersionFilesSkipBadRowsAndFinishLoading()
    {
        string ids = FireResMgr.Sington().GetAssetsIDFilePath() + "AssetsID.bytes";
        string vers = FireResMgr.Sington().GetVerFilePath() + "VerFile.bytes";
        string oldIds = File.ReadAllText(ids), oldVers = File.ReadAllText(vers);
        try
        {
            File.WriteAllText(ids, "7\tship\tmodel/\t1\r\n8\tshort\r\nx\tbad\tmodel/\t1\r\n");
            File.WriteAllText(vers, "3\tscenes.unity3d\t\"\"\tscenes/\t1\t10\t0\t0\r\n5\tshort.prefab\r\n4\tship.prefab\t\"7\"\tmodel/\t1\t10\t0\t0\r\n");
            FireVersionFile ver = new FireVersionFile();
            ver.Init();
            Assert.True(StartUp.Until(() => ver.LoadFinish));
            Assert.Equal("ship", ver.GetAssetByID(7));
            Assert.Equal("model/", ver.GetRelativelyPath("ship.prefab"));
            Assert.Equal("scenes/", ver.GetRelativelyPath("scenes.unity3d"));
        }
        finally
        {
            File.WriteAllText(ids, oldIds);
            File.WriteAllText(vers, oldVers);
        }
    }

    static string Sync(string url)
    {
        string result = null;
        TemplateFileSyncMgr.Sington().Init(null, r => result = r, url);
        Assert.True(StartUp.Until(() => result != null));
        return result;
    }
}
