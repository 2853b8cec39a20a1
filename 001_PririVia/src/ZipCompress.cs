using System;
using System.IO;
using System.IO.Compression;

/// <summary>GZip packing of saved client data and of the map data in the templates.</summary>
public class ZipCompress
{
    public static byte[] Compress(byte[] data)
    {
        if (data == null)
        {
            return null;
        }
        using (MemoryStream output = new MemoryStream())
        {
            using (GZipStream zip = new GZipStream(output, CompressionMode.Compress, true))
            {
                zip.Write(data, 0, data.Length);
            }
            return output.ToArray();
        }
    }

    /// <summary>The unpacked bytes, or null when the data is missing or not valid GZip.</summary>
    public static byte[] DeCompress(byte[] data)
    {
        if (data == null || data.Length == 0)
        {
            return null;
        }
        try
        {
            using (MemoryStream input = new MemoryStream(data))
            using (GZipStream zip = new GZipStream(input, CompressionMode.Decompress))
            using (MemoryStream output = new MemoryStream())
            {
                zip.CopyTo(output);
                return output.ToArray();
            }
        }
        catch (InvalidDataException)
        {
            return null;
        }
        catch (EndOfStreamException)
        {
            return null;
        }
    }
}
