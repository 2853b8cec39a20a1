// Starts the program once for the battle tests: a copy of GameData as the Unity data root (its
// templates hold stage 2's monsters, sea grid and drops), the host example running Main, the
// templates loaded as the login does, and the client connected to the game server stand-in (an unconnected send logs the player out).
using System;
using System.IO;
using PririVia;

static class Started
{
    private static readonly Lazy<Host> mHost = new Lazy<Host>(Start);
    public static Host Host { get { return mHost.Value; } }
    private static StandInServer.GameServer mServer;

    private static Host Start()
    {
        string dir = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(dir, "PririVia.sln"))) dir = Path.GetDirectoryName(dir);
        string data = Path.Combine(Path.GetTempPath(), "battletests-" + Guid.NewGuid().ToString("N"));
        Copy(Path.Combine(dir, "001_PririVia", "GameData"), data);
        // Where the login's template sync leaves the templates it fetched.
        Copy(Path.Combine(dir, "001_PririVia", "GameData", "templates"), Path.Combine(data, "Bin", "Windows", "Update", "templates"));
        Environment.SetEnvironmentVariable("UNITY_DATA_ROOT", data);

        Host host = new Host(TextWriter.Null) { RealTime = false };
        for (int i = 0; i < 600 && !FireEngine.FireTableMgr.Sington().LoadFinish; i++) host.Frames(1);
        host.Frames(5);
        TemplateInfoModel.Sington().Init();
        SystemInfoModel.Sington().RefreshUniversalInfo();   // as the login does at its end
        GuideMgr.Sington().IsGuiding = false;   // a player past the tutorial

        mServer = new StandInServer.GameServer();
        mServer.Start(0);
        RPCMgr.Sington().ConnectServer("127.0.0.1", mServer.Port, 0);
        for (int i = 0; i < 300 && !RPCMgr.Sington().ServerSock.Connected; i++) { host.Frames(1); System.Threading.Thread.Sleep(5); }
        return host;
    }

    private static void Copy(string from, string to)
    {
        Directory.CreateDirectory(to);
        foreach (string f in Directory.GetFiles(from)) File.Copy(f, Path.Combine(to, Path.GetFileName(f)));
        foreach (string d in Directory.GetDirectories(from)) Copy(d, Path.Combine(to, Path.GetFileName(d)));
    }
}
