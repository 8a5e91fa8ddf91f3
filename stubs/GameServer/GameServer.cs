// Stand-in for the game's battle server (a host; not rebuilt). Usage: GameServer <port> [seconds] [script]
// Listens on 127.0.0.1 (port 0 = any free port, printed), reads the client's frames (u16 length of
// id+body, i16 id, little-endian body, end byte 0xff), logs each one, answers MSG_HEART_BEAT with a
// heartbeat (body echoed) and MSG_PLAYER_QUERY_REQ with MSG_PLAYER_QUERY_ACK. Runs for the given
// seconds, or without them until stdin ends.
// A battle script (a file; no battle logic here) is played to each client that sends MSG_ENTER_ROOM_REQ:
// one message a line, "<seconds after the enter-room request> <id> <body fields>", e.g.
//   0.5 MSG_KILL_EVENT_ACK i32:30 i32:2 i32:5
// The id is a ScriptState.MessageID name or its number. The body is a list of typed little-endian fields
// in the order the client's message Read takes them: i8, i16, i32, i64, f32, f64 (a number), str (a u16
// byte count and UTF-16LE text, no spaces), hex (raw bytes); "type*n:value" writes the value n times.
// Empty lines and lines starting with # are skipped.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

public static class GameServer
{
    // Wire ids: the values of the client's ScriptState.MessageID (MSG_HEART_BEAT = 1, then in this order).
    static readonly string[] Names = {
        "MSG_HEART_BEAT", "MSG_ENTER_ROOM_REQ", "MSG_ENTER_ROOM_ACK", "MSG_ENTER_ROOM_NTY", "MSG_LEAVE_ROOM_REQ",
        "MSG_LEAVE_ROOM_NTY", "MSG_MOVE_STATE", "MSG_SKILL_STATE", "MSG_HERO_STATE", "MSG_NEW_SKILL_NTY",
        "MSG_REVIVE_NTY", "MSG_PLAYER_REVIVE_REQ", "MSG_ALL_DIE_NTY", "MSG_KILL_EVENT_ACK", "MSG_PLAYER_QUERY_REQ",
        "MSG_PLAYER_QUERY_ACK", "MSG_PLAYER_CHANGE_REQ", "MSG_PLAYER_CHANGE_ACK", "MSG_START_CARRY_REQ",
        "MSG_START_CARRY_ACK", "MSG_FINISH_CARRY_REQ", "MSG_FINISH_CARRY_ACK", "MSG_CAMPBAT_CHAT_REQ",
        "MSG_KICKOFF_OLD_CONNECTION_PLAYER", "GUILDMSG_ENTER_ROOM_ACK", "GUILDMSG_ENTER_ROOM_NTY",
        "GUILDMSG_LEAVE_ROOM_NTY", "GUILDMSG_MOVE_STATE", "GUILDMSG_SKILL_STATE", "GUILDMSG_ALL_DIE_NTY" };
    const short HEART_BEAT = 1, ENTER_ROOM_REQ = 2, PLAYER_QUERY_REQ = 15, PLAYER_QUERY_ACK = 16;
    const int QUALITY = 1; // quality reported by the query answer
    static List<(double at, short id, byte[] body)> script = new List<(double, short, byte[])>();

    public static int Main(string[] args)
    {
        if (args.Length < 1)
        {
            Console.Error.WriteLine("usage: GameServer <port> [seconds] [script]");
            return 2;
        }
        if (args.Length > 2)
            script = File.ReadAllLines(args[2]).Select(l => l.Trim()).Where(l => l.Length > 0 && l[0] != '#').Select(Parse).ToList();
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

    /// <summary>One script line: time, id (name or number), then the typed body fields.</summary>
    static (double, short, byte[]) Parse(string line)
    {
        string[] f = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
        int named = Array.IndexOf(Names, f[1]);
        var body = new MemoryStream();
        var w = new BinaryWriter(body);
        foreach (string field in f.Skip(2))
        {
            string[] tv = field.Split(':', 2), tn = tv[0].Split('*');
            for (int n = tn.Length > 1 ? int.Parse(tn[1]) : 1; n > 0; n--)
            {
                string v = tv[1];
                switch (tn[0])
                {
                    case "i8": w.Write(sbyte.Parse(v)); break;
                    case "i16": w.Write(short.Parse(v)); break;
                    case "i32": w.Write(int.Parse(v)); break;
                    case "i64": w.Write(long.Parse(v)); break;
                    case "f32": w.Write(float.Parse(v, CultureInfo.InvariantCulture)); break;
                    case "f64": w.Write(double.Parse(v, CultureInfo.InvariantCulture)); break;
                    case "str": w.Write((ushort)Encoding.Unicode.GetByteCount(v)); w.Write(Encoding.Unicode.GetBytes(v)); break;
                    case "hex": w.Write(Convert.FromHexString(v)); break;
                    default: throw new FormatException("unknown field type " + field + " in: " + line);
                }
            }
        }
        return (double.Parse(f[0], CultureInfo.InvariantCulture), named >= 0 ? (short)(named + 1) : short.Parse(f[1]), body.ToArray());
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
                    else if (id == ENTER_ROOM_REQ && script.Count > 0)
                        new Thread(() => Play(s)) { IsBackground = true }.Start();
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

    /// <summary>Sends the script's messages at their times after the enter-room request.</summary>
    static void Play(Stream s)
    {
        DateTime start = DateTime.UtcNow;
        try
        {
            foreach (var (at, id, body) in script)
            {
                TimeSpan wait = start.AddSeconds(at) - DateTime.UtcNow;
                if (wait > TimeSpan.Zero)
                    Thread.Sleep(wait);
                Send(s, id, body);
            }
        }
        catch (Exception e) when (e is IOException || e is ObjectDisposedException) { } // connection ended
    }

    static void Send(Stream s, short id, byte[] body)
    {
        byte[] f = new byte[body.Length + 5];
        BitConverter.TryWriteBytes(f.AsSpan(0), (ushort)(body.Length + 2));
        BitConverter.TryWriteBytes(f.AsSpan(2), id);
        body.CopyTo(f, 4);
        f[f.Length - 1] = 0xff;
        lock (s) // the script's thread and the answers share the stream
            s.Write(f, 0, f.Length);
        Console.WriteLine("sent id=" + id + " body=" + Convert.ToHexString(body));
    }
}
