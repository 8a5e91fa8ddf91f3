/*
 * Builds binary message packets in a fixed BUFFER_MAX-byte buffer. BeginWrite puts the message id
 * in header bytes 2 and 3 and moves the cursor m_WritePos past the header. Typed Write calls then
 * append at the cursor. EndWrite fills the length into bytes 0 and 1, appends a 0xff trailer and
 * returns a copy of the used bytes. The buffer and cursor are shared by all these calls, so the
 * calls for one packet must not interleave with another packet's on the same writer. Writes that
 * would overflow the buffer are dropped without error.
 */
using System;
using System.Text;
using UX = UnityEngine.Mathf;
using SLua;

[CustomLuaClass]
public partial class PacketWriter
{
    /// <summary>
    /// Capacity of the buffer in bytes; SetData accepts only arrays of exactly this size.
    /// </summary>
    public const int BUFFER_MAX = 8096;
    /// <summary>
    /// The next byte to write. It starts just past the header, the same position BeginWrite resets
    /// it to.
    /// </summary>
    public int m_WritePos = MessagePacketBase.SIZE_HEADER;
    
    public byte[] GetData()
    {
        // This hands out the live buffer itself, so changes made through the returned array affect
        // later packets.
        return m_WriterBuffer;
    }

    public void SetData(byte[] arrData)
    {
        // An array of any other length is ignored silently. An accepted array is stored by
        // reference, not copied.
        if( arrData.Length != BUFFER_MAX )
            return;

        m_WriterBuffer = arrData;
    }

    public void BeginWrite(short id)
    {
        lock (m_mutex3)
        {
            // The id is stored low byte first regardless of platform: 0x0102 gives byte 2 = 0x02
            // and byte 3 = 0x01.
            m_WriterBuffer[2] = (byte)id;
            m_WriterBuffer[3] = (byte)(id >> 8);

            // Resetting the cursor discards any body left over from an earlier packet.
            m_WritePos = MessagePacketBase.SIZE_HEADER;
        }
    }

    public byte[] EndWrite()
    {
        lock (m_mutex3)
        {
            // 1. 计算包长度
            m_WriterBuffer[0] = (byte)(m_WritePos - MessagePacketBase.SOCKET_CTRL_HEAD_LEN);
            // Together with the line above, this stores the length low byte first, so 300 becomes
            // 0x2C then 0x01, and only 16 bits are kept. The length leaves out the first
            // SOCKET_CTRL_HEAD_LEN bytes and is taken before the trailer is appended, so the
            // trailer byte is not counted.
            m_WriterBuffer[1] = (byte)((m_WritePos - MessagePacketBase.SOCKET_CTRL_HEAD_LEN) >> 8);

            // 2. 写包尾ff
            byte[] Property = { 0xff };
            // WriteUint8 takes m_mutex2 while m_mutex3 is still held. If the buffer is already
            // full, the trailer is skipped.
            WriteUint8(Property[0]);

            // The copy covers header, body and trailer, m_WritePos bytes in all, so the result
            // stays valid after the buffer is reused.
            byte[] newArray = new byte[m_WritePos];

            Buffer.BlockCopy(m_WriterBuffer, 0, newArray, 0, m_WritePos);
            return newArray;
        }
    }

    public void WriteInt8(sbyte value)
    {
        lock (m_mutex2)
        {
            // Each Write method checks the room first. When the value does not fit, it returns
            // without writing or moving the cursor, and callers get no signal besides FreeSize.
            if( m_WritePos + sizeof(sbyte) > BUFFER_MAX )
                return;

            // The cast keeps the two's-complement bits, so -1 is written as 0xFF.
            byte[] Property = { (byte)value };
            Array.Copy(Property, 0, m_WriterBuffer, m_WritePos, Property.Length);

            m_WritePos += sizeof(sbyte);
        }
    }

    public void WriteInt16(short value)
    {
        lock (m_mutex2)
        {
            if( m_WritePos + sizeof(short) > BUFFER_MAX )
                return;

            // BitConverter uses the machine's byte order, unlike the header bytes, which
            // BeginWrite and EndWrite lay out by hand.
            byte[] Property = BitConverter.GetBytes(value);
            Array.Copy(Property, 0, m_WriterBuffer, m_WritePos, Property.Length);

            m_WritePos += Property.Length;
        }
    }
    public void WriteInt32(int value)
    {
        lock (m_mutex2)
        {
            if( m_WritePos + sizeof(int) > BUFFER_MAX )
                return;
            
            byte[] Property = BitConverter.GetBytes(value);
            Array.Copy(Property, 0, m_WriterBuffer, m_WritePos, Property.Length);

            m_WritePos += Property.Length;
        }
    }

