/*
 * Owns the client's single server socket and drives it once per frame. Each Update drains incoming
 * messages into MsgMgr, lets MsgMgr update, runs the connect and general timeout checks, and sends
 * a heartbeat every 30 seconds while connected. Init must run before ConnectServer, which uses the
 * socket without a null check. A socket timeout or a send on a dropped connection goes through
 * LogOutServer. It clears login state, swaps in a fresh unconnected socket and resets the game.
 */
using System;
using System.Net.Sockets;
using FireGui;
using FireEngine;


namespace PririVia
{
    internal class RPCMgr : EventHandler
    {
        private static RPCMgr mRPCMgr = null;
        public static RPCMgr Sington()
        {
            if (mRPCMgr == null)
            {
                mRPCMgr = new RPCMgr();
            }
            return mRPCMgr;
        }

        private StreamSocket mServerSocket;
        public StreamSocket ServerSock
        {
            get
            {
                return mServerSocket;
            }
        }

        /// <summary>
        /// Seconds of frame time since the last heartbeat; it only advances while the socket is
        /// connected.
        /// </summary>
        private float mHeartBeatCounter = 0;

        public void Init()
        {
            // A repeated Init does nothing while a socket exists, so the timeout hook and the
            // LOGIN_RESPONSE registration happen once per socket.
            if (mServerSocket != null)
            {
                return;
            }
            else
            {
                mServerSocket = new StreamSocket();
                mServerSocket.mOnTimeout += OnTimeout;
                RegisterEvent(EventDef.LOGIN_RESPONSE);
            }
        }

        public void Destroy()
        {
            // CloseServer dereferences the socket, so Destroy expects a prior Init and no earlier
            // close.
            CloseServer();
        }

        public void Update()
        {
            if (mServerSocket == null)
            {
                return;
            }
            // Messages are handed to MsgMgr before its Update runs, so anything received this
            // frame is queued before that same frame's update.
            HandleExcept();
            RecvMsg();
            HandleMsg();
            HandleConnectTimeout();
            HandleTimeout();
            HandleHeartBeat();
        }

        private void OnTimeout(short timeoutOp)
        {
            // The timeout op code is ignored; every timeout leads to a full logout.
            LogOutServer();
        }

        public void LogOutServer()
        {
            Log.LogWarning("LogOutServer()");
            RoleModel.Sington().MFirstReshModel = true;
            RoleModel.Sington().FirstLoadGameState = true;
            if (CFaceBookAccessManager.IsBind())
            {
                CFaceBookAccessManager.getSingle().OnlyLogOut();
            }
            RoleModel.Sington().FaceBookUseID = string.Empty;
            RoleModel.Sington().FaceTokenAccess = string.Empty;
            Game.Sington().OpenNetConnectingView = false;
            GuiMgr.Sington().HideFrame(FrameDefine.UILoading);
            UnityEngine.Debug.Log("Time out, reconnect");
            // Close followed by Init replaces the socket and re-hooks OnTimeout, so Update keeps
            // running and a later ConnectServer has a socket to use.
            CloseServer();
            Init();
            Game.Sington().ResetGame();
            LogicEvent e = new LogicEvent();
            e.Event = EventDef.NET_TIMEOUT;
            EventMgr.Sington().PushEvent(e);
            FireSysConf.serverType = CONNECTTYPE.CONNECTYPE_NONE;
            if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android)
            {
                // On Android the Google Play session is signed out too. The login screen gets a
                // Google login failure only when its OnConnectTimeOut returns true.
                GooglePlayGames.PlayGamesPlatform.Instance.SignOut();   
                UILoginHandler loginHandler = GuiMgr.Sington().GetGuiHandlerByName(FrameDefine.UILogin) as UILoginHandler;
                if(loginHandler != null && loginHandler.OnConnectTimeOut())
                {
                    loginHandler.OnLoginGoogleFailed();
                }
            } 
        }

        public void ConnectServer(string addr, int port, int sandBoxPort, Action connectedDelegate = null)
        {
            // The policy prefetch uses the sandbox port, not the game port, and acts only on the
            // web player and editor platforms checked below.
            PrefetchSocketPolicy(addr, sandBoxPort);
            mServerSocket.Connect(addr, port, connectedDelegate);
            SocketMgr.Sington().AddSock(mServerSocket);
        }

        public void CloseServer()
        {
            // Uses mServerSocket without a null check and leaves it null, so calls that need the
            // socket require Init again.
            SocketMgr.Sington().RemoveSock(mServerSocket);
            mServerSocket.Close();
            mServerSocket.mOnTimeout -= OnTimeout;
            mServerSocket = null;
        }

        public void SendMsg(short opcode, byte[] buf)
        {
            SendMsg(new MsgWrapper(opcode, buf));
        }

        public MsgWrapper mTempMW;
        public void SendMsg(MsgWrapper msg)
        {
            // Remembered before any check, so mTempMW holds the message even when nothing is sent.
            mTempMW = msg;
            if (mServerSocket == null)
            {
                return;
            }
            if (!mServerSocket.Connected)
            {
                UnityEngine.Debug.LogWarning("mServerSocket.Connected is lose!!!!!");
                // A dropped connection triggers the full logout before the send is attempted.
                LogOutServer();
            }
            if (msg == null)
            {
                FireLogger.LogError("msg is null");
                return;
            }
            mServerSocket.Send(msg);
        }

        private void RecvMsg()
        {
            if (mServerSocket == null)
            {
                return;
            }
            // Drains every queued message in one frame; a null from GetMsg ends the loop.
            while (true)
            {
                MsgWrapper msg = mServerSocket.GetMsg();
                if (msg == null)
                {
                    break;
                }
                // Any incoming message with the last sent opcode clears mTempMW, so a non-null
                // value means no matching message has arrived yet.
                if (mTempMW != null && msg.Opcode == mTempMW.Opcode)
                {
                    mTempMW = null;
                }
                MsgMgr.Sington().RecvMsg(msg);
            }
        }

        private void HandleMsg()
        {
            MsgMgr.Sington().Update();
        }

        private void HandleTimeout()
        {
            mServerSocket.UpdateTimeout();
        }

        private void HandleConnectTimeout()
        {
            mServerSocket.UpdateConnectTimeout();
        }

        private void HandleHeartBeat()
        {
            if (mServerSocket.Connected)
            {
                mHeartBeatCounter += UnityEngine.Time.deltaTime;
                // The threshold is 30 seconds. The counter is reset to 0 rather than reduced by
                // 30, so overshoot is dropped, and it keeps its value across disconnects.
                if (mHeartBeatCounter >= 30)
                {
                    mHeartBeatCounter = 0;
                    SendMsgMgr.Sington().SendHeartBeat();
                }
            }
        }

        private void HandleExcept()
        {
        }

        void PrefetchSocketPolicy(string ip, int port)
        {
            if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.WindowsWebPlayer)
            {
                UnityEngine.Security.PrefetchSocketPolicy(ip, port);
            }
            else if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.OSXWebPlayer)
            {
                UnityEngine.Security.PrefetchSocketPolicy(ip, port);
            }
            else if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.WindowsEditor)
            {
                UnityEngine.Security.PrefetchSocketPolicy(ip, port);
            }
            else if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.OSXEditor)
            {
                UnityEngine.Security.PrefetchSocketPolicy(ip, port);
            }
        }
    }
}
