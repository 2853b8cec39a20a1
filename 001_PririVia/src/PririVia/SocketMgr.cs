/*
 * Runs one background thread that services every registered StreamSocket. AddSock registers
 * sockets, keyed by their native Socket. On each pass, Run copies the registered set and calls
 * OnRecv and then OnSend on each connected socket, pacing passes to about 30 ms. Init starts the
 * thread, and Destroy stops it, waits for it to end and drops all registrations.
 */
using System.Collections.Generic;
using System.Net.Sockets;
using System.Threading;
using UnityEngine;
using FireEngine;

namespace PririVia
{
    class SocketMgr
    {
        public SocketMgr() { }
        private static SocketMgr mSocketMgr = null;
        public static SocketMgr Sington()
        {
            if (mSocketMgr == null)
            {
                mSocketMgr = new SocketMgr();
            }
            return mSocketMgr;
        }

        /// <summary>
        /// AddSock and RemoveSock write this map under the collection's SyncRoot, and Run takes the
        /// same lock before copying the values.
        /// </summary>
        private Dictionary<Socket, StreamSocket> mSocketMap = new Dictionary<Socket, StreamSocket>();
        private bool mRun;
        private Thread mSocketThread;

        public void Init()
        {
            mRun = true;
            mSocketThread = new Thread(Run);
            mSocketThread.Start();
        }

        public void Destroy()
        {
            mRun = false;
            if (mSocketThread != null)
            {
                // Run sees mRun cleared and ends after its current pass (.NET has no Thread.Abort).
                mSocketThread.Join();
                mSocketThread = null;
            }
            mSocketMap.Clear();
        }

        /// <summary>
        /// Any entry under the same native socket is removed first, so adding a socket again
        /// replaces it instead of making Dictionary.Add throw on a duplicate key.
        /// </summary>
        public void AddSock(StreamSocket socket)
        {
            if (socket == null || socket.NativeSock == null)
            {
                return;
            }
            RemoveSock(socket);
            lock (((System.Collections.ICollection)mSocketMap).SyncRoot)
            {
                mSocketMap.Add(socket.NativeSock, socket);
            }
        }

        public void RemoveSock(StreamSocket socket)
        {
            if (socket == null || socket.NativeSock == null)
            {
                return;
            }
            lock (((System.Collections.ICollection)mSocketMap).SyncRoot)
            {
                if (mSocketMap.ContainsKey(socket.NativeSock))
                {
                    mSocketMap.Remove(socket.NativeSock);
                }
            }
        }

        /// <summary>
        /// True only when at least one socket is registered and every registered socket reports
        /// Connected. An empty map gives false.
        /// </summary>
        public bool NetIsConnecting()
        {
            if (mSocketMap == null || mSocketMap.Values.Count <= 0)
            {
                return false;
            }

            foreach (StreamSocket ss in mSocketMap.Values)
            {
                if (!ss.Connected)
                {
                    return false;
                }
            }

            return true;
        }

        private void Run()
        {
            while (mRun)
            {
                try
                {
                    long tick = System.DateTime.Now.Ticks;
                    // The map is copied under its lock, so AddSock or RemoveSock may run while
                    // the copy is iterated.
                    List<StreamSocket> sockets;
                    lock (((System.Collections.ICollection)mSocketMap).SyncRoot)
                    {
                        sockets = new List<StreamSocket>(mSocketMap.Values);
                    }
                    foreach (StreamSocket socket in sockets)
                    {
                        // OnRecv runs before OnSend, so arrived data is parsed into messages
                        // before the queued requests are flushed in the same pass.
                        if (socket.Connected)
                        {
                            socket.OnRecv();
                            socket.OnSend();
                        }
                    }

                    tick = System.DateTime.Now.Ticks - tick;

                    // 让Socket休眠，避免CPU利用率过高
                    int sleepTime = 30 - (int)FireSysUtil.TickToMilliSec(tick);
                    // Example: a pass that took 12 ms sleeps 18 ms, and a pass of 30 ms or more
                    // does not sleep at all.
                    if (sleepTime > 0)
                    {
                        Thread.Sleep(sleepTime);
                    }
                }
                catch (System.Exception e)
                {
                    // Errors are logged unless they are thread aborts, the manager is stopping, or
                    // Game is gone. Either way, the loop goes on to the next pass.
                    if (!(e is ThreadAbortException))
                    {
                        if (mRun && Game.Sington() != null)
                        {
                            Debug.LogError(e.ToString());
                        }
                    }
                }
            }
        }
    }
}
