// Starts the program once for the test assembly, as start.sh does: the game server stand-in on
// free loopback ports, a fresh copy of 001_PririVia/GameData whose config.bytes points at them,
// then the host with Main runs (in real time, the network answers in real time) until the login
// view is up.
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit.Abstractions;
using Xunit.Sdk;

static class StartUp
{
    public const string Login = "UIManager/UILoginView(Clone)";
    private static readonly Lazy<Host> sHost = new Lazy<Host>(Start);

    public static Host Host { get { return sHost.Value; } }
    public static StandInServer.GameServer Server { get; private set; }
    /// <summary>Whether a new account plays the guide; the guide's tests set it before the start.</summary>
    public static bool Tutorial;

    private static Host Start()
    {
        string dir = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(dir, "PririVia.sln"))) dir = Path.GetDirectoryName(dir);
        string root = Path.Combine(Path.GetTempPath(), "StartTests_" + Guid.NewGuid().ToString("N"));
        Copy(Path.Combine(dir, "001_PririVia", "GameData"), root);

        // A phone (UNITY_PLATFORM=Android) reads the same data as its streaming assets, as start.sh lays it.
        Directory.CreateDirectory(Path.Combine(root, "Project", "Assets", "StreamingAssets"));
        Directory.CreateSymbolicLink(Path.Combine(root, "Project", "Assets", "StreamingAssets", "Android"), Path.Combine(root, "Bin", "Windows"));
        Server = new StandInServer.GameServer();
        Server.Start(0, 0, Path.Combine(root, "templates"), Path.Combine(root, "Bin", "Windows"));
        string config = Path.Combine(root, "Bin", "Windows", "config.bytes");
        string text = Regex.Replace(File.ReadAllText(config), @"(?m)^(\w*PORT) = \d+", "$1 = " + Server.Port);
        File.WriteAllText(config, Regex.Replace(text, @"127\.0\.0\.1:\d+/", "127.0.0.1:" + Server.HttpPort + "/"));
        Environment.SetEnvironmentVariable("UNITY_DATA_ROOT", root);
        if (!Tutorial)
        {
            // A device that played before with the login's tutorial toggle off (UILoginViewManager.Start).
            PlayerPrefs.SetInt(UILoginViewManager.firstLaunch, 99);
            PlayerPrefs.SetInt(UILoginViewManager.tutorialMarkKey, 0);
            PlayerPrefs.SetInt(UILoginViewManager.testMarkKey, 1);
        }

        Host host = new Host(TextWriter.Null);
        for (int i = 0; i < 600 && !Shown(Login, host); i++) host.Frames(1);
        return host;
    }

    public static bool Shown(string path, Host host = null)
    {
        GameObject go = (host ?? Host).Find(path);
        return go != null && go.activeInHierarchy;
    }

    /// <summary>Sends one request to the stand-in as a session of its own (another player's device) and reads the reply.</summary>
    public static pxprotocol.Server Ask(StandInServer.PlayerStore.Session session, pxprotocol.COMMAND op, pxprotocol.Client request)
    {
        ProjectxSerializer ser = new ProjectxSerializer();
        MemoryStream body = new MemoryStream();
        ser.Serialize(body, request);
        byte[] reply = Server.Players.Handle(session, (ushort)op, body.ToArray());
        return (pxprotocol.Server)ser.Deserialize(new MemoryStream(reply), null, typeof(pxprotocol.Server));
    }

    /// <summary>
    /// Runs frames until the harbour has settled after a login, as a player waits for it: the main view
    /// up, the scene loading view gone, every request sent answered and the camera's move over (taps
    /// are not taken while it moves).
    /// </summary>
    public static bool Settled()
    {
        return Until(() => Shown("UIManager/UIGameMainView(Clone)") && !Shown("UIManager/UISceneLoadingView(Clone)") && Answered()
            && Host.Find("UIManager/UICamera").GetComponent<UICamera>().enabled);
    }

    /// <summary>Whether no request waits for its reply.</summary>
    public static bool Answered()
    {
        return PririVia.RPCMgr.Sington().ServerSock.mTimeoutData.Count == 0;
    }

    /// <summary>Taps the object once it is shown.</summary>
    public static void Click(string path)
    {
        Xunit.Assert.True(Until(() => Shown(path)), path);
        Host.Execute("click " + path);
    }

    /// <summary>Types the line into the debug console, opened by its Debug button, and submits it.</summary>
    public static void Console(string line)
    {
        if (!Shown("UIManager/UIDebugCommand")) Click("UIManager/UIDebugEntrance/Button");
        Xunit.Assert.True(Until(() => Shown("UIManager/UIDebugCommand/Input")));
        Host.Execute("type UIManager/UIDebugCommand/Input \"" + line + "\"");
        Host.Execute("click UIManager/UIDebugCommand/Button_submit");
    }

    /// <summary>Runs frames until the condition holds (at most max frames, 1/30 s each).</summary>
    public static bool Until(Func<bool> done, int max = 900)
    {
        for (int i = 0; i < max && !done(); i++) Host.Frames(1);
        return done();
    }

    private static void Copy(string from, string to)
    {
        Directory.CreateDirectory(to);
        foreach (string f in Directory.GetFiles(from)) File.Copy(f, Path.Combine(to, Path.GetFileName(f)));
        foreach (string d in Directory.GetDirectories(from)) Copy(d, Path.Combine(to, Path.GetFileName(d)));
    }
}

/// <summary>Runs a class's tests in name order: they go through one program, one step after another.</summary>
public class ByName : ITestCaseOrderer
{
    public System.Collections.Generic.IEnumerable<T> OrderTestCases<T>(System.Collections.Generic.IEnumerable<T> cases) where T : ITestCase
    {
        return cases.OrderBy(c => c.TestMethod.Method.Name, StringComparer.Ordinal);
    }
}
