using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using UnityEngine;
using Xunit;

// The agent as the program's start runs it (StartUp: the login view is up), with a TCP peer on its
// loopback port. One scene and one agent socket per process, so every agent test lives in this class
// (xunit runs them one by one). The tests' own objects: an orthographic camera (64 px a unit, screen
// 960x640) and Root/Box, a unit box at (2,1,0) that shows at x 576..640, y 224..288 (top-left origin).
public class AgentTests
{
    static readonly int Port;
    static readonly Host H;
    static GameObject Root;

    static AgentTests()
    {
        Port = FreePort();
        H = Start();
    }

    static int FreePort()
    {
        TcpListener l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        int port = ((IPEndPoint)l.LocalEndpoint).Port;
        l.Stop();
        Environment.SetEnvironmentVariable("SOLRARO_PORT", port.ToString());
        return port;
    }

    static Host Start()
    {
        Host h = StartUp.Host;
        h.RealTime = false;
        Camera cam = new GameObject("Cam").AddComponent<Camera>();
        cam.orthographic = true;
        cam.depth = 2; // above the game's UI camera (depth 1)
        cam.transform.position = new Vector3(0f, 0f, -10f);
        Root = new GameObject("Root");
        GameObject box = new GameObject("Box");
        box.AddComponent<BoxCollider>();
        box.transform.parent = Root.transform;
        box.transform.position = new Vector3(2f, 1f, 0f);
        UnityEngine.Object.DontDestroyOnLoad(cam);
        UnityEngine.Object.DontDestroyOnLoad(Root);
        h.Frames(2);
        return h;
    }

    static void Run(Func<bool> until)
    {
        for (int i = 0; !until(); i++)
        {
            Assert.True(i < 500, "timed out");
            H.Frames(1);
            Thread.Sleep(2);
        }
    }

    static short S(byte[] m, int at) { return BinaryPrimitives.ReadInt16BigEndian(m.AsSpan(at)); }
    static string Text(byte[] m, int at) { return Encoding.UTF8.GetString(m, at, m.Length - at); }
    static string Scn { get { return Application.loadedLevelName; } }

    // Runs the steps as on a device whose locale writes a decimal comma.
    static void InCommaLocale(Action steps)
    {
        CultureInfo was = CultureInfo.CurrentCulture;
        CultureInfo.CurrentCulture = new CultureInfo("de-DE");
        try { steps(); }
        finally { CultureInfo.CurrentCulture = was; }
    }

    // A peer on the agent's port, once the last one has gone; the agent greets it with the
    // platform (1) and the scene (17).
    sealed class Peer : IDisposable
    {
        public readonly TcpClient C = new TcpClient { ReceiveTimeout = 5000 };
        public readonly byte[] Platform, Scene;

        public Peer()
        {
            Run(() => !SOLRARO_Socket.GetInstance().isConnected());
            H.Frames(1);
            C.Connect(IPAddress.Loopback, Port);
            Platform = Next();
            Scene = Next();
        }

        // Content from shorts (big-endian), bytes and strings (UTF-8), framed with the 6-byte header.
        public void Send(params object[] parts)
        {
            List<byte> f = new List<byte>(new byte[6]);
            foreach (object o in parts)
            {
                if (o is short) f.AddRange(new[] { (byte)((short)o >> 8), (byte)(short)o });
                else if (o is byte) f.Add((byte)o);
                else f.AddRange(Encoding.UTF8.GetBytes((string)o));
            }
            byte[] b = f.ToArray();
            BinaryPrimitives.WriteInt32BigEndian(b.AsSpan(2), b.Length - 6);
            C.GetStream().Write(b);
        }

        public byte[] Next()
        {
            Run(() => C.Available > 0);
            return Read(BinaryPrimitives.ReadInt32BigEndian(Read(6).AsSpan(2)));
        }

        byte[] Read(int n)
        {
            byte[] b = new byte[n];
            for (int got = 0, r; got < n; got += r)
                if ((r = C.GetStream().Read(b, got, n - got)) == 0) throw new EndOfStreamException();
            return b;
        }

        public void Dispose() { C.Close(); }
    }

    [Fact]
    public void ReportsPlatformThenSceneOnConnect()
    {
        using Peer p = new Peer();
        Assert.Equal(new byte[] { 0, 1, 4 }, p.Platform[..3]);
        Assert.Equal(Application.unityVersion, Text(p.Platform, 3));
        Assert.Equal(new byte[] { 0, 17, 4, 1, 1 }, p.Scene[..5]);
        Assert.Equal("{scn=" + Scn + "}", Text(p.Scene, 5));
    }

