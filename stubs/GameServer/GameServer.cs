// Stand-in for the game server's socket side (a game's server is not rebuilt). It listens on
// 127.0.0.1 and speaks the client's framing (001 StreamSocket/Header): a 14-byte big-endian header
// (magic int16 'P', flag int16 0, pktlen uint32 = body length, mid uint16 = opcode, pid int32 0)
// and the body. Each body, a pxprotocol.Client, goes to PlayerStore; its
// pxprotocol.Server reply goes back framed the same way with the reply opcode: request + 0x4000
// for the account register/login, + 0x2000 for every other request (StreamSocket's timeout watch,
// 002 COMMAND's *_ACK numbers). Optionally runs the template HTTP side (TemplateHttpServer) too.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace StandInServer
{
    public class GameServer
    {
        public const int HeaderLength = 14;

        /// <summary>Where each request and reply is logged; silent unless set.</summary>
        public static TextWriter Log = TextWriter.Null;

        private TcpListener mListener;
        private TemplateHttpServer mHttp;
        private readonly List<TcpClient> mClients = new List<TcpClient>();

        public PlayerStore Players { get; } = new PlayerStore();
        public int Port { get; private set; }
        public int HttpPort { get; private set; }

        /// <summary>
        /// Port 0 picks a free port (read it back from Port / HttpPort). A negative httpPort runs
        /// no HTTP side; it serves templateFolder as templates/ and clientFolder as client/<platform>/.
        /// </summary>
        public void Start(int port, int httpPort = -1, string templateFolder = null, string clientFolder = null)
        {
            Players.TemplateFolder = templateFolder;
            mListener = Listen(port, "GameServer", Serve);
            Port = ((IPEndPoint)mListener.LocalEndpoint).Port;
            if (httpPort >= 0)
            {
                mHttp = new TemplateHttpServer(templateFolder, clientFolder);
                mHttp.Start(httpPort);
                HttpPort = mHttp.Port;
            }
        }

        public void Stop()
        {
            if (mListener != null) mListener.Stop();
            if (mHttp != null) mHttp.Stop();
            lock (mClients)
            {
                foreach (TcpClient c in mClients) c.Close();
                mClients.Clear();
            }
        }

        public static ushort ReplyOpcode(ushort request)
        {
            bool account = request == (ushort)pxprotocol.COMMAND.CMD_C2A_REGISTER || request == (ushort)pxprotocol.COMMAND.CMD_C2A_LOGIN;
            return (ushort)(request + (account ? 0x4000 : 0x2000));
        }

        /// <summary>Listens on 127.0.0.1 (port 0: a free one) and serves each connection on a thread of its
        /// own until the listener stops.</summary>
        public static TcpListener Listen(int port, string name, Action<TcpClient> serve)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient c;
                    try
                    {
                        c = listener.AcceptTcpClient();
                    }
                    catch (Exception e) when (e is SocketException || e is ObjectDisposedException || e is InvalidOperationException)
                    {
                        return;
                    }
                    new Thread(() => serve(c)) { IsBackground = true, Name = name + " client" }.Start();
                }
            }) { IsBackground = true, Name = name }.Start();
            return listener;
        }

        // One connection is one session: the account its LOGIN names serves its later requests.
        private void Serve(TcpClient c)
        {
            PlayerStore.Session session = new PlayerStore.Session();
            lock (mClients) mClients.Add(c);
            try
            {
                c.NoDelay = true;
                NetworkStream s = c.GetStream();
                byte[] head = new byte[HeaderLength];
                while (ReadFull(s, head))
                {
                    uint bodyLen = (uint)((head[4] << 24) | (head[5] << 16) | (head[6] << 8) | head[7]);
                    ushort opcode = (ushort)((head[8] << 8) | head[9]);
                    byte[] body = new byte[bodyLen];
                    if (!ReadFull(s, body)) break;

                    byte[] reply = Players.Handle(session, opcode, body);
                    s.Write(Frame(ReplyOpcode(opcode), reply));
                }
            }
            catch (Exception e) when (e is IOException || e is ObjectDisposedException || e is SocketException)
            {
            }
            finally
            {
                lock (mClients) mClients.Remove(c);
                c.Close();
            }
        }

        public static byte[] Frame(ushort opcode, byte[] body)
        {
            byte[] packet = new byte[HeaderLength + body.Length];
            packet[0] = 0; packet[1] = (byte)'P';                       // magic, flag 0
            packet[4] = (byte)(body.Length >> 24); packet[5] = (byte)(body.Length >> 16);
            packet[6] = (byte)(body.Length >> 8); packet[7] = (byte)body.Length;
            packet[8] = (byte)(opcode >> 8); packet[9] = (byte)opcode;  // pid 0
            Array.Copy(body, 0, packet, HeaderLength, body.Length);
            return packet;
        }

        private static bool ReadFull(Stream s, byte[] buf)
        {
            int got = 0;
            while (got < buf.Length)
            {
                int n = s.Read(buf, got, buf.Length - got);
                if (n <= 0) return false;
                got += n;
            }
            return true;
        }
    }
}
