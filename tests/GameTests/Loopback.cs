// A game server on a free loopback port for one test: each request (14-byte header, a
// pxprotocol.Client body) is answered by Reply with opcode + 0x2000; Push sends a reply unasked.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using pxprotocol;

sealed class Loopback : IDisposable
{
    private static readonly ProjectxSerializer Ser = new ProjectxSerializer();
    private readonly TcpListener mListener = new TcpListener(IPAddress.Loopback, 0);
    private Stream mStream;

    public Func<ushort, Client, Server> Reply = (op, req) => new Server();
    public int Port { get { return ((IPEndPoint)mListener.LocalEndpoint).Port; } }

    public Loopback()
    {
        mListener.Start();
        new Thread(Serve) { IsBackground = true }.Start();
    }

    private void Serve()
    {
        try
        {
            mStream = mListener.AcceptTcpClient().GetStream();
            byte[] head = new byte[14];
            while (Read(head))
            {
                byte[] body = new byte[(head[4] << 24) | (head[5] << 16) | (head[6] << 8) | head[7]];
                if (!Read(body)) return;
                ushort op = (ushort)((head[8] << 8) | head[9]);
                Server reply = Reply(op, (Client)Ser.Deserialize(new MemoryStream(body), null, typeof(Client)));
                if (reply != null) Push((ushort)(op + 0x2000), reply);
            }
        }
        catch (Exception e) when (e is IOException || e is SocketException || e is ObjectDisposedException) { }
    }

    public void Push(ushort opcode, Server msg)
    {
        MemoryStream ms = new MemoryStream();
        Ser.Serialize(ms, msg);
        byte[] body = ms.ToArray();
        byte[] p = new byte[14 + body.Length];
        p[1] = (byte)'P';
        p[4] = (byte)(body.Length >> 24); p[5] = (byte)(body.Length >> 16); p[6] = (byte)(body.Length >> 8); p[7] = (byte)body.Length;
        p[8] = (byte)(opcode >> 8); p[9] = (byte)opcode;
        Array.Copy(body, 0, p, 14, body.Length);
        lock (this) mStream.Write(p, 0, p.Length);
    }

    private bool Read(byte[] buf)
    {
        for (int got = 0, n; got < buf.Length; got += n)
            if ((n = mStream.Read(buf, got, buf.Length - got)) <= 0) return false;
        return true;
    }

    public void Dispose()
    {
        mListener.Stop();
        if (mStream != null) mStream.Dispose();
    }
}