    // A touch on the login view's Play button or id field goes to it, not to the view's full-screen
    // background beneath; the second is on a device whose locale writes a decimal comma, and the
    // reply's numbers keep their point.
    [Fact]
    public void ReportsObjectAtXY()
    {
        using Peer p = new Peer();
        Touch(StartUp.Login + "/LoginNode/load_aws_button");
        InCommaLocale(() => Touch(StartUp.Login + "/LoginNode/user_id_input"));

        void Touch(string id)
        {
            Vector2 at;
            Assert.True(H.ScreenPosition(H.Find(id), out at));
            short x = (short)at.x, y = (short)(Screen.height - at.y);
            p.Send((short)18, x, y);
            byte[] m = p.Next();
            Assert.Equal(new short[] { 5, x, y }, new[] { S(m, 0), S(m, 3), S(m, 5) });
            Assert.Equal(4, m[2]);
            Assert.Equal("{scn=" + Scn + ",id=" + id + ",cliX=0.5,cliY=0.5}", Text(m, 7));
        }
    }

    [Fact]
    public void ReportsObjectPosition()
    {
        using Peer p = new Peer();
        p.Send((short)10, (short)7, "{scn=*,id=Root/Box,cliX=0.25,cliY=0}");
        byte[] m = p.Next();
        Assert.Equal(new short[] { 11, 7, 592, 288 }, new[] { S(m, 0), S(m, 2), S(m, 5), S(m, 7) });
        Assert.Equal(new byte[] { 1, 1, 1 }, new[] { m[4], m[9], m[10] });
        // The agent's fractions read the same on a device whose locale writes a decimal comma.
        p.Send((short)10, (short)9, "{scn=*,id=Root/Box,cliX=0.25,cliY=0}");
        InCommaLocale(() => m = p.Next());
        Assert.Equal(new short[] { 11, 9, 592, 288 }, new[] { S(m, 0), S(m, 2), S(m, 5), S(m, 7) });

        // Root has no collider: the reply tells that there is no position.
        p.Send((short)10, (short)8, "{scn=*,id=Root}");
        m = p.Next();
        Assert.Equal(new short[] { 11, 8 }, new[] { S(m, 0), S(m, 2) });
        Assert.Equal(new byte[] { 0, 0, 0 }, new[] { m[4], m[9], m[10] });
    }

    [Fact]
    public void RegisteredEventFiresWhenObjectAppearsAndUnregisters()
    {
        using Peer p = new Peer();
        p.Send((short)21, (short)9, "{scn=" + Scn + ",id=Root/Later}");
        byte[] m = p.Next();
        Assert.Equal(new short[] { 22, 9 }, new[] { S(m, 0), S(m, 2) });
        Assert.Equal("\u0001success", Text(m, 4));
        GameObject later = new GameObject("Later");
        later.transform.parent = Root.transform;
        m = p.Next();
        Assert.Equal(new short[] { 23, 9 }, new[] { S(m, 0), S(m, 2) });
        Assert.Equal("{scn=" + Scn + "}{id=Root/Later}", Text(m, 4));
        UnityEngine.Object.Destroy(later);
        // One for all scenes ("*") fires as well.
        p.Send((short)21, (short)12, "{scn=*,id=Root/Box}");
        Assert.Equal(22, S(p.Next(), 0));
        m = p.Next();
        Assert.Equal(new short[] { 23, 12 }, new[] { S(m, 0), S(m, 2) });
        // An id whose part after '#' is no number names no object, and the agent goes on answering.
        p.Send((short)21, (short)13, "{scn=" + Scn + ",id=Root/Box#x}");
        Assert.Equal(22, S(p.Next(), 0));
        p.Send((short)24, (short)14, "{scn=" + Scn + ",id=Root/Box#x}");
        Assert.Equal(25, S(p.Next(), 0));

        p.Send((short)21, (short)10, "{scn=" + Scn + ",id=Root/Never}");
        Assert.Equal(22, S(p.Next(), 0));
        p.Send((short)24, (short)11, "{scn=" + Scn + ",id=Root/Never}");
        m = p.Next();
        Assert.Equal(new short[] { 25, 11 }, new[] { S(m, 0), S(m, 2) });
        Assert.Equal("\u0001success", Text(m, 4));
    }

    [Fact]
    public void AnswersCustomQueryByIdAndStar()
    {
        using Peer p = new Peer();
        p.Send((short)14, (short)3, (byte)0, "{scn=" + Scn + ",id=Root/Box}");
        byte[] m = p.Next();
        Assert.Equal(new short[] { 15, 3 }, new[] { S(m, 0), S(m, 2) });
        Assert.Equal("\u0001{scn=" + Scn + "}{id=Root/Box}", Text(m, 4));

        p.Send((short)14, (short)4, (byte)0, "*");
        string all = Text(p.Next(), 4);
        Assert.StartsWith("\u0001{scn=" + Scn + "}", all);
        Assert.Contains("{id=Root}", all);
        Assert.Contains("{id=Root/Box}", all);
        Assert.DoesNotContain("{id=ObveRia}", all);
    }

