// The host example's console entry: builds the scene, runs frames, and reads commands from stdin
// (one a line, see Host.Execute) until stdin ends or "quit". "--fast" runs frames without waiting
// for real time.
using System;
using System.Collections.Concurrent;
using System.Threading;
using UnityEngine;

public static class Program
{
    public static int Main(string[] args)
    {
        Host host = new Host(Console.Out);
        host.RealTime = Array.IndexOf(args, "--fast") < 0;

        BlockingCollection<string> lines = new BlockingCollection<string>();
        Thread reader = new Thread(() =>
        {
            string line;
            while ((line = Console.ReadLine()) != null) lines.Add(line);
            lines.CompleteAdding();
        });
        reader.IsBackground = true;
        reader.Start();

        while (!PlayerLoop.QuitRequested)
        {
            string line;
            if (lines.TryTake(out line))
            {
                if (!host.Execute(line)) break;
            }
            else if (lines.IsCompleted) break;
            else host.Frames(1);
        }
        PlayerLoop.Shutdown();
        return 0;
    }
}
