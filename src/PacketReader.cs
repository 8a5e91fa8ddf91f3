using System;
using System.Text;
using SLua;

/// <summary>
/// Reads a message body (no header, no end byte) in the encoding PacketWriter writes.
/// </summary>
[CustomLuaClass]
public class PacketReader
{
    static readonly PacketReader sInstance = new PacketReader();
    byte[] m_Data;
    int m_ReadPos;

    /// <summary>One shared reader; BeginRead rewinds it, so read a body before beginning the next.</summary>
    public static PacketReader instance()
    {
        return sInstance;
    }

    public bool BeginRead(byte[] data)
    {
        m_Data = data;
        m_ReadPos = 0;
        return data != null;
    }

    byte[] Take(int n)
    {
        byte[] b = new byte[n];
        Array.Copy(m_Data, m_ReadPos, b, 0, n);
        m_ReadPos += n;
        return b;
    }

    public sbyte ReadInt8() { return (sbyte)Take(1)[0]; }
    public byte ReadUint8() { return Take(1)[0]; }
    public short ReadInt16() { return BitConverter.ToInt16(Take(2), 0); }
    public ushort ReadUint16() { return BitConverter.ToUInt16(Take(2), 0); }
    public int ReadInt32() { return BitConverter.ToInt32(Take(4), 0); }
    public uint ReadUint32() { return BitConverter.ToUInt32(Take(4), 0); }
    public long ReadInt64() { return BitConverter.ToInt64(Take(8), 0); }
    public ulong ReadUint64() { return BitConverter.ToUInt64(Take(8), 0); }
    public float ReadFloat() { return BitConverter.ToSingle(Take(4), 0); }
    public double ReadDouble() { return BitConverter.ToDouble(Take(8), 0); }

    /// <summary>A u16 byte count, then that many UTF-16LE bytes.</summary>
    public string ReadString()
    {
        return Encoding.Unicode.GetString(Take(ReadUint16()));
    }
}