    [Fact]
    public void ReportsFps()
    {
        using Peer p = new Peer();
        p.Send((short)31, (short)5, "");
        byte[] m = p.Next();
        Assert.Equal(new short[] { 31, 5 }, new[] { S(m, 0), S(m, 2) });
        Assert.StartsWith("fps=", Text(m, 4));
        Assert.Equal(1f / Host.FrameTime, float.Parse(Text(m, 8), CultureInfo.InvariantCulture), 0.1f);
    }

    string TestCmd(Peer p, short sub)
    {
        p.Send((short)126, sub, "");
        byte[] m = p.Next();
        Assert.Equal(new short[] { 126, sub }, new[] { S(m, 0), S(m, 2) });
        return Text(m, 4);
    }

    [Fact]
    public void RunsTestCommands()
    {
        using Peer p = new Peer();
        string tree = TestCmd(p, 1);
        Assert.Contains("\r\ndigraph ObjectTree{", tree);
        Assert.Contains("[label=\"Box\\n(", tree);
        Assert.EndsWith("}\r\nActiveObj = " + UnityEngine.Object.FindObjectsOfType(typeof(GameObject)).Length + ",inActiveObj = 0", tree);
        // Collider boxes name objects by their numbers in the name dictionary ("{0,name0,name1,...}").
        string boxes = TestCmd(p, 5);
        List<string> names = new List<string>(TestCmd(p, 10).TrimEnd('}').Split(','));
        Assert.Equal("{0", names[0]);
        Assert.Contains("{" + (names.IndexOf("Root") - 1) + "/" + (names.IndexOf("Box") - 1) + ",576,224,640,288}", boxes);
        Assert.Equal("CurrentFPS = ----- " + (1f / Host.FrameTime) + " -----", TestCmd(p, 4));
        Assert.Equal("", TestCmd(p, 9));

        // HTTP mode: a tap on an object is uploaded through the device's SDK manager.
        Assert.Equal("Use new ID System!", TestCmd(p, 3));
        TextWriter stdout = Console.Out, stderr = Console.Error;
        StringWriter log = new StringWriter();
        Console.SetOut(TextWriter.Synchronized(log));
        Console.SetError(TextWriter.Synchronized(log));
        try { H.Click(StartUp.Login + "/LoginNode/user_id_input"); }
        finally { Console.SetOut(stdout); Console.SetError(stderr); }
        Assert.Contains("Clicked one object - name:user_id_input", log.ToString());
        Assert.DoesNotContain("Exception", log.ToString());
        Assert.Equal("Use old ID system!", TestCmd(p, 3));
    }

    [Fact]
    public void ReportsSceneChange()
    {
        using Peer p = new Peer();
        Application.LoadLevel("Harbour");
        byte[] m = p.Next();
        Assert.Equal(new byte[] { 0, 17, 4, 1, 1 }, m[..5]);
        Assert.Equal("{scn=" + Scn + "}", Text(m, 5));
    }

    [Fact]
    public void DropsPeerWhoseFrameRunsPastTheBuffer()
    {
        using (Peer p = new Peer())
        {
            p.C.GetStream().Write(new byte[] { 0, 0, 0, 0x10, 0, 0 });
            Run(() => !SOLRARO_Socket.GetInstance().isConnected());
            Assert.Equal(0, p.C.GetStream().Read(new byte[1]));
        }
        using Peer q = new Peer();
        q.Send((short)31, (short)1, "");
        Assert.Equal(31, S(q.Next(), 0));
    }

    [Fact]
    public void UtilsPackAndReadBack()
    {
        byte[] b = new byte[16];
        Assert.Equal(2, UTILS.SetShort_C(b, 0, 0x0102));
        Assert.Equal(6, UTILS.SetLong_C(b, 2, 0x03040506));
        Assert.Equal(7, UTILS.SetByte(b, 6, 7));
        Assert.Equal(10, UTILS.SetString(b, 7, "a\u00e9"));
        Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 6, 7, (byte)'a', 0xC3, 0xA9 }, b[..10]);
        Assert.Equal(0x0102, UTILS.GetShort_C(b, 0));
        Assert.Equal(0x03040506, UTILS.GetLong_C(b, 2));
        Assert.Equal(12, UTILS.SetShort(b, 10, 0x0102));
        Assert.Equal(16, UTILS.SetLong(b, 12, 0x03040506));
        Assert.Equal(BitConverter.GetBytes((short)0x0102), b[10..12]);
        Assert.Equal(BitConverter.GetBytes(0x03040506), b[12..16]);
        Assert.Equal(0x0102, UTILS.GetShort(b, 10));
        Assert.Equal(0x03040506, UTILS.GetLong(b, 12));
    }
}
