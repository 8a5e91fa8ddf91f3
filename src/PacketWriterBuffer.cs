public partial class PacketWriter
{
    byte[] m_WriterBuffer = new byte[BUFFER_MAX];
    readonly object m_mutex2 = new object();
    readonly object m_mutex3 = new object();
}

// SocketThread.cs names the writer through this namespace; it hands out the one global PacketWriter.
namespace loServer.Message
{
    public static class PacketWriter
    {
        public static global::PacketWriter GetInstance() { return global::PacketWriter.GetInstance(); }
    }
}
