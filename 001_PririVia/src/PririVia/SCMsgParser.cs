/*
 * Deserializes a raw reply into a Server object after hiding the net connecting view. Unless
 * NetTest.IsAuthServer is set, the last 8 bytes are dropped before decoding, so a 100-byte buffer
 * decodes only its first 92.
 */
using System;
using UnityEngine;
using FireEngine;
using pxprotocol;
using System.IO;

namespace PririVia
{
    public class SCMsgParser
    {
		private static ProjectxSerializer mSer = new ProjectxSerializer();

        public static Server ParseFrom(byte[] data)
        {
            Game.Sington().OpenNetConnectingView = false;
            int start = data.Length;
            if (!NetTest.IsAuthServer)
            {
                start = start - 8;
            }

            byte[] destData = new byte[start];

            System.Array.Copy(data, destData, start);

            MemoryStream ms = new MemoryStream(destData);
			Server server = mSer.Deserialize(ms, null, typeof(Server)) as Server;
            return server;
        }
    }
}
