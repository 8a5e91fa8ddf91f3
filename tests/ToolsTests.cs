// Tool jobs: timers registered from Lua and ticked by Luncher.Update, a parentless load from Lua, event delivery,
// the formatting and name rules, gunzip.
using System.Collections.Generic;
using SLua;
using UnityEngine;
using Xunit;

public class ToolsTests
{
    /// <summary>Starts the program to the launcher with Lua running.</summary>
    public static void BootLua()
    {
        Host.Boot();
        // Waits up to 300 frames until Lua defines ClockerUpdate.
        Assert.True(Host.RunUntil(() => ScriptState.Instance.GetLuaFunction("ClockerUpdate") != null, 300));
    }

    [Fact]
    public void LuaTimersTickEverySecondCountAndUnregister()
    {
        BootLua();
        // T1 and T3 are registered with 0 and T2 with 2. T3 is removed before any frame runs.
        LuaState.main.doString(@"n = {0, 0, 0}
function T1() n[1] = n[1] + 1 end
function T2() n[2] = n[2] + 1 end
function T3() n[3] = n[3] + 1 end
GTTools.registerClockFun(1, T1, 0) GTTools.registerClockFun(1, T2, 2)
GTTools.registerClockFun(1, T3, 0) GTTools.unregisterClockFun(T3)");
        Host.RunUntil(() => false, 33, 0.375f); // 12.375 s in frames that overshoot each second
        // The expected counts are 12 for T1, one per whole second; 2 for T2, so its argument of 2
        // caps its calls; and 0 for T3.
        Assert.Equal("12 2 0", LuaState.main.doString("return n[1] .. ' ' .. n[2] .. ' ' .. n[3]"));
        LuaState.main.doString("GTTools.unregisterClockFun(T1)"); // the timer list outlives this test's Lua
        PlayerLoop.RunFrame(1f); // past T1's next second: an unregistered timer is not called again
        // Lua numbers come back to C# as long.
        Assert.Equal(12L, LuaState.main.doString("return n[1]"));
    }

    [Fact]
    public void LuaLoadsAnObjectWithoutParent()
    {
        BootLua();
        LuaState.main.doString("GTTools.loadObject('Role/fighter', function(task) loaded = true end, nil, nil)");
        // The assert follows the call at once, so the load's callback must have run before
        // loadObject returned.
        Assert.Equal(true, LuaState.main.doString("return loaded"));
    }

    [Fact]
    public void EventsReachAllOrOnlyTheirTargetUntilRemoved()
    {
        object t1 = new object(), t2 = new object();
        var got = new List<string>();
        EventManager.Handler all = e => got.Add("all " + e.GetFloat(NameID.name) + " " + e.GetInt(NameID.name) + " " + e.GetBoolean(NameID.name));
        EventManager.Handler one = e => got.Add("t1");
        EventManager.RegisterEvent(EventID.CrystalCreate, all);
        EventManager.RegisterEvent(EventID.CrystalCreate, one, t1);
        // The target is t2, so only the handler registered for all targets sees it. The float 3.5
        // reads back as int 3 and as true.
        EventManager.FireEvent(ClientEvent.Create(EventID.CrystalCreate, t2).Set(NameID.name, 3.5f));
        // Aimed at t1, this event reaches both handlers, the all-targets one first. Its cleared
        // values read 0, 0 and False.
        EventManager.FireEvent(ClientEvent.Create(EventID.CrystalCreate, t1)); // the pooled event comes back cleared
        EventManager.UnRegisterEvent(EventID.CrystalCreate, all);
        EventManager.UnRegisterEvent(EventID.CrystalCreate, one);
        // With both handlers removed, nothing is added.
        EventManager.FireEvent(ClientEvent.Create(EventID.CrystalCreate, t1));
        Assert.Equal(new[] { "all 3.5 3 True", "all 0 0 False", "t1" }, got);
        // A handler may remove one that comes after it while the event is dispatched: that one is not called.
        EventManager.Handler drop = e => EventManager.UnRegisterEvent(EventID.CrystalCreate, one);
        EventManager.RegisterEvent(EventID.CrystalCreate, drop);
        EventManager.RegisterEvent(EventID.CrystalCreate, one);
        // Drop runs before one and removes it, so this dispatch adds nothing.
        EventManager.FireEvent(ClientEvent.Create(EventID.CrystalCreate, t1));
        EventManager.UnRegisterEvent(EventID.CrystalCreate, drop);
        EventManager.RegisterEvent(EventID.CrystalCreate, one);
        // One, registered again, adds the single extra "t1".
        EventManager.FireEvent(ClientEvent.Create(EventID.CrystalCreate, t1));
        EventManager.UnRegisterEvent(EventID.CrystalCreate, one);
        Assert.Equal(new[] { "all 3.5 3 True", "all 0 0 False", "t1", "t1" }, got);
    }

    [Fact]
    public void FormatsAsTheBattleTopsShowThem()
    {
        // 3725 s is 1 h 2 min 5 s; the text shows only minutes within the hour and seconds.
        Assert.Equal("02:05", GTTools.TimeToString(3725));
        Assert.Equal("1,234,567", GTTools.ProcessMoneyText("1234567"));
        Assert.Equal("3/10", GTTools.formatString("{0}/{1}", 3, 10));
        // The angle brackets around the components are dropped before parsing.
        Assert.Equal(new Vector3(1, -2.5f, 3), GTTools.stringToVector3("<1, -2.5, 3>"));
    }

    [Theory]
    [InlineData(" 张三 ", GTTools.CheckNameRetCode.Success)]
    [InlineData("张", GTTools.CheckNameRetCode.TooShort)]
    [InlineData("张三李四王五赵", GTTools.CheckNameRetCode.TooLong)]
    [InlineData("abcdef", GTTools.CheckNameRetCode.Success)]
    [InlineData("abcdefghijklmno", GTTools.CheckNameRetCode.TooLong)]
    [InlineData("张三ab", GTTools.CheckNameRetCode.UnLaw)]
    public void NamesFitTheLanguageOrAscii(string name, GTTools.CheckNameRetCode code)
    {
        // The bounds are 2 and 6: one Chinese character is too short, seven are too long, six
        // ASCII letters pass and fifteen are too long. Mixing Chinese and ASCII is refused, and
        // spaces around a name don't make it fail.
        Assert.Equal(code, GTTools.CheckName(GTTools.Language.SimpleChinese, 2, 6, name));
    }

    [Fact]
    public void GunzipGivesBackWhatWasZipped()
    {
        byte[] data = new byte[10000];
        // Seed 1 keeps the 10000 bytes the same on every run.
        new System.Random(1).NextBytes(data);
        Assert.Equal(data, ZipArchive.UnGZipDecompress(new System.IO.MemoryStream(VeldaVel.Util.SystemUtil.GZipCompress(data))));
    }
}
