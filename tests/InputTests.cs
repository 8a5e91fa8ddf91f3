// The device's input: the start's --input events (taps, touches, keys, app pause/resume) reach the game's
// handlers; the Localization and RandomName texts in data/.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SLua;
using UnityEngine;
using Xunit;
using Level = behaviac.Level;

public class InputTests : IDisposable
{
    /// <summary>
    /// Each entry is the log type, a space, then the message, as the asserts below expect.
    /// </summary>
    readonly List<string> log = new List<string>();
    public InputTests() { Application.logMessageReceived += Log; }
    /// <summary>
    /// Resets the statics the battle tests change, so later tests start with manual play and speed
    /// 1.
    /// </summary>
    public void Dispose() { Application.logMessageReceived -= Log; Role.autobattle = false; Normal_UIBattle_top.speed = 1; }
    void Log(string message, string stack, LogType type) { log.Add(type + " " + message); }

    // Feeds lines "<frames from now> <event...>" as the start's --input file and runs past the last one.
    internal static void Play(params string[] lines)
    {
        string file = Path.Combine(Host.NewFolder(), "input.txt");
        // Each line's leading frame offset becomes an absolute frame by adding Time.frameCount: at
        // frame 100, "3 move 460 300" is written as "103 move 460 300". Running three frames past
        // the largest offset lets the last event be handled.
        File.WriteAllLines(file, lines.Select(l => (Time.frameCount + int.Parse(l.Split(' ')[0])) + l.Substring(l.IndexOf(' '))));
        Player.LoadInput(file);
        Host.RunUntil(() => false, lines.Max(l => int.Parse(l.Split(' ')[0])) + 3);
    }

    static void BootToLua()
    {
        Host.Boot();
        // Waits for Lua's main function and the button that the boot's Lua makes.
        Assert.True(Host.RunUntil(() => ScriptState.Instance.GetLuaFunction("main") != null && GameObject.Find("button(Clone)") != null, 300));
    }

    // The defense level with one hero, as BattleTests starts it; returns when the HUD and the stick are up.
    static Role StartBattle()
    {
        Host.Clear();
        Host.Boot("defense", 1001);
        Assert.True(Host.RunUntil(() => Role.GetMain() != null && GameObject.Find("UI Root/UIStick(Clone)") != null
            && GameObject.Find("UI Root/normal_battle_top(Clone)") != null, 300));
        // Two more frames let the new UI run its Start.
        Host.RunUntil(() => false, 2);
        return Role.GetMain();
    }

    [Fact]
    public void TapOnALuaButtonRunsItsLuaHandlerAndTheBootFindsItsTexts()
    {
        BootToLua();
        Play("1 tap button(Clone)");
        Assert.Contains("Log button clicked:\tbutton(Clone) (UnityEngine.GameObject)", log);
        Assert.DoesNotContain(log, m => m.Contains("can't load res:text/Localization"));
        Assert.Equal("自动", Localization.Get("auto_string"));
    }

    [Fact]
    public void KeyKClosesTheGuidePanel()
    {
        BootToLua();
        // Replaces the Lua DestroyGuidePanel with one that sets a global, so pressing K shows up
        // in closed.
        LuaState.main.doString("function DestroyGuidePanel() closed = true end");
        Play("1 key K down", "3 key K up");
        Assert.Equal(true, LuaState.main["closed"]);
    }

    [Fact]
    public void BattleHudButtonsChangePauseAndAutoState()
    {
        StartBattle();
        UILabel label = GameObject.Find("UI Root/normal_battle_top(Clone)/offset/buttons/auto/Label").GetComponent<UILabel>();
        Assert.Equal("手动", label.text);
        // The auto button turns Role.autobattle on and switches the label from the manual text to
        // the auto text.
        Play("1 tap UI Root/normal_battle_top(Clone)/offset/buttons/auto");
        Assert.True(Role.autobattle);
        Assert.Equal("自动", label.text);
    }

    // The pause panel stops the level until continue gives back its speed; back ends the battle.
    [Fact]
    public void PauseButtonStopsTheLevelUntilContinueAndBackEndsTheBattle()
    {
        // The speed is 2 only while the battle starts, and it goes back to 1 even if the start
        // fails; continue must later restore a time scale of 2.
        ScriptStaticToSLua.speed = 2;
        try { StartBattle(); } finally { ScriptStaticToSLua.speed = 1; }
        string top = "UI Root/normal_battle_top(Clone)/offset/", panel = "UI Root/battle_pause(Clone)/offset/";
        UILabel clock = GameObject.Find(top + "time/value").GetComponent<UILabel>();
        // Joins the level duration, the clock text and every role's position; the same string 60
        // frames later means nothing moved or counted.
        Func<string> state = () => Level.scene.duration + clock.text + string.Join(",", Enumerable.Range(0, RoleManager.Count).Select(i => RoleManager.GetRoleByIndex(i).transform.position));
        Play("1 tap " + top + "buttons/3", "2 tap " + top + "buttons/pause");
        Assert.True(Level.IsPause());
        Assert.True(BattleLabel.isEnd);
        string paused = state();
        Host.RunUntil(() => false, 60);
        Assert.Equal(paused, state());
        Play("1 tap " + panel + "continue");
        Assert.Equal(2, Time.timeScale);
        Assert.False(BattleLabel.isEnd);
        Assert.Null(GameObject.Find("UI Root/battle_pause(Clone)"));
        Assert.NotEqual(paused, state());
        // Back after pause resets the time scale to 1 and logs a BattleEnd.
        Play("1 tap " + top + "buttons/pause", "3 tap " + panel + "back");
        Assert.Equal(1, Time.timeScale);
        Assert.Contains(log, m => m.StartsWith("Log BattleEnd\t4"));
    }

    [Fact]
    public void TouchDragMovesTheStickAndTheMainRole()
    {
        Role hero = StartBattle();
        var dirs = new List<Vector3>();
        EventManager.Handler h = e => dirs.Add(e.GetVector3(NameID.widget));
        EventManager.RegisterEvent(EventID.JoyStick, h);
        Vector3 from = hero.transform.position;
        // A leftward drag from x 500 to 300; the handler is removed even if Play throws.
        try { Play("1 down 500 300", "3 move 460 300", "5 move 380 300", "7 move 300 300", "20 up 300 300"); }
        finally { EventManager.UnRegisterEvent(EventID.JoyStick, h); }
        // Expects a strongly left direction, a zero direction as the last event on release, the
        // hero more than 0.5 left of its start, and the stick hidden.
        Assert.Contains(dirs, d => d.x < -0.9f);
        Assert.Equal(Vector3.zero, dirs[^1]);
        Assert.True(from.x - hero.transform.position.x > 0.5f);
        Assert.False(GameObject.Find("UI Root/UIStick(Clone)").transform.Find("stick").gameObject.activeSelf);
    }

    [Fact]
    public void RandomNameIsMadeFromTheFile()
    {
        Host.Start();
        string[] rows = File.ReadAllLines(Path.Combine(Host.RepoData, "Resources", "text", "RandomName", "RandomName.txt"));
        string name = GTTools.GetRandomName((int)Data.SEX.SEX_MALE);
        // The two checks may match different rows: one row's first field starts the name, and one
        // row's second field ends it.
        Assert.Contains(rows, r => name.StartsWith(r.Split(',')[0])); // the family name first, as TypeNameMgr.GetName has it
        Assert.Contains(rows, r => name.EndsWith(r.Split(',')[1]));
    }
}
