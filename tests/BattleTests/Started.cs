// Starts the program once for the battle tests: a copy of GameData as the Unity data root (plus
// the stage rows below), the host example running Main, the templates loaded as the login does,
// and the client connected to the game server stand-in (an unconnected send logs the player out).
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
        WriteStageRows(Path.Combine(data, "Bin", "Windows", "Update", "templates"));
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

    private const uint Monster = 9001;

    // Stage 1 of the shipped data has no monsters, sea grid or ship models: the battle's rows.
    // Two flagged enemies (faction 4) at the start, open sea, and the question-mark model (art
    // 5332) for the monster and the ships of class 1.
    private static void WriteStageRows(string dir)
    {
        Edit<pxtemplate.MonsterTemplateList>(dir, "monsters.pb", l => l.monster_templates.Add(new pxtemplate.MonsterTemplate
        {
            id = Monster, art = 5332, hp = 100, drop_gold_ratio = 1f,
            score = new pxtemplate.MonsterTemplate.Score { kill_monster = 50 },
            preferred_drop_pickup = new pxtemplate.PreferredDropPickupTemplate { probability = 1, drop_pickups = { new pxtemplate.PreferredDropPickupTemplate.DropPickup { id = 1, type = 1, min_number = 2, max_number = 2 } } },
        }));
        // Gold drops: worth 10 each, at most 5 a battle, shown with the question-mark model.
        Edit<pxtemplate.PickupTemplateList>(dir, "pickups.pb", l => l.pickup_templates.Add(new pxtemplate.PickupTemplate { type = 1, model_3D = 5332 }));
        Edit<pxtemplate.StageTemplateList>(dir, "stages.pb", l => l.stage_templates.Find(t => t.id == 1).gold_drop_times = 5);
        Edit<dataconfig.UNIVERSAL_ARRAY>(dir, "dataconfig_universal.bytes", a =>
        {
            a.items[0].gold_min_base_value = 10;
            a.items[0].gold_max_base_value = 10;
            a.items[0].survive_sec_drop = 30;
        });
        Edit<pxtemplate.StageMonsterGeneratorTemplateList>(dir, "stage/monsters.pb", l =>
        {
            pxtemplate.StageMonsterGeneratorTemplate st = new pxtemplate.StageMonsterGeneratorTemplate { id = 1 };
            for (int i = 0; i < 2; i++)
                st.monster_templates.Add(new pxtemplate.MonsterGeneratorTemplate { id = (uint)i + 1, monster_id = Monster, x = 100 + 50 * i, y = 100, faction = 4, flag = 1, init_dir = 1 });
            l.stage_monster_templates.Add(st);
        });
        byte[] grid = new byte[102 * 102];
        for (int i = 0; i < grid.Length; i++) grid[i] = 60 + 31;   // every layer open
        Edit<pxtemplate.StageThroughFigureTemplateList>(dir, "stage/throughfigure.pb", l =>
            l.stage_throughfigure_templates.Add(new pxtemplate.StageThroughFigureTemplate { id = 1, through_figure = ZipCompress.Compress(grid) }));
        Edit<pxtemplate.StageBlockTemplateList>(dir, "stage/blocks.pb", l =>
        {
            pxtemplate.StageBlockTemplate b = new pxtemplate.StageBlockTemplate { id = 1 };
            b.block_templates.Add(new pxtemplate.BlockTemplate { id = 1, assetid = 5332, x = 300, z = 300 });
            l.stage_block_templates.Add(b);
        });
        // Its sea: a scene of its own (scene table row and bundle, empty like the shipped ones).
        Edit<pxtemplate.StageTemplate_GeneralList>(dir, "stage/generals.pb", l => l.stage_general_templates.Find(g => g.id == 1).level_base_terrain_art = 2001);
        string win = Path.Combine(dir, "..", "..");
        File.AppendAllText(Path.Combine(win, "config", "scene_def.bytes"), "2001\tStage1\tStage1.unity3d\t0\t0\r\n");
        File.WriteAllBytes(Path.Combine(win, "Stage1.unity3d"), new byte[0]);
        Edit<dataconfig.SHIP_PROGRESSION_ARRAY>(dir, "dataconfig_ship_progression.bytes", a =>
        {
            foreach (dataconfig.SHIP_PROGRESSION p in a.items) if (p.explorer_id == 1) p.model = 5332;
        });
    }

    private static void Edit<T>(string dir, string file, Action<T> edit) where T : class, new()
    {
        string path = Path.Combine(dir, file);
        ProjectxSerializer ser = new ProjectxSerializer();
        T list;
        using (FileStream fs = File.OpenRead(path)) list = (T)ser.Deserialize(fs, null, typeof(T)) ?? new T();
        edit(list);
        using (FileStream fs = File.Create(path)) ser.Serialize(fs, list);
    }

    private static void Copy(string from, string to)
    {
        Directory.CreateDirectory(to);
        foreach (string f in Directory.GetFiles(from)) File.Copy(f, Path.Combine(to, Path.GetFileName(f)));
        foreach (string d in Directory.GetDirectories(from)) Copy(d, Path.Combine(to, Path.GetFileName(d)));
    }
}
