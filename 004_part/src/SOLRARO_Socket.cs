using System;
using System.IO;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

/// <summary>
/// The command socket between ObveRia and its agent. The game listens on 127.0.0.1 at the port
/// named by the SOLRARO_PORT environment variable (DEFAULT_PORT when unset) and serves one agent
/// at a time; a later agent may connect once the earlier one has gone. Frames both ways are a
/// 6-byte header, whose bytes 2..5 hold the big-endian length of the content after it, then the
/// content, which starts with the command as a big-endian int16. A receive thread queues each
/// whole incoming content; Update takes them one at a time through pullOneMsg.
/// </summary>
public class SOLRARO_Socket
{
    #region Const
    private const String PORT_SETTING = "SOLRARO_PORT";
    private const int DEFAULT_PORT = 6100;
    private const int HEADER_LENGTH = 6;
    // A content must hold at least the command and fit the agent's send buffer.
    private const int MIN_MSG_LENGTH = 2;
    private const int MAX_MSG_LENGTH = 128 * 1024;
    #endregion

    private static SOLRARO_Socket mInstance = null;

    private TcpListener mListener;
    private TcpClient mClient;
    private volatile bool mConnected = false;
    private Queue<byte[]> mRecvQueue = new Queue<byte[]>();

    public static SOLRARO_Socket GetInstance()
    {
        if (mInstance == null)
        {
            mInstance = new SOLRARO_Socket();
            mInstance.Listen();
        }
        return mInstance;
    }

    public bool isConnected()
    {
        return mConnected;
    }

    /// <summary>
    /// Returns the next whole incoming content (header stripped), or null when none is waiting.
    /// </summary>
    public byte[] pullOneMsg()
    {
        lock (mRecvQueue)
        {
            if (mRecvQueue.Count == 0)
                return null;
            return mRecvQueue.Dequeue();
        }
    }

    /// <summary>
    /// Sends the first len bytes of buf, header included, to the agent; dropped when none is connected.
    /// </summary>
    public void SendMessage(byte[] buf, int len)
    {
        TcpClient client = mClient;
        if (!mConnected || client == null)
            return;
        try
        {
            client.GetStream().Write(buf, 0, len);
        }
        catch (Exception e)
        {
            UTILS.Log("Send failed, agent dropped", e.Message);
            Disconnect(client);
        }
    }

    private void Listen()
    {
        int port = DEFAULT_PORT;
        String strPort = Environment.GetEnvironmentVariable(PORT_SETTING);
        if (!String.IsNullOrEmpty(strPort))
            port = Int32.Parse(strPort);
        try
        {
            mListener = new TcpListener(IPAddress.Loopback, port);
            mListener.Start();
        }
        catch (SocketException e)
        {
            UTILS.Log("Cannot listen on 127.0.0.1:" + port, e.Message);
            return;
        }
        Thread recvThread = new Thread(RecvLoop);
        recvThread.IsBackground = true;
        recvThread.Start();
        UTILS.Log("Waiting for the agent on 127.0.0.1:" + port);
    }

    private void RecvLoop()
    {
        byte[] header = new byte[HEADER_LENGTH];
        while (true)
        {
            TcpClient client = mListener.AcceptTcpClient();
            lock (mRecvQueue)
                mRecvQueue.Clear();
            mClient = client;
            mConnected = true;
            UTILS.Log("Agent connected");
            try
            {
                NetworkStream stream = client.GetStream();
                while (ReadAll(stream, header, HEADER_LENGTH))
                {
                    int len = UTILS.GetLong_C(header, 2);
                    if (len < MIN_MSG_LENGTH || len > MAX_MSG_LENGTH)
                    {
                        UTILS.Log("Invalid frame length, agent dropped", len);
                        break;
                    }
                    byte[] msg = new byte[len];
                    if (!ReadAll(stream, msg, len))
                        break;
                    lock (mRecvQueue)
                        mRecvQueue.Enqueue(msg);
                }
            }
            catch (IOException e)
            {
                UTILS.Log("Receive failed", e.Message);
            }
            catch (ObjectDisposedException)
            {
            }
            Disconnect(client);
        }
    }

    private static bool ReadAll(NetworkStream stream, byte[] buf, int len)
    {
        int got = 0;
        while (got < len)
        {
            int n = stream.Read(buf, got, len - got);
            if (n <= 0)
                return false;
            got += n;
        }
        return true;
    }

    private void Disconnect(TcpClient client)
    {
        if (mClient == client)
        {
            mConnected = false;
            mClient = null;
            UTILS.Log("Agent disconnected");
        }
        client.Close();
    }
}
