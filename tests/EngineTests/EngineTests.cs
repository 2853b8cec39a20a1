using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using FireEngine;
using PririVia;
using UnityEngine;
using Xunit;

public class EngineTests
{
    // The start (Game.Start -> FireVersionFile.Init) reads config.bytes, AssetsID.bytes and
    // VerFile.bytes, then FireTableMgr loads scene_def.
    [Fact]
    public void StartLoadsConfigVersionFilesAndSceneTable()
    {
        Engine.On(() =>
        {
            Assert.Equal("127.0.0.1", FireSysConf.serverIP);
            Assert.Equal(8000, FireSysConf.serverPort);
            Assert.Equal("http://127.0.0.1:8080/", FireSysConf.resUpdateServer);
            FireVersionFile ver = FireVersionFile.Sington();
            Assert.Equal("question_mark", ver.GetAssetByID(5332));
            Assert.Equal("question_mark", ver.GetAssetByID(999999)); // unknown id: the placeholder
            Assert.Equal("model/", ver.GetRelativelyPath("question_mark.prefab"));
            Assert.Contains("model/question_mark.prefab", ver.mAllBundleResPathList);
            Assert.Equal("UGC.unity3d", FireTableMgr.Sington().mSceneDefTabFile.GetFieldsByKey(1001)[2].FieldValueStr);
        });
    }

    // Game.LoadUGCLevel resolves scene 1001 through the scene table and loads its package.
    [Fact]
    public void LoadLevelLoadsTheSceneNamedInTheSceneTable()
    {
        Engine.On(() =>
        {
            Game.Sington().LoadUGCLevel();
            Assert.True(Engine.Until(() => Application.loadedLevelName == "UGC"));
        });
    }

    // FireResMgr.GetAsset: a UI prefab named in UIData.config, and an asset with no package,
    // which gets the question-mark model from VerFile.bytes.
    [Fact]
    public void GetAssetLoadsUIPrefabsAndFallsBackToThePlaceholder()
    {
        Engine.On(() =>
        {
            UnityEngine.Object ui = null, missing = null;
            FireResMgr.Sington().GetAsset("UIModalDialogView", (n, o) => ui = o);
            FireResMgr.Sington().GetAsset("no_such_model", (n, o) => missing = o);
            Assert.True(Engine.Until(() => ui != null && missing != null));
            Assert.Equal("UIModalDialogView", ui.name);
            Assert.Equal("question_mark", missing.name);
        });
    }

    // FireEffectMgr (battle effects): an effect's prefab is loaded, placed, and removed by DelEffect.
    [Fact]
    public void EffectIsPlacedAndDeleted()
    {
        Engine.On(() =>
        {
            GameObject go = null;
            ulong id = FireEffectMgr.Sington().AddEffect("question_mark", new Vector3(1, 2, 3), Quaternion.identity, null, (n, g) => go = g);
            Assert.True(Engine.Until(() => go != null));
            Assert.Equal(new Vector3(1, 2, 3), go.transform.position);
            Assert.True(FireEffectMgr.Sington().IsEffectValid(id));
            Assert.True(FireEffectMgr.Sington().DelEffect(id));
            Engine.Host.Frames(1);
            Assert.False(FireEffectMgr.Sington().IsEffectValid(id));
            Assert.True(go == null); // destroyed
        });
    }

    // The start writes the client version to the log file; FireLogger goes into Log's list.
    [Fact]
    public void LoggingWritesTheLogFileAndTheLogList()
    {
        Engine.On(() =>
        {
            string file = File.ReadAllText(Path.Combine(Application.dataPath, "wave_raiders_log.txt"));
            Assert.Contains("Minimized client version: 1 SVN version:1", file);
            FireLogger.LogWarning("engine test warning");
            Assert.Contains("engine test warning", Log.Get());
        });
    }

    // TemplateFileSyncMgr (login): fetches templates/index.html, downloads the files that differ
    // from the local index, writes them and the new local index. A server that fails is reported.
    [Fact]
    public void TemplateSyncDownloadsChangedFilesAndReportsAFailingServer()
    {
        using (var server = new Server())
        {
            server.Files["templates/index.html"] = "templates/enginetest.pb abc 5\n";
            server.Files["templates/enginetest.pb"] = "hello";
            string result = Sync(server.Url);
            Assert.Equal("", result);
            Engine.On(() =>
            {
                string dir = FireResMgr.Sington().GetTemplateFilePath() + "templates/";
                Assert.Equal("hello", File.ReadAllText(dir + "enginetest.pb"));
                Assert.Contains("templates/enginetest.pb abc 5", File.ReadAllText(dir + "index.html"));
            });

            server.Files.Clear();
            Assert.StartsWith("Failed to load:", Sync(server.Url));
        }
    }

    // Rows that fail to read are skipped and the load goes on: a short or non-numeric
    // AssetsID.bytes or VerFile.bytes row; a bundle that lists no assets is kept.
    [Fact]
    public void VersionFilesSkipBadRowsAndFinishLoading()
    {
        Engine.On(() =>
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
                Assert.True(Engine.Until(() => ver.LoadFinish));
                Assert.Equal("ship", ver.GetAssetByID(7));
                Assert.Equal("model/", ver.GetRelativelyPath("ship.prefab"));
                Assert.Equal("scenes/", ver.GetRelativelyPath("scenes.unity3d"));
            }
            finally
            {
                File.WriteAllText(ids, oldIds);
                File.WriteAllText(vers, oldVers);
            }
        });
    }

    static string Sync(string url)
    {
        string result = null;
        Engine.On(() =>
        {
            TemplateFileSyncMgr.Sington().Init(null, r => result = r, url);
            Assert.True(Engine.Until(() => result != null));
        });
        return result;
    }

    // A tiny HTTP server on a free loopback port serving the given paths (404 otherwise).
    sealed class Server : IDisposable
    {
        public readonly System.Collections.Concurrent.ConcurrentDictionary<string, string> Files = new System.Collections.Concurrent.ConcurrentDictionary<string, string>();
        public readonly string Url;
        readonly HttpListener mListener = new HttpListener();

        public Server()
        {
            var probe = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = "http://127.0.0.1:" + port + "/";
            mListener.Prefixes.Add(Url);
            mListener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        void Serve()
        {
            while (mListener.IsListening)
            {
                HttpListenerContext c;
                try { c = mListener.GetContext(); } catch (Exception) { return; }
                string body;
                byte[] bytes = Files.TryGetValue(c.Request.Url.AbsolutePath.TrimStart('/'), out body) ? Encoding.UTF8.GetBytes(body) : new byte[0];
                c.Response.StatusCode = body != null ? 200 : 404;
                c.Response.OutputStream.Write(bytes, 0, bytes.Length);
                c.Response.Close();
            }
        }

        public void Dispose() { mListener.Stop(); }
    }
}
