/// <summary>
/// Socket frame: u16 length, i16 message id, little-endian body, end byte 0xff. The length counts
/// the id and the body, not itself nor the end byte.
/// </summary>
public class MessagePacketBase
{
    /// <summary>Bytes before the body: the length and the message id.</summary>
    public const int SIZE_HEADER = 4;
    /// <summary>Leading bytes the length does not count: the length field itself.</summary>
    public const int SOCKET_CTRL_HEAD_LEN = 2;
}
