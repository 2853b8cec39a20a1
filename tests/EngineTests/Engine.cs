// Starts the program once for the engine tests: copies GameData to a temp folder, points
// UNITY_DATA_ROOT at it, builds the Host and runs frames until the start has loaded the version
// files and the scene table. Everything runs on one thread (the game's main thread: Log queues
// messages from any other thread).
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Threading;
using FireEngine;

static class Engine
{
    public static string Root;
    public static Host Host;
    static readonly BlockingCollection<Action> sWork = new BlockingCollection<Action>();
    static readonly Lazy<bool> sStarted = new Lazy<bool>(() =>
    {
        var t = new Thread(() => { foreach (Action a in sWork.GetConsumingEnumerable()) a(); }) { IsBackground = true };
        t.Start();
        On(() =>
        {
            string dir = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "PririVia.sln"))) dir = Path.GetDirectoryName(dir);
            // The test host ends without cleaning up: earlier runs' copies are removed here.
            foreach (string old in Directory.GetDirectories(Path.GetTempPath(), "enginetests-*"))
                if (Directory.GetLastWriteTimeUtc(old) < DateTime.UtcNow.AddHours(-1)) try { Directory.Delete(old, true); } catch (Exception) { }
            Root = Path.Combine(Path.GetTempPath(), "enginetests-" + Guid.NewGuid().ToString("N"));
            Copy(Path.Combine(dir, "001_PririVia", "GameData"), Root);
            Environment.SetEnvironmentVariable("UNITY_DATA_ROOT", Root);
            Host = new Host(TextWriter.Null) { RealTime = false };
            Until(() => FireVersionFile.Sington().LoadFinish && FireTableMgr.Sington().LoadFinish);
        }, false);
        return true;
    });

    /// <summary>Runs the action on the game's thread once the program has started.</summary>
    public static void On(Action action, bool start = true)
    {
        if (start) _ = sStarted.Value;
        Exception error = null;
        using (var done = new ManualResetEventSlim())
        {
            sWork.Add(() => { try { action(); } catch (Exception e) { error = e; } finally { done.Set(); } });
            done.Wait();
        }
        if (error != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(error).Throw();
    }

    /// <summary>Runs frames until the condition holds (at most 20 s); false if it never did.</summary>
    public static bool Until(Func<bool> condition)
    {
        var clock = System.Diagnostics.Stopwatch.StartNew();
        while (!condition())
        {
            if (clock.Elapsed.TotalSeconds > 20) return false;
            Host.Frames(1);
            Thread.Sleep(1);
        }
        return true;
    }

    static void Copy(string from, string to)
    {
        Directory.CreateDirectory(to);
        foreach (string f in Directory.GetFiles(from)) File.Copy(f, Path.Combine(to, Path.GetFileName(f)));
        foreach (string d in Directory.GetDirectories(from)) Copy(d, Path.Combine(to, Path.GetFileName(d)));
    }
}