    public void WriteInt64(long value)
    {
        lock (m_mutex2)
        {
            if( m_WritePos + sizeof(long) > BUFFER_MAX )
                return;

            byte[] Property = BitConverter.GetBytes(value);
            Array.Copy(Property, 0, m_WriterBuffer, m_WritePos, Property.Length);

            m_WritePos += Property.Length;
        }
    }
    public void WriteUint8(byte value)
    {
        lock (m_mutex2)
        {
            if( m_WritePos + 1 > BUFFER_MAX )
                return;
            
            byte[] Property = { value };
            Array.Copy(Property, 0, m_WriterBuffer, m_WritePos, Property.Length);

            m_WritePos += Property.Length;
        }
    }

    public void WriteUint16(ushort value)
    {
        lock (m_mutex2)
        {
            if( m_WritePos + sizeof(ushort) > BUFFER_MAX )
                return;
            
            byte[] Property = BitConverter.GetBytes(value);
            Array.Copy(Property, 0, m_WriterBuffer, m_WritePos, Property.Length);

            m_WritePos += Property.Length;
        }
    }

    public void WriteUint32(uint value)
    {
        lock (m_mutex2)
        {
            if( m_WritePos + sizeof(uint) > BUFFER_MAX )
                return;
            
            byte[] Property = BitConverter.GetBytes(value);
            Array.Copy(Property, 0, m_WriterBuffer, m_WritePos, Property.Length);

            m_WritePos += Property.Length;
        }
    }
    public void WriteUint64(ulong value)
    {
        lock (m_mutex2)
        {
            if( m_WritePos + sizeof(ulong) > BUFFER_MAX )
                return;

            byte[] Property = BitConverter.GetBytes(value);
            Array.Copy(Property, 0, m_WriterBuffer, m_WritePos, Property.Length);

            m_WritePos += Property.Length;
        }
    }

    public void WriteFloat(float value)
    {
        lock (m_mutex2)
        {
            if( m_WritePos + sizeof(float) > BUFFER_MAX )
                return;
            
            byte[] Property = BitConverter.GetBytes(value);
            Array.Copy(Property, 0, m_WriterBuffer, m_WritePos, Property.Length);

            m_WritePos += Property.Length;
        }
    }

    public void WriteDouble(double value)
    {
        lock (m_mutex2)
        {
            if( m_WritePos + sizeof(double) > BUFFER_MAX )
                return;
            
            byte[] Property = BitConverter.GetBytes(value);
            Array.Copy(Property, 0, m_WriterBuffer, m_WritePos, Property.Length);

            m_WritePos += Property.Length;
        }
    }
    public void WriteString(string value)
    {
        lock (m_mutex2)
        {
            // The check counts the 2-byte prefix plus the full UTF-16 byte count, so a string too
            // long for the remaining room is dropped entirely, not truncated. A null value throws
            // here.
            if( m_WritePos + sizeof(ushort) + Encoding.Unicode.GetByteCount(value) > BUFFER_MAX )
                return;
            
            byte[] sz = Encoding.Unicode.GetBytes(value);

            // The prefix is a byte count, not a character count: "ab" encodes to 4 bytes, so 4 is
            // written followed by those 4 bytes, and the cursor advances by 6. The clamp at
            // Int16.MaxValue cannot shorten a string that passed the check above, because such a
            // string is under BUFFER_MAX bytes.
            UInt16 length = (ushort)System.Math.Min((double)Int16.MaxValue, (double)sz.Length);

            byte[] Property = BitConverter.GetBytes(length);
            Array.Copy(Property, 0, m_WriterBuffer, m_WritePos, Property.Length);
            m_WritePos += Property.Length;

            Array.Copy(sz, 0, m_WriterBuffer, m_WritePos, length);

            m_WritePos += length;
        }
    }

    public uint FreeSize()
    {
        // Example: with m_WritePos at 8090, 6 bytes remain, which is enough for WriteInt32 but not
        // for WriteInt64.
        return (uint)(BUFFER_MAX - m_WritePos);
    }

    #region singleton

    public static PacketWriter GetInstance()
    {
        // Each call returns a new writer object rather than a shared one.
        return new PacketWriter();
    }

    /// <summary>
    /// Length of the packet EndWrite will return: the bytes written so far plus the end marker.
    /// </summary>
    public int GetDataLen()
    {
        return m_WritePos + 1;
    }

    #endregion
}
