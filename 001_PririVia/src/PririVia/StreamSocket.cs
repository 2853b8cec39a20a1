/*
 * Wraps one non-blocking TCP connection that carries framed messages, with queues and reply
 * timeouts. Callers use Send to queue MsgWrappers. OnSend, called by the socket thread, packs them
 * with a network Header into one buffer and has only one asynchronous send in flight at a time.
 * Received bytes arrive as chunks through asynchronous receive callbacks, and OnRecv joins them in
 * a fixed buffer, cuts out whole header-plus-body packets and queues them for GetMsg. Each sent
 * request except keep-alive starts a countdown that GetMsg clears when the matching reply is
 * dequeued, and UpdateTimeout and UpdateConnectTimeout report expiries through mOnTimeout.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using UnityEngine;
using FireEngine;
namespace PririVia
{
    /// <summary>
    /// One received chunk: the receive buffer and the number of its leading bytes that are valid.
    /// </summary>
    class TempBuffer
    {
        public int Bytes { get; set; }
        public byte[] Buffer { get; set; }
    }

    class StreamSocket
    {
        private Socket mSocket;
        /// <summary>
        /// Reassembly buffer of 0x80000 (524,288) bytes. mRecvSize counts the valid bytes from
        /// offset 0, and an incoming packet larger than this buffer can never fit.
        /// </summary>
        private byte[] mRecvBuffer = new byte[0x80000];
        /// <summary>
        /// Last recorded socket error. It is reset to 0 when GetSockErrorCode reads it, and by
        /// Connect and Clear.
        /// </summary>
        private int mSocketErrorCode = 0;
        private int mRecvSize = 0;
        /// <summary>
        /// Holds one batch of framed outgoing messages. The same buffer is reused for every send.
        /// </summary>
        private byte[] mSendBuffer = new byte[0x80000];
        /// <summary>
        /// Set by OnSend before BeginSend, and cleared in OnSendCompleted or when BeginSend throws.
        /// It is volatile because the completion runs on another thread.
        /// </summary>
        private volatile bool mSendPending = false;
        private Queue<MsgWrapper> mSendQueue = new Queue<MsgWrapper>();
        private Queue<MsgWrapper> mRecvQueue = new Queue<MsgWrapper>();
        /// <summary>
        /// Carries raw chunks from OnReceiveComplete to OnRecv; both sides lock the queue's
        /// SyncRoot.
        /// </summary>
        private Queue<TempBuffer> mRecvdQueue = new Queue<TempBuffer>();
        //超时相关
        public Dictionary<short, float> mTimeoutData = new Dictionary<short, float>();
        /// <summary>
        /// The number of seconds each entry in mTimeoutData starts with. That map is keyed by the
        /// expected reply opcode, filled by Send, and emptied by GetMsg, UpdateTimeout and Clear.
        /// </summary>
        private float mSendTimeoutVal = 13;     // 发包后超时计时数

        /// <summary>
        /// Seconds left to connect: Connect sets it to 10, success or expiry sets it to 5, and a
        /// throw inside Connect sets it to -1.
        /// </summary>
        private float mConnectTimoutCountdown = -1;
        /// <summary>
        /// Called with the watch key of an expired request, or with -1 when the connect countdown
        /// runs out.
        /// </summary>
        public System.Action<short> mOnTimeout;

        public Socket NativeSock
        {
            get { return mSocket; }
        }

        public bool Connected
        {
            get
            {
                return mSocket != null && mSocket.Connected;
            }
        }

        private System.Action mConnectedDelegate;

        /// <summary>
        /// When zero bytes arrive, which means the peer closed the connection, or the socket is
        /// gone, no new receive is started, so reading stops.
        /// </summary>
        private void OnReceiveComplete(System.IAsyncResult ar)
        {
            // Close clears mSocket and ends a pending receive, as a reset by the peer does.
            Socket socket = mSocket;
            int iNumberOfBytesReceived = 0;
            try
            {
                if (socket != null)
                    iNumberOfBytesReceived = socket.EndReceive(ar);
            }
            catch (ObjectDisposedException)
            {
            }
            catch (SocketException)
            {
            }
            // The buffer was passed as the state in StartReceive, so each callback gets back the
            // array that its own receive filled.
            byte[] theBuffer = ar.AsyncState as byte[];

            if (iNumberOfBytesReceived > 0)
            {
                lock (((ICollection)mRecvdQueue).SyncRoot)
                {
                    TempBuffer tb = new TempBuffer();
                    tb.Buffer = theBuffer;
                    tb.Bytes = iNumberOfBytesReceived;
                    mRecvdQueue.Enqueue(tb);
                }

                // The next receive is posted only after this chunk is queued, which keeps the
                // chunks in arrival order.
                StartReceive();
            }
        }
        private void StartReceive()
        {
            if (mSocket.Connected)
            {
                // Each receive gets a fresh 10,240-byte array, because the previous array now
                // belongs to a queued TempBuffer.
                byte[] theBuffer = new byte[10240];
                try
                {
                    mSocket.BeginReceive(theBuffer, 0, theBuffer.Length, 0, new System.AsyncCallback(OnReceiveComplete), theBuffer);
                }
                catch (System.Exception ee)
                {
                    Debug.LogError("error" + ee.ToString());
                }

            }
        }

        private bool mBeginConnectTimeoutCountdown = false;
        private void OnConnectCompleted(System.IAsyncResult ar)
        {
            try
            {
                Debug.Log("Connect to server successfully");
                // EndConnect throws on a failed connect. That skips the delegate and the view
                // change, and the error code is recorded instead.
                mSocket.EndConnect(ar);
                if (mConnectedDelegate != null)
                {
                    mConnectedDelegate();
                }

                mConnectTimoutCountdown = 5;
                mBeginConnectTimeoutCountdown = false;
                Game.Sington().OpenNetConnectingView = false;
            }
            catch (SocketException se)
            {
                mSocketErrorCode = se.ErrorCode;
                Debug.LogError(se.ToString());
            }

            // Reached on both success and failure; StartReceive posts a receive only if the socket
            // is connected.
            StartReceive();
        }

        //判断输入值是否为 IP格式
        public static bool IsIP(string ip)
        {
            // Accepts only dotted IPv4 text with four parts of 0 to 255. Any other text, such as a
            // host name, is resolved through DNS in Connect.
            return System.Text.RegularExpressions.Regex.IsMatch(ip, @"^((2[0-4]\d|25[0-5]|[01]?\d\d?)\.){3}(2[0-4]\d|25[0-5]|[01]?\d\d?)$");
        }

        public void Connect(string ip, int port, System.Action connectedDelegate = null)
        {
            // The connecting view and a 10-second countdown start before the socket exists, so
            // UpdateConnectTimeout can report a connect that never completes.
            Game.Sington().OpenNetConnectingView = true;
            mConnectTimoutCountdown = 10;
            mBeginConnectTimeoutCountdown = true;
            try
            {
                mConnectedDelegate = connectedDelegate;
                mSocketErrorCode = 0;

                // Creates an IPv4 TCP socket with Nagle disabled in non-blocking mode.
                // BeginConnect then completes in OnConnectCompleted.
                mSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                mSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.NoDelay, true);
                mSocket.Blocking = false;

                if (IsIP(ip))
                {
                    IPAddress IP = IPAddress.Parse(ip);
                    IPEndPoint iep = new IPEndPoint(IP, port);

                    mSocket.BeginConnect(iep, new AsyncCallback(OnConnectCompleted), this);
                }
                else
                {
                    IPHostEntry hostEntry = Dns.GetHostEntry(ip);

                    IPAddress IP = hostEntry.AddressList[0];
                    IPEndPoint iep = new IPEndPoint(IP, port);
                    Debug.Log("AWS IP: " + iep.ToString());
                    mSocket.BeginConnect(iep, new AsyncCallback(OnConnectCompleted), this);
                }
            }
            catch (SocketException se)
            {
                // The countdown flag stays true, so with -1 the next UpdateConnectTimeout call
                // fires mOnTimeout(-1) at once.
                mConnectTimoutCountdown = -1;
                mSocketErrorCode = se.ErrorCode;
                Debug.LogError(se.ToString());
            }
        }

        public void Close()
        {
            // State is cleared first, so the queues and buffers are emptied even when there is no
            // socket to close.
            Clear();

            if (mSocket == null)
                return;

            try
            {
                mSocket.Close();
                // With mSocket null, OnRecv and OnSend return early, and a pending receive
                // callback finds no socket.
                mSocket = null;
            }
            catch (SocketException se)
            {
                Debug.LogError(se.ToString());
            }
        }

        public void Clear()
        {
            mSocketErrorCode = 0;
            mTimeoutData.Clear();
            lock (((ICollection)mSendQueue).SyncRoot)
            {
                mSendQueue.Clear();
            }

            lock (((ICollection)mRecvQueue).SyncRoot)
            {
                mRecvQueue.Clear();
            }

            lock (((ICollection)mRecvdQueue).SyncRoot)
            {
                mRecvdQueue.Clear();
            }

            lock (mRecvBuffer.SyncRoot)
            {
                // Resetting mRecvSize drops any partial packet, so the next data is parsed from a
                // fresh header.
                mRecvSize = 0;
                Array.Clear(mRecvBuffer, 0, mRecvBuffer.Length);
            }

            lock (mSendBuffer.SyncRoot)
            {
                Array.Clear(mSendBuffer, 0, mSendBuffer.Length);
            }
        }


        /// <summary>
        /// Counts down by Time.deltaTime, so it needs one call per frame. Example: 10 seconds at 60
        /// frames per second run out after about 600 calls.
        /// </summary>
        public void UpdateConnectTimeout()
        {
            if (mBeginConnectTimeoutCountdown)
            {
                if (mConnectTimoutCountdown > 0)
                {
                    mConnectTimoutCountdown -= Time.deltaTime;
                }
                else
                {
                    // On expiry, the countdown is stopped and reset to 5, the callback gets -1,
                    // and the connecting view is hidden.
                    mConnectTimoutCountdown = 5;
                    mBeginConnectTimeoutCountdown = false;
                    if (mOnTimeout != null)
                    {
                        mOnTimeout(-1);
                    }
                    Game.Sington().OpenNetConnectingView = false;
                }
            }
        }


        public void UpdateTimeout()
        {
            if (mTimeoutData.Count == 0)
                return;

            // Remaining times go into a new dictionary that is swapped in after the loop, because
            // the dictionary being enumerated cannot be changed.
            Dictionary<short, float> newData = new Dictionary<short, float>();
            foreach (short msgCode in mTimeoutData.Keys)
            {
                float leftTime = mTimeoutData[msgCode];
                leftTime -= Time.deltaTime;

                newData.Add(msgCode, leftTime);

                // If a callback is set, the first expired entry is reported alone and all watches
                // are dropped. Without a callback, expired entries stay in the map with negative
                // times.
                if (newData[msgCode] < 0)
                {
                    if (mOnTimeout != null)
                    {
                        mOnTimeout(msgCode);
                        mTimeoutData.Clear();
                        return;
                    }
                }
            }
            mTimeoutData = newData;
        }

        private void AddMsgToTimeoutWatch(short code)
        {
            short tempCode = 0;
            if (code == (short)pxprotocol.COMMAND.CMD_C2G_KEEP_ALIVE)
            {
                return;
            }
            else if (code == (short)pxprotocol.COMMAND.CMD_C2A_REGISTER ||
                        code == (short)pxprotocol.COMMAND.CMD_C2A_LOGIN)
            {
                // The watch key is the expected reply opcode. Example: a request with opcode 5 is
                // watched under 5 + 0x2000 = 8197, or under 5 + 0x4000 = 16389 for register and
                // login. Only a received message with that opcode clears it.
                tempCode = (short)(code + 0x4000);        //增加协议包处理超时
            }
            else
            {
                tempCode = (short)(code + 0x2000);        //增加协议包处理超时
            }

            // Sending the same request again restarts its countdown at mSendTimeoutVal instead of
            // adding a second entry.
            if (mTimeoutData.ContainsKey(tempCode))
            {
                mTimeoutData.Remove(tempCode);
            }

            mTimeoutData.Add(tempCode, mSendTimeoutVal);
        }

        public void Send(MsgWrapper msg)
        {
            if ( AUIDebugCommand.showProtocol )
            {
                Log.Add( "Send protocol " + (pxprotocol.COMMAND)msg.Opcode + " to server" );
            }
            lock (((ICollection)mSendQueue).SyncRoot)
            {
                AddMsgToTimeoutWatch(msg.Opcode);
                mSendQueue.Enqueue(msg);
            }
        }

        public MsgWrapper GetMsg()
        {
            lock (((ICollection)mRecvQueue).SyncRoot)
            {
                if ( mRecvQueue.Count > 0 )
                {
                    MsgWrapper m = mRecvQueue.Peek();
                    // Dequeuing a reply clears the watch whose key equals its opcode; replies with
                    // other opcodes leave the watches running.
                    if ( mTimeoutData.ContainsKey( m.Opcode ) )
                    {
                        mTimeoutData.Remove( m.Opcode );
                    }
                    return mRecvQueue.Dequeue();
                }
            }

            return null;
        }

        public int GetSockErrorCode()
        {
            // Read-and-reset: each recorded error is returned once, and later calls return 0.
            int tmpCode = mSocketErrorCode;
            mSocketErrorCode = 0;
            return tmpCode;
        }

        // Receive all messages from the server
        public virtual void OnRecv()
        {
            if (mSocket == null)
                return;

            if (!mSocket.Connected)
            {
                return;
            }

            // Transfer socket data into recv buffer
            lock (((ICollection)mRecvdQueue).SyncRoot)
            {
                while (mRecvdQueue.Count > 0)
                {
                    TempBuffer recvBuffer = mRecvdQueue.Peek();
                    if (recvBuffer == null)
                        break;

                    // A chunk that does not fit in the free space stays queued until a later pass,
                    // after parsed packets have freed room.
                    if (recvBuffer.Bytes > (mRecvBuffer.Length - mRecvSize))
                        break;

                    recvBuffer = mRecvdQueue.Dequeue();
                    Array.Copy(recvBuffer.Buffer, 0, mRecvBuffer, mRecvSize, recvBuffer.Bytes);
                    mRecvSize += recvBuffer.Bytes;
                }
            }
            while (true)
            {
                // Test if message header is intact
                if (mRecvSize < Header.HEADER_LENGTH)
                {
                    break;
                }

                // Peek header
                byte[] headerData = new byte[Header.HEADER_LENGTH];
                Array.Copy(mRecvBuffer, 0, headerData, 0, Header.HEADER_LENGTH);

                // Deserialize header
                Header header = new Header();
                header.ConvertFromNetwork(headerData);
                // A wrong magic number stops parsing for this pass and leaves the bytes in the
                // buffer.
                if (header.magic != Header.MAGIC)
                {
                    FireLogger.LogError("Not magic number, must close the socket");
                    return;
                }

                // Check body length
                int bodyLen = (int)header.pktlen;
                // Example: with header length H and a 100-byte body, pktLen is H + 100, and the
                // packet waits until that many bytes have arrived.
                int pktLen = bodyLen + Header.HEADER_LENGTH;
                // The body must be longer than 0 and the whole packet no larger than the
                // 0x80000-byte buffer; otherwise parsing stops for this pass.
                if (bodyLen <= 0 || pktLen > 0x80000)
                {
                    Debug.LogError("invalid len in recv message length, the length is " + bodyLen);
                    return;
                }

                // Test if message body is intact
                if (mRecvSize < pktLen)
                {
                    break;
                }

                // Copy out message body
                byte[] body = new byte[bodyLen];
                lock (mRecvBuffer.SyncRoot)
                {
                    Array.Copy(mRecvBuffer, Header.HEADER_LENGTH, body, 0, bodyLen);
                }
                // Enqueue new message
                short opcode = (short)header.mid;
                // The header's mid field becomes the message opcode that GetMsg sees.
                MsgWrapper insertMsg = new MsgWrapper(opcode, body);
                lock (((ICollection)mRecvQueue).SyncRoot)
                {
                    mRecvQueue.Enqueue(insertMsg);
                }

                // Move back unused bytes
                lock (mRecvBuffer.SyncRoot)
                {
                    // The remaining bytes move to the front. Example: with 250 bytes buffered and
                    // a 120-byte packet, 130 bytes are copied to offset 0, and the loop reads the
                    // next header there.
                    mRecvSize -= pktLen;
                    if (mRecvSize > 0)
                    {
                        Array.Copy(mRecvBuffer, pktLen, mRecvBuffer, 0, mRecvSize);
                    }
                }
            }
        }

        // Send all messages to the server
        public virtual void OnSend()
        {
            if (mSocket == null)
                return;

            // Returns without touching the queue when disconnected, so queued messages wait for a
            // later call.
            if (!mSocket.Connected || mSendPending)
            {
                return;
            }

            int nSent = 0;
            int nSendSize = 0;
            while (true)
            {
                MsgWrapper msg = null;
                int msgPktLen = 0;
                lock (((ICollection)mSendQueue).SyncRoot)
                {
                    if (mSendQueue.Count <= 0)
                    {
                        break;
                    }

                    // Peeks before dequeuing, so a message that would push the batch past 0x80000
                    // bytes stays at the head for the next call.
                    msg = mSendQueue.Peek();
                    msgPktLen = Header.HEADER_LENGTH + msg.Value.Length;
                    if (nSendSize + msgPktLen > 0x80000)
                    {
                        break;
                    }
                    msg = mSendQueue.Dequeue();
                }

                if (msg == null)
                {
                    break;
                }

                // Add message into send buffer
                lock (mSendBuffer.SyncRoot)
                {
                    // Network header
                    Header networkHeader = new Header((uint)msg.Value.Length, (ushort)msg.Opcode);
                    // The header is built from the body length and the opcode as an unsigned
                    // 16-bit value, then copied in ahead of the body at the batch offset.
                    byte[] b_networkHeader = networkHeader.ConvertToNetwork();
                    Array.Copy(b_networkHeader, 0, mSendBuffer, nSendSize, Header.HEADER_LENGTH);

                    // Add body
                    Array.Copy(msg.Value, 0, mSendBuffer, nSendSize + Header.HEADER_LENGTH, msg.Value.Length);
                }

                // Each framed message takes H plus its body length; nSendSize is both the next
                // write offset and the final send length.
                nSendSize += msgPktLen;
                nSent++;
            }

            if (nSendSize > 0)
            {
                try
                {
                    // One BeginSend covers the whole batch. The next OnSend waits for it to finish
                    // before it refills the same buffer.
                    mSendPending = true;
                    mSocket.BeginSend(mSendBuffer, 0, nSendSize, SocketFlags.None, new System.AsyncCallback(this.OnSendCompleted), nSendSize);
                }
                catch (System.Net.Sockets.SocketException ex)
                {
                    // A failed BeginSend clears the pending flag and disconnects, and the batch
                    // already taken from the queue is not sent.
                    mSendPending = false;
                    mSocket.Disconnect(false);
                    Debug.LogError("SocketError:" + ex.ToString());
                }
            }
        }

        private void OnSendCompleted(System.IAsyncResult ar)
        {
            SocketError sockErr;
            // The flag is cleared before EndSend, so the next OnSend can start a batch once this
            // callback runs.
            mSendPending = false;
            mSocket.EndSend(ar, out sockErr);
            // Any send error disconnects the socket. Connected then turns false, and SocketMgr
            // stops servicing it.
            if (sockErr != SocketError.Success)
            {
                FireLogger.LogError("OnSendCompleted Error:" + sockErr);
                mSocket.Disconnect(false);
            }
        }

        // The server has a error
        public virtual void OnError()
        {
            if (mSocket == null)
            {
                return;
            }

            FireLogger.LogError("socket error");
        }

        // The connection has a exception
        public virtual void OnException(SocketException se)
        {
            if (se == null)
            {
                return;
            }

            // The error code is kept for GetSockErrorCode before logging.
            mSocketErrorCode = se.ErrorCode;
            Debug.LogError(se.ToString());
            FireLogger.LogException(se);
            FireLogger.LogError("socket error code: " + se.ErrorCode);
        }
    }
}
