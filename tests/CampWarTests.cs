// Camp-war battle: the battle server's stand-in plays data/campwar-battle.txt to the client that
// entered the room; main.lua starts the camp-war level on the answer and PacketHandler shows the battle. It rests on
// two mends: the answer's floats reach Lua's JSON (PacketHandler) and a sent position is kept (Level.CreateHero).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using SLua;
using UnityEngine;
using Xunit;
using Level = behaviac.Level;

public class CampWarTests : IDisposable
{
    readonly List<string> log = new List<string>();
    readonly List<string> server = new List<string>();
    readonly List<(Role role, Role[] targets)> casts = new List<(Role, Role[])>();
    readonly Application.LogCallback onLog;
    Process process;

    public CampWarTests()
    {
        onLog = (m, s, t) => { lock (log) log.Add(m); };
        Application.logMessageReceived += onLog;
        // UiTests drops every event handler, PacketHandler's too, which its static constructor sets once a process:
        // they are set again (one already set is not added twice).
        foreach (var (id, name) in new[] { (EventID.SceneLoadEnd, "onLevelLoadEnd"), (EventID.RoleCreate, "onRoleCreate"), (EventID.SceneLoadBegin, "clearTempData") })
            EventManager.RegisterEvent(id, (EventManager.Handler)Delegate.CreateDelegate(typeof(EventManager.Handler), typeof(PacketHandler), name));
        EventManager.RegisterEvent(EventID.SkillBegin, OnSkill);
    }

    void OnSkill(ClientEvent e) { casts.Add((e.target as Role, (e.target as Role).targets)); }

    public void Dispose()
    {
        Application.logMessageReceived -= onLog;
        EventManager.UnRegisterEvent(EventID.SkillBegin, OnSkill);
        SocketThread.CloseAll();
        PacketHandler.battleThread = null;
        process?.Kill();
        Host.Clear();
    }

    bool Logged(string s) { lock (log) return log.Exists(m => m.Contains(s)); }
    bool Served(string s) => Served(m => m.StartsWith(s));
    bool Served(Func<string, bool> match) { lock (server) return server.Any(match); }
    static bool Run(Func<bool> done, int frames = 3000) => Host.RunUntil(() => { Thread.Sleep(1); return done(); }, frames, 0.1f);
    static Role Find(int objectId) =>
        Enumerable.Range(0, RoleManager.Count).Select(RoleManager.GetRoleByIndex).FirstOrDefault(r => Role.IsActiveRole(r) && r.object_id == objectId);
    static object Field(Type t, string name, object o) => t.GetField(name, BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance).GetValue(o);
    static string Text(Component ui, string path) => ui.transform.Find(path).GetComponent<UILabel>().text;

