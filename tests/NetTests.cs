// Network: the packaged Lua script's battle socket against the stand-in server (a process) or a
// scripted listener: the job, framing both ways, the message encodings, the heartbeat timeout.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using UnityEngine;
using Xunit;

public class NetTests : IDisposable
{
    readonly List<string> log = new List<string>();
    readonly Application.LogCallback onLog;

    public NetTests()
    {
        onLog = (m, s, t) => { lock (log) log.Add(m); };
        Application.logMessageReceived += onLog;
    }

    public void Dispose()
    {
        Application.logMessageReceived -= onLog;
        SocketThread.CloseAll();
        PacketHandler.battleThread = null;
    }

    bool Logged(string s) { lock (log) return log.Exists(m => m.Contains(s)); }

    // Frames take a little real time, so the socket threads keep up with game time.
    static bool Run(Func<bool> done, int frames) => Host.RunUntil(() => { Thread.Sleep(1); return done(); }, frames, 0.1f);

    // The program starts (past the update check, which has no server here); its Lua script is asked to connect.
    void Boot(int port)
    {
        Host.Boot();
        Assert.True(Run(() => Logged("FireEvent\t3"), 3000)); // SCENE_LOADED reached main.lua
        ScriptState.Instance.CallLua("ConnectBattle", "127.0.0.1", port);
    }

    static (TcpListener, int) Listen()
    {
        var l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        return (l, ((IPEndPoint)l.LocalEndpoint).Port);
    }

    static byte[] Frame(short id, byte[] body)
    {
        var f = new byte[body.Length + 5];
        BitConverter.TryWriteBytes(f.AsSpan(0), (ushort)(body.Length + 2));
        BitConverter.TryWriteBytes(f.AsSpan(2), id);
        body.CopyTo(f, 4);
        f[^1] = 0xff;
        return f;
    }

    [Fact]
    public void LuaTalksToTheStandInUntilItStops()
    {
        var lines = new List<string>();
        var server = Process.Start(new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "GameServer.dll") + " 0 120")
            { RedirectStandardOutput = true }); // ends by itself after 120 s
        server.OutputDataReceived += (s, e) => { if (e.Data != null) lock (lines) lines.Add(e.Data); };
        server.BeginOutputReadLine();
        Assert.True(SpinWait.SpinUntil(() => { lock (lines) return lines.Count > 0; }, 30000));
        int port = int.Parse(lines[0].Split(':')[1]);
        Boot(port);

        Assert.True(Run(() => Logged("DisPatchNetPack\t16\t{\"Quality\":1,\"RetCode\":0}")
            && Logged("FireEvent\t1\t{\"ip\":\"127.0.0.1\",\"port\":" + port + "}"), 300));
        Run(() => false, 500); // 50 s: a heartbeat every 3 s, each answered
        lock (lines) Assert.True(lines.Count(s => s.StartsWith("sent id=1 ")) >= 10);
        Assert.False(Logged("ErrorRetCodeNotify\t11"));

        server.Kill(); // the server stops
        Assert.True(Run(() => Logged("ErrorRetCodeNotify\t11"), 400));
        Assert.True(Logged("socket close"));
        server.WaitForExit();
    }

    [Fact]
    public void ConnectFailureRaisesTheErrorEvent()
    {
        var (l, port) = Listen();
        l.Stop();
        Boot(port);
        Assert.True(Run(() => Logged("FireEvent\t2\t{\"ip\":\"127.0.0.1\",\"port\":" + port + "}"), 300));
    }

    [Fact]
    public void JoinedAndSplitFramesReachTheirHandlersInOrder()
    {
        var (l, port) = Listen();
        Boot(port);
        using var c = l.AcceptTcpClient();
        var s = c.GetStream();
        // PLAYER_QUERY_ACK: i32 RetCode 3, i64 PlayerID 7, i32 Quality 2; then JSON for Lua
        byte[] joined = Frame(16, Convert.FromHexString("03000000" + "0700000000000000" + "02000000"))
            .Concat(Frame(100, Encoding.UTF8.GetBytes("{\"a\":1}"))).ToArray();
        string big = "{\"b\":\"" + new string('x', 3000) + "\"}"; // longer than one 2048-byte read
        byte[] split = Frame(101, Encoding.UTF8.GetBytes(big));
        s.Write(joined);
        s.Write(split, 0, 1); // inside the length field
        Thread.Sleep(50);
        s.Write(split, 1, split.Length - 1);

        Assert.True(Run(() => Logged("DisPatchNetPack\t101\t" + big), 300));
        lock (log)
            Assert.Equal(new[] { "DisPatchNetPack\t16\t{\"Quality\":2,\"RetCode\":3}", "DisPatchNetPack\t100\t{\"a\":1}", "DisPatchNetPack\t101\t" + big },
                log.Where(m => m.StartsWith("DisPatchNetPack")));
    }

    [Fact]
    public void RequestsAndHeartbeatAreEncodedAnd30sWithoutAnswerEndTheBattle()
    {
        var (l, port) = Listen();
        Boot(port);
        using var c = l.AcceptTcpClient();
        // ENTER_ROOM_REQ (i64 PlayerID, i32 EnterCode, i32 MsgNo, i32 SvrID), PLAYER_QUERY_REQ (i32 MsgNo, i64 PlayerID)
        Assert.True(Run(() => c.Available >= 42, 300));
        var b = new byte[42];
        c.GetStream().ReadExactly(b);
        string hex = Convert.ToHexString(b);
        int msgNo = BitConverter.ToInt32(b, 16);
        Assert.Equal("16000200" + "0700000000000000" + "00000000" + hex.Substring(32, 8) + "01000000" + "FF", hex.Substring(0, 50));
        Assert.Equal("0E000F00" + Convert.ToHexString(BitConverter.GetBytes(msgNo + 1)) + "0700000000000000" + "FF", hex.Substring(50));

        // The first heartbeat (i32 123) starts the clock; one answer resets it, then the server is silent.
        Assert.True(Run(() => c.Available >= 9, 300));
        c.GetStream().ReadExactly(b, 0, 9);
        Assert.Equal("060001007B000000FF", Convert.ToHexString(b, 0, 9));
        c.GetStream().Write(b, 0, 9);
        Thread.Sleep(300); // the answer is queued; the next frame hands it to its handler
        Assert.False(Run(() => Logged("ErrorRetCodeNotify\t11"), 290));
        Assert.True(Run(() => Logged("ErrorRetCodeNotify\t11"), 30));
    }
}
