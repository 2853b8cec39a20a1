/*
 * Dispatches server messages to handlers registered per opcode. RecvMsg drops messages whose
 * opcode has no handler and queues the rest. Each Update drains that queue, parses every message
 * into a pxprotocol.Server, logs non-OK results, calls the handler and then notifies AUIManager.
 * Handlers must be registered before their messages arrive, or those messages are lost.
 */
using System;
using System.Collections.Generic;

using FireEngine;
using UnityEngine;
using pxprotocol;

namespace PririVia
{
    class MsgMgr : EventHandler
    {
        public delegate void HandleCallback(pxprotocol.Server msg);

        private static MsgMgr mMsgMgr = null;

        private Queue<MsgWrapper> mMsgQueue;
        private Dictionary<int, HandleCallback> mHandlerMap = new Dictionary<int, HandleCallback>();

        public MsgMgr()
        {
            if (mMsgQueue == null)
            {
                mMsgQueue = new System.Collections.Generic.Queue<MsgWrapper>();
            }
            if (mHandlerMap == null)
            {
                mHandlerMap = new Dictionary<int, HandleCallback>();
            }
        }

        public static MsgMgr Sington()
        {
            if (mMsgMgr == null)
            {
                mMsgMgr = new MsgMgr();
            }
            return mMsgMgr;
        }

        public void Update()
        {
            HandleMsg();
        }

        /// <summary>
        /// Only the first registration for an opcode counts; later ones are logged and ignored.
        /// Null handlers are rejected, so every stored handler is non-null.
        /// </summary>
        public void RegisterMsgHandleCallback(int op, HandleCallback handler)
        {
            if (mHandlerMap.ContainsKey(op))
            {
                FireLogger.LogWarning("duplicate msg handler register: " + op);
                return;
            }
            if (handler == null)
            {
                FireLogger.LogWarning("msg handler is null: " + op);
                return;
            }
            mHandlerMap.Add(op, handler);
        }
        
        /// <summary>
        /// Filtering here means only opcodes that have a handler ever enter the queue.
        /// </summary>
        public void RecvMsg(MsgWrapper msg)
        {
            if (!mHandlerMap.ContainsKey(msg.Opcode))
            {
                FireLogger.LogWarning("unknown msg: " + msg.Opcode);
                return;
            }
            mMsgQueue.Enqueue(msg);
        }

        /// <summary>
        /// The loop runs until the queue is empty. Messages queued by a handler during the loop are
        /// therefore handled in the same Update.
        /// </summary>
        void HandleMsg()
        {
            while (mMsgQueue.Count > 0)
            {
                MsgWrapper msgWrapper = mMsgQueue.Dequeue();
                bool showProtocol = AUIDebugCommand.showProtocol;
                // With the debug flag on, every message is parsed once just for logging and then
                // parsed again below for the handler.
                if (showProtocol)
                {
                    string showContent = "message body is empty";
                    pxprotocol.Server serverMsg = SCMsgParser.ParseFrom(msgWrapper.Value);
                    if (null != serverMsg)
                    {
                        showContent = StringManager.Sington().GetServerError(serverMsg.result);
                    }
                    Log.Add("Receive protocol " + (pxprotocol.COMMAND)msgWrapper.Opcode + " from server: " + showContent, null, true);
			    }

			    if(!mHandlerMap.ContainsKey(msgWrapper.Opcode))
			    {
				    Log.Add("unknown msg: " + (pxprotocol.COMMAND)msgWrapper.Opcode, null, true);
				    break;
			    }

			    HandleCallback handler = mHandlerMap [msgWrapper.Opcode];
			    if (handler != null) 
			    {
                    try
                    {
                        pxprotocol.Server serverMsg = SCMsgParser.ParseFrom(msgWrapper.Value);
                        if (null != serverMsg)
                        {
                            // Non-OK results are logged here only when the debug branch above has
                            // not already logged the message, so no message is logged twice.
                            if (serverMsg.result != (Int32)pxprotocol.Result.RET_OK && !showProtocol)
                            {
                                string showContent = StringManager.Sington().GetServerError(serverMsg.result);
                                Log.Add("Receive protocol " + (pxprotocol.COMMAND)msgWrapper.Opcode + " from server: " + showContent, null, true);
                            }
                            // The handler runs before AUIManager.OnReceive. An exception from
                            // either one is caught below and logged, and the loop moves on to the
                            // next message.
                            Global.SafelyInvoke(handler, serverMsg);
                            AUIManager.Sington().OnReceive((pxprotocol.COMMAND)msgWrapper.Opcode, serverMsg);
                        }
                        else
                        {
                            // When parsing fails, neither the handler nor AUIManager sees the
                            // message.
                            Log.Add("Parse msg " + (pxprotocol.COMMAND)msgWrapper.Opcode + " failed", null, true);
                        }
                    }
                    catch (System.Exception ex)
                    {
                        Debug.LogError(ex.ToString());
                    }
			    } 
            }
        }
    }
}
