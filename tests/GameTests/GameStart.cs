// Starts the program once for the whole test assembly: a fresh copy of 001_PririVia/GameData as
// the Unity data root, then the host runs frames until the login view is up.
using System;
using System.IO;
using UnityEngine;

static class GameStart
{
    private static readonly Lazy<Host> sHost = new Lazy<Host>(Start);

    public static Host Host { get { return sHost.Value; } }
    public static string DataRoot { get; private set; }

    private static Host Start()
    {
        string dir = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(dir, "PririVia.sln"))) dir = Path.GetDirectoryName(dir);
        DataRoot = Path.Combine(Path.GetTempPath(), "GameTests_" + Guid.NewGuid().ToString("N"));
        Copy(Path.Combine(dir, "001_PririVia", "GameData"), DataRoot);
        Environment.SetEnvironmentVariable("UNITY_DATA_ROOT", DataRoot);

        Host host = new Host(TextWriter.Null);
        host.RealTime = false;
        for (int i = 0; i < 3000 && !Shown("UIManager/UILoginView(Clone)", host); i++) host.Frames(1);
        return host;
    }

    public static bool Shown(string path, Host host = null)
    {
        GameObject go = (host ?? Host).Find(path);
        return go != null && go.activeInHierarchy;
    }

    /// <summary>Runs frames until the condition holds (at most max frames, sleep ms apart while
    /// waiting on another thread).</summary>
    public static bool Until(Func<bool> done, int max = 600, int sleep = 0)
    {
        for (int i = 0; i < max; i++)
        {
            if (done()) return true;
            Host.Frames(1);
            if (sleep > 0) System.Threading.Thread.Sleep(sleep);
        }
        return done();
    }

    private static void Copy(string from, string to)
    {
        Directory.CreateDirectory(to);
        foreach (string f in Directory.GetFiles(from)) File.Copy(f, Path.Combine(to, Path.GetFileName(f)));
        foreach (string d in Directory.GetDirectories(from)) Copy(d, Path.Combine(to, Path.GetFileName(d)));
    }
}
