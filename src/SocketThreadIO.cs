using System;
using System.Net.Sockets;
using System.Text;

/// <summary>
/// The socket's reading and JSON-sending half. Frames both ways are those PacketWriter builds
/// (see MessagePacketBase): u16 length, i16 id, body, 0xff.
/// </summary>
public partial class SocketThread
{
    /// <summary>
    /// Receive thread: splits the byte stream into frames and queues (id, body) for Dispatch. Ends
    /// and closes when the server closes the connection or the socket fails.
    /// </summary>
    void Receive(object state)
    {
        byte[] acc = new byte[BUFFER_SIZE];
        int count = 0;
        try
        {
            int n;
            while ((n = m_socket.Receive(mBuffer)) > 0)
            {
                if (count + n > acc.Length)
                    Array.Resize(ref acc, Math.Max(acc.Length * 2, count + n));
                Buffer.BlockCopy(mBuffer, 0, acc, count, n);
                count += n;
                int pos = 0;
                while (count - pos >= MessagePacketBase.SIZE_HEADER)
                {
                    // length field + counted bytes + end byte
                    int size = MessagePacketBase.SOCKET_CTRL_HEAD_LEN + BitConverter.ToUInt16(acc, pos) + 1;
                    if (count - pos < size)
                        break;
                    byte[] body = new byte[size - MessagePacketBase.SIZE_HEADER - 1];
                    Buffer.BlockCopy(acc, pos + MessagePacketBase.SIZE_HEADER, body, 0, body.Length);
                    lock (mPackDataList)
                    {
                        mPackDataList.AddLast(new PackData(BitConverter.ToInt16(acc, pos + 2), body));
                    }
                    pos += size;
                }
                count -= pos;
                Buffer.BlockCopy(acc, pos, acc, 0, count);
            }
        }
        catch (Exception e)
        {
            GTDebug.Log("socket receive: " + e.Message);
        }
        Close();
    }

    /// <summary>Queues one frame whose body is the UTF-8 text of json.</summary>
    public void Send(short id, string json)
    {
        PacketWriter writer = PacketWriter.GetInstance();
        writer.BeginWrite(id);
        foreach (byte b in Encoding.UTF8.GetBytes(json))
            writer.WriteUint8(b);
        byte[] bytes = writer.EndWrite();
        SendByPackWriter(bytes, bytes.Length);
    }
}
