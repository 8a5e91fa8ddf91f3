// Stand-in for the game's battle server (a host; not rebuilt). Usage: GameServer <port> [seconds]
// Listens on 127.0.0.1 (port 0 = any free port, printed), reads the client's frames (u16 length of
// id+body, i16 id, little-endian body, end byte 0xff), logs each one, answers MSG_HEART_BEAT with a
// heartbeat (body echoed) and MSG_PLAYER_QUERY_REQ with MSG_PLAYER_QUERY_ACK. Runs for the given
// seconds, or without them until stdin ends.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

public static class GameServer
{
    // Wire ids: the values of the client's ScriptState.MessageID.
    const short HEART_BEAT = 1, PLAYER_QUERY_REQ = 15, PLAYER_QUERY_ACK = 16;
    const int QUALITY = 1; // quality reported by the query answer

    public static int Main(string[] args)
    {
        if (args.Length < 1)
        {
            Console.Error.WriteLine("usage: GameServer <port> [seconds]");
            return 2;
        }
        TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
        listener.Start();
        Console.WriteLine("listening 127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
        new Thread(() =>
        {
            try
            {
                while (true)
                {
                    TcpClient c = listener.AcceptTcpClient();
                    new Thread(() => Serve(c)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException) { } // listener stopped
        }) { IsBackground = true }.Start();
        if (args.Length > 1)
            Thread.Sleep(TimeSpan.FromSeconds(double.Parse(args[1], System.Globalization.CultureInfo.InvariantCulture)));
        else
            while (Console.In.ReadLine() != null) { }
        listener.Stop();
        Console.WriteLine("stopped");
        return 0;
    }

    static void Serve(TcpClient c)
    {
        using (c)
        {
            EndPoint peer = c.Client.RemoteEndPoint;
            Console.WriteLine("connected " + peer);
            NetworkStream s = c.GetStream();
            BinaryReader r = new BinaryReader(s);
            try
            {
                while (true)
                {
                    int len = r.ReadUInt16();
                    short id = r.ReadInt16();
                    byte[] body = r.ReadBytes(len - 2);
                    if (body.Length < len - 2)
                        break;
                    byte end = r.ReadByte();
                    Console.WriteLine("recv id=" + id + " len=" + len + " body=" + Convert.ToHexString(body) + " end=" + end.ToString("X2"));
                    if (id == HEART_BEAT)
                        Send(s, HEART_BEAT, body);
                    else if (id == PLAYER_QUERY_REQ && body.Length >= 12)
                    {
                        // request: i32 MsgNo, i64 PlayerID; answer: i32 RetCode, i64 PlayerID, i32 Quality
                        byte[] ack = new byte[16];
                        Array.Copy(body, 4, ack, 4, 8);
                        BitConverter.TryWriteBytes(ack.AsSpan(12), QUALITY);
                        Send(s, PLAYER_QUERY_ACK, ack);
                    }
                }
            }
            catch (IOException) { } // connection ended (EndOfStreamException included)
            Console.WriteLine("closed " + peer);
        }
    }

    static void Send(Stream s, short id, byte[] body)
    {
        byte[] f = new byte[body.Length + 5];
        BitConverter.TryWriteBytes(f.AsSpan(0), (ushort)(body.Length + 2));
        BitConverter.TryWriteBytes(f.AsSpan(2), id);
        body.CopyTo(f, 4);
        f[f.Length - 1] = 0xff;
        s.Write(f, 0, f.Length);
        Console.WriteLine("sent id=" + id + " body=" + Convert.ToHexString(body));
    }
}