    // Starts the battle server on the script and the program, and enters the room as battlenet.lua does with BATTLE_SERVER.
    void Connect()
    {
        process = Process.Start(new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "GameServer.dll") + " 0 120 "
            + Path.Combine(Host.RepoData, "campwar-battle.txt")) { RedirectStandardOutput = true });
        process.OutputDataReceived += (s, e) => { if (e.Data != null) lock (server) server.Add(e.Data); };
        process.BeginOutputReadLine();
        Assert.True(SpinWait.SpinUntil(() => { lock (server) return server.Count > 0; }, 30000));
        LuaState.main?.doString("package.loaded.battlenet = nil"); // the tests' Lua outlives a boot: main.lua requires it anew
        Host.Boot();
        Assert.True(Run(() => Logged("FireEvent\t3")));
        ScriptState.Instance.CallLua("ConnectBattle", "127.0.0.1", int.Parse(server[0].Split(':')[1]));
    }

    [Fact]
    public void ScriptedBattlePlaysFromTheEnterRoomAnswerToTheRevive()
    {
        Connect();

        // Both camps at their sent places; the other one moves to the sent place; each casts at the sent target.
        Assert.True(Run(() => Find(65537) != null && Find(131073) != null && Level.battle_mode == behaviac.eBattleMode.BATTLE_KNIGHT));
        Role mine = Find(65537), other = Find(131073);
        Assert.Equal((new Vector3(-8, 0, 0), eGameForce.BLUE_FORCE, true), (mine.cachedTransform.localPosition, mine.force, mine.is_in_local_group));
        Assert.Equal((new Vector3(8, 0, 0), eGameForce.RED_FORCE, false), (other.cachedTransform.localPosition, other.force, other.is_in_local_group));
        Assert.True(Run(() => casts.Any(c => c.role == mine) && (other.cachedTransform.localPosition - new Vector3(1, 0, 2)).magnitude < 1.5f)); // it stops within its agent radius
        Assert.Contains(casts, c => c.role == other && c.targets.SequenceEqual(new[] { mine }));
        Assert.True(Logged("FireEvent\t4\t{\"flag\":1") && Logged("FireEvent\t4\t{\"flag\":2")); // the safe area: in, then out

        // Hp with its bar and label; kills, crystal and chat on the top bar.
        Assert.True(Run(() => mine.hp == 260) && Run(() => other.hp == 150));
        LuaState.main["p"] = new GameObject("p").AddComponent<HeroProperty>(); // what 1001's cast took, read from Lua
        Assert.Equal("50.0 50.0", LuaState.main.doString("p:setHeroProperty(1001) return p.attRoleHPTotal .. ' ' .. p.allHeroAttRoleHPTotal"));
        Assert.True(((IDictionary)Field(typeof(BattleHp), "m_HpsDic", null)).Contains(mine));
        Assert.NotEmpty((IEnumerable)Field(typeof(BattleLabel), "mLabelList", BattleLabel.Intance)); // the label of the change just made
        Campwar_Battle_Top top = Campwar_Battle_Top.Intance;
        Assert.True(Run(() => Text(top, "offset/top/chat/Label") == "[d96916]red[-]:hello"));
        Assert.Equal(("2", "30/", "5", "2/3"), (Text(top, "offset/top/kill/Label"), Text(top, "offset/top/honor/Label"), Text(top, "offset/top/rank/Label"), Text(top, "offset/top/crystal/count")));

        // Death, the revive screen and its buttons' requests, then the revive.
        Assert.True(Run(() => UnityEngine.Object.FindObjectOfType<CampWar_Revive>() != null));
        Assert.Null(Find(65537));
        Run(() => false, 2); // the screen's Start sets its buttons
        GameObject.Find("UI Root/campwar_revive(Clone)/offset/revive1/1/btn").SendMessage("OnClick");
        Assert.True(Run(() => Served("recv id=12 len=15 body=00000000070000000000000002 ")));
        Assert.True(Run(() => Find(65537) != null && UnityEngine.Object.FindObjectOfType<CampWar_Revive>() == null, 20000));
        Assert.Equal(new Vector3(-8, 0, 0), Find(65537).cachedTransform.localPosition);
    }

    // The player's own drag, skill tap and chat line reach the game and the server.
    [Fact]
    public void OwnMovesCastsAndChatReachTheServer()
    {
        Connect();
        Assert.True(Run(() => Find(131073) != null && GameObject.Find("UI Root/BattleCampWarSkill(Clone)/bg/LIST/1") != null));
        Role mine = Find(65537);
        Func<string, int> count = s => { lock (log) return log.Count(m => m.Contains(s)); };
        // A drag right takes the hero out of its camp's safe area (x -8, radius 3), a drag left back in; moves go out as id 7.
        int outs = count("FireEvent\t4\t{\"flag\":2"), ins = count("FireEvent\t4\t{\"flag\":1");
        InputTests.Play("1 down 500 300", "3 move 540 300", "5 move 620 300", "7 move 700 300");
        Assert.True(Host.RunUntil(() => mine.cachedTransform.localPosition.x > -4, 100));
        InputTests.Play("1 up 700 300", "5 down 500 300", "7 move 460 300", "9 move 380 300", "11 move 300 300");
        Assert.True(Host.RunUntil(() => mine.cachedTransform.localPosition.x < -6, 100));
        InputTests.Play("1 up 300 300");
        Assert.True(count("FireEvent\t4\t{\"flag\":2") > outs && count("FireEvent\t4\t{\"flag\":1") > ins);
        Func<string, float> x = line => BitConverter.ToSingle(Convert.FromHexString(line.Split("body=")[1].Split(' ')[0]), 20);
        Assert.True(Run(() => Served(m => m.StartsWith("recv id=7 ") && x(m) > -4)));
        // The bar's first skill (11) goes out as id 8 with the hero and its target. The client casts again what the
        // script's 2.6 s MSG_SKILL_STATE says the own hero cast, skill 11 too: that one is awaited, so the next is the tap's.
        Func<int> strikes = () => { lock (server) return server.Count(m => m.StartsWith("recv id=8 ") && m.Contains("01000000010001000B0000000100000001000200")); };
        Assert.True(Run(() => strikes() == 1));
        InputTests.Play("1 tap UI Root/BattleCampWarSkill(Clone)/bg/LIST/0");
        Assert.True(Run(() => strikes() == 2));
        // MSG_NEW_SKILL_NTY's skill 15 takes the last slot.
        Assert.True(Run(() => GameObject.Find("UI Root/BattleCampWarSkill(Clone)/bg/LIST/3").GetComponent<UISkillItem>().keyid == 15));
        // A typed line is sent once and shown; the emptied field sends nothing.
        string chat = "UI Root/campwar_battle_top(Clone)/offset/top/";
        InputTests.Play("1 tap " + chat + "chat", "2 text " + chat + "chatinput/Label hello all", "3 tap " + chat + "chatinput/send", "5 tap " + chat + "chatinput/send");
        Assert.Contains("hello all", Text(Campwar_Battle_Top.Intance, "offset/top/chat/Label"));
        Assert.True(Run(() => Served("recv id=23 len=50 ")));
        Run(() => false, 50);
        lock (server) Assert.Single(server, m => m.StartsWith("recv id=23 "));
    }
}
