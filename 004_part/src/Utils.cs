/*
 * Writes and reads 16- and 32-bit integers, single bytes and UTF-8 strings at offsets in a byte
 * array, plus a Unity log helper. Each Set method copies its value into buf at index and returns
 * the offset just past it, so calls can be chained to fill a buffer in sequence. The _C variants
 * use big-endian network order, while the plain ones keep the machine's own byte order.
 */
using System;
using System.Text;

public static class UTILS
{
    public static int SetShort(byte[] buf, int index, short sValue)
    {
        Array.Copy(BitConverter.GetBytes(sValue), 0, buf, index, 2);
        return index + 2;
    }

    public static int SetShort_C(byte[] buf, int index, short sValue)
    {
        // On a little-endian machine, 0x0102 lands in buf as bytes 01 02 rather than 02 01.
        short sTemp = System.Net.IPAddress.HostToNetworkOrder(sValue);
        Array.Copy(BitConverter.GetBytes(sTemp), 0, buf, index, 2);
        return index + 2;
    }

    public static int SetLong(byte[] buf, int index, int lValue)
    {
        Array.Copy(BitConverter.GetBytes(lValue), 0, buf, index, 4);
        return index + 4;
    }

    public static int SetLong_C(byte[] buf, int index, int lValue)
    {
        int nTemp = System.Net.IPAddress.HostToNetworkOrder(lValue);
        Array.Copy(BitConverter.GetBytes(nTemp), 0, buf, index, 4);
        return index + 4;
    }

    public static int SetByte(byte[] buf, int index, byte bValue)
    {
        buf[index] = bValue;
        return index + 1;
    }

    public static int SetString(byte[] buf, int index, string aStr)
    {
        // No length prefix or terminator is written, and the byte count can exceed aStr.Length for
        // non-ASCII text.
        byte[] aValue = Encoding.UTF8.GetBytes(aStr);
        Array.Copy(aValue, 0, buf, index, aValue.Length);
        return index + aValue.Length;
    }

    public static short GetShort(byte[] buf, int index)
    {
        return BitConverter.ToInt16(buf, index);
    }

    public static int GetLong(byte[] buf, int index)
    {
        return BitConverter.ToInt32(buf, index);
    }

    public static short GetShort_C(byte[] buf, int index)
    {
        short sValue = BitConverter.ToInt16(buf, index);
        short sValueC = System.Net.IPAddress.NetworkToHostOrder(sValue);
        return sValueC;
    }

    public static int GetLong_C(byte[] buf, int index)
    {
        int lValue = BitConverter.ToInt32(buf, index);
        int lValueC = System.Net.IPAddress.NetworkToHostOrder(lValue);
        return lValueC;
    }

    public static void Log(params object[] list)
    {
        if (list.Length == 0) return;
        string tmp = "TestBird: " + list[0];
        // Joins items with " | " after the fixed tag, so Log("a", 1) prints the tag, then "a | 1".
        for (int i = 1; i < list.Length; i++) tmp += " | " + list[i];
        UnityEngine.Debug.Log(tmp);
    }
}
