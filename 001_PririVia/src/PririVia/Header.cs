/*
 * A fixed 14-byte packet header with magic, flag, packet length, mid and pid, stored in big-endian
 * network byte order. ConvertToNetwork writes the fields in that order at offsets 0, 2, 4, 8 and
 * 10. ConvertFromNetwork reads them back from the same offsets into the fields. Both constructors
 * set magic to MAGIC and flag and pid to 0; they differ only in packet length and mid.
 */
using System;
using System.Net;

namespace PririVia
{
    public class Header
    {
        /// <summary>
        /// The character code of 'P', which is 80 (0x0050); it goes out as bytes 00 50.
        /// </summary>
        public static short MAGIC = (short)'P';

        public short magic = 0;
        public short flag;
        public uint pktlen;
        public ushort mid;
        public int pid;

        /// <summary>
        /// Adds up the field widths: 2 + 2 + 4 + 2 + 4 = 14 bytes.
        /// </summary>
        public static short HEADER_LENGTH = 2 + 2 + 4 + 2 + 4;

        public Header(uint bodyLen, ushort opCode)
        {
            magic = MAGIC;
            pktlen = bodyLen;
            flag = 0;
            mid = opCode;
            pid = 0;
        }

        public Header()
        {
            magic = MAGIC;
            pktlen = 0;
            flag = 0;
            mid = 1;
            pid = 0;
        }

        /// <summary>
        /// The input needs at least 14 bytes, otherwise Array.Copy throws. The magic value is read
        /// but never compared to MAGIC. BitConverter reads in host order and NetworkToHostOrder
        /// reverses it, so bytes 00 00 01 2C at offset 4 give pktlen 300.
        /// </summary>
        public void ConvertFromNetwork(byte[] bytes)
        {
            byte[] byMagic = new byte[2];
            Array.Copy(bytes, 0, byMagic, 0, 2);
            magic = IPAddress.NetworkToHostOrder((short)BitConverter.ToUInt16(byMagic, 0));

            byte[] byFlag = new byte[2];
            Array.Copy(bytes, 2, byFlag, 0, 2);
            flag = IPAddress.NetworkToHostOrder((short)BitConverter.ToUInt16(byFlag, 0));

            byte[] byPktlen = new byte[4];
            Array.Copy(bytes, 4, byPktlen, 0, 4);
            int nTemp = IPAddress.NetworkToHostOrder((int)BitConverter.ToUInt32(byPktlen, 0));
            pktlen = (uint)nTemp;

            byte[] byMid = new byte[2];
            Array.Copy(bytes, 8, byMid, 0, 2);
            mid = (ushort)IPAddress.NetworkToHostOrder((short)BitConverter.ToUInt16(byMid, 0));

            byte[] byPid = new byte[4];
            Array.Copy(bytes, 10, byPid, 0, 4);
            pid = IPAddress.NetworkToHostOrder((int)BitConverter.ToUInt32(byPid, 0));
        }

        /// <summary>
        /// BitConverter.GetBytes emits host order, so each value goes through HostToNetworkOrder
        /// first. On a little-endian host, mid 3 becomes bytes 00 03 at offset 8. The uint-to-int
        /// casts on pktlen keep the bit pattern, so values above int.MaxValue round-trip unchanged.
        /// </summary>
        public byte[] ConvertToNetwork()
        {
            byte[] bytes = new byte[HEADER_LENGTH];
            short netMagic = IPAddress.HostToNetworkOrder(magic);
            Array.Copy(BitConverter.GetBytes(netMagic), 0, bytes, 0, 2);

            short netFlag = IPAddress.HostToNetworkOrder(flag);
            Array.Copy(BitConverter.GetBytes(netFlag), 0, bytes, 2, 2);

            int nTemp = IPAddress.HostToNetworkOrder((int)pktlen);
            Array.Copy(BitConverter.GetBytes((uint)nTemp), 0, bytes, 4, 4);

            short netMid = IPAddress.HostToNetworkOrder((short)mid);
            Array.Copy(BitConverter.GetBytes(netMid), 0, bytes, 8, 2);

            int netPid = IPAddress.HostToNetworkOrder(pid);
            Array.Copy(BitConverter.GetBytes(netPid), 0, bytes, 10, 4);

            return bytes;
        }
    }
}
