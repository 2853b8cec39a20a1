/*
 * Base class of the message senders. It turns a pxprotocol.Client into bytes and passes them to
 * RPCMgr together with the opcode the subclass put in mOpcode. Unless NetTest.IsAuthServer is set,
 * the 8-byte NetTest.UID is appended after the serialized body.
 */
using System;
using System.IO;
using UnityEngine;
using FireEngine;
namespace PririVia
{
    public class MsgHelper
    {
        /// <summary>
        /// Shared between a subclass method and SendMsg: the subclass sets it first, and SendMsg
        /// reads it when it builds the wrapper.
        /// </summary>
        protected short mOpcode = -1;
        private ProjectxSerializer mSer = new ProjectxSerializer();

        public MsgHelper() { }

        protected void SendMsg(pxprotocol.Client client)
        {
            if (client == null)
            {
                return;
            }
            MemoryStream ms = new MemoryStream();
            mSer.Serialize(ms, client);
            int protoBufLen = (int)ms.Length;
            int iLen = 0;
            
            if (NetTest.IsAuthServer)
            {
                iLen = protoBufLen;
            }
            else
            {
                // Example: a 20-byte serialized body gives a 28-byte buffer, with the uid in bytes
                // 20 to 27.
                iLen = protoBufLen + 8;
            }

            byte[] buf = new byte[iLen];
            ms.Seek(0, SeekOrigin.Begin);
            ms.Read(buf, 0, protoBufLen);
            if (!NetTest.IsAuthServer)
            {
                byte[] uidArray = ConvertUidToByteArray(NetTest.UID);
                Array.Copy(uidArray, 0, buf, protoBufLen, uidArray.Length);
            }
            MsgWrapper insertMsg = new MsgWrapper(mOpcode, buf);
            RPCMgr.Sington().SendMsg(insertMsg);

            // Every request except keep-alive turns on the connecting view.
            if (mOpcode != (short)pxprotocol.COMMAND.CMD_C2G_KEEP_ALIVE)
            {
                Game.Sington().OpenNetConnectingView = true;
            }
        }

        public void SendMsg( pxprotocol.COMMAND id )
        {
            mOpcode = (short)id;
            pxprotocol.Client client = new pxprotocol.Client();
            SendMsg(client);
        }
        
        /// <summary>
        /// Writes the uid big-endian: uid 0x0102 becomes 00 00 00 00 00 00 01 02.
        /// </summary>
        private byte[] ConvertUidToByteArray(ulong uid)
        {
            byte[] result = new byte[8];
            result[0] = (byte)(uid >> 56);
            result[1] = (byte)((uid >> 48) & 255);
            result[2] = (byte)((uid >> 40) & 255);
            result[3] = (byte)((uid >> 32) & 255);
            result[4] = (byte)((uid >> 24) & 255);
            result[5] = (byte)((uid >> 16) & 255);
            result[6] = (byte)((uid >> 8) & 255);
            result[7] = (byte)((uid >> 0) & 255);
            return result;
        }
    }
}
