// Console entry of the game server stand-in (GameServer + TemplateHttpServer).
//   GameServer [--config <config.bytes>] [--templates <folder>] [--client <folder>]
// The game port defaults to 8000 and the HTTP port to 8080 (the client's own FireSysConf defaults);
// --config reads SERVER_PORT and the port of RES_UPDATE_SERVER from the game's config.bytes.
// --templates is the folder whose files are served as templates/*, --client the one served as
// client/<platform>/* (the resources a phone downloads).
// Runs until Ctrl+C or SIGTERM, logging each request.
using System;
using System.IO;
using System.Threading;

namespace StandInServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 8000;
            int httpPort = 8080;
            string templates = null, client = null;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                string value = args[i + 1];
                switch (args[i])
                {
                    case "--config": ReadConfig(value, ref port, ref httpPort); break;
                    case "--templates": templates = value; break;
                    case "--client": client = value; break;
                    default: Console.Error.WriteLine("unknown option " + args[i]); return 2;
                }
            }

            GameServer.Log = TextWriter.Synchronized(Console.Out);
            GameServer server = new GameServer();
            server.Start(port, httpPort, templates, client);
            Console.WriteLine("GameServer: game 127.0.0.1:" + server.Port + ", templates http://127.0.0.1:" + server.HttpPort +
                "/templates/ from " + (templates != null ? Path.GetFullPath(templates) : "(no folder)"));

            ManualResetEventSlim done = new ManualResetEventSlim();
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; done.Set(); };
            AppDomain.CurrentDomain.ProcessExit += (s, e) => done.Set();
            done.Wait();
            server.Stop();
            return 0;
        }

        // Same line format as the client's FireVersionFile.ParseConfig: KEY=VALUE, '#' comments.
        private static void ReadConfig(string path, ref int port, ref int httpPort)
        {
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Trim();
                string[] kv = line.Split('=');
                if (line.StartsWith("#") || kv.Length != 2) continue;
                string key = kv[0].Trim().ToUpperInvariant();
                if (key == "SERVER_PORT") port = int.Parse(kv[1].Trim());
                else if (key == "RES_UPDATE_SERVER") httpPort = new Uri(kv[1].Trim()).Port;
            }
        }
    }
}
