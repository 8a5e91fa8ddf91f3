/*
 * Decompresses GZip data from a stream into a byte array with SharpZipLib. ZipArchive inherits the
 * plugin helpers of InterfaceBridge.
 */
using System;
using ICSharpCode.SharpZipLib.GZip;
using System.IO;

public class ZipArchive : InterfaceBridge
{
    public static Byte[] UnGZipDecompress(System.IO.Stream bytesToDecompress)
    {
        byte[] writeData = new byte[4096];
        Stream s2 = new GZipInputStream(bytesToDecompress);
        MemoryStream outStream = new MemoryStream();

        // Reads in 4096-byte chunks until Read returns 0, appending only the bytes actually read,
        // so the output length matches the decompressed data.
        while (true)
        {
            int size = s2.Read(writeData, 0, writeData.Length);
            if (size > 0)
            {
                outStream.Write(writeData, 0, size);
            }
            else
            {
                break;
            }
        }
        s2.Close();

        byte[] outArr = outStream.ToArray();
        outStream.Close();

        return outArr;
    }

    public static byte[] MakeMD5(byte[] source)
    {
        return source;
    }
}
