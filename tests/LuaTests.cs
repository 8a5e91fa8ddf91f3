// The Lua bridge: the boot registers every binder and runs the data folder's Lua demo; the bridge's rules through real binders.
using System.Collections.Generic;
using SLua;
using UnityEngine;
using Xunit;

public class LuaTests
{
    /// <summary>
    /// Shared by every test in the class; each entry is the LogType and the message joined by a
    /// space, e.g. "Log FireEvent\t3" or "Error demo:8: ...".
    /// </summary>
    static readonly List<string> Log = new List<string>();
    static void Add(string m, string s, LogType t) => Log.Add(t + " " + m);
    /// <summary>
    /// The static constructor hooks the log once per type, not once per test instance, so a message
    /// is never added twice; the handler is never removed.
    /// </summary>
    static LuaTests() => Application.logMessageReceived += Add;

    // The program's path: the updater's end enables Luncher, which extracts the scripts, loads the tables and loads scene "0".
    static void Boot()
    {
        // Cleared first so the wait below matches only the FireEvent 3 logged by this boot, not
        // one left over from an earlier boot.
        Log.Clear();
        Host.Boot();
        Assert.True(Host.RunUntil(() => Log.Exists(m => m.StartsWith("Log FireEvent\t3")), 300));
    }

    static object Lua(string code)
    {
        // Boots only when Lua has no "main" function yet, so later tests in the run reuse the
        // state that is already running.
        if (ScriptState.Instance.GetLuaFunction("main") == null) Boot();
        // A chunk with several return values comes back as an object array, as the pcall test
        // casts it; a single value comes back as a plain object.
        return LuaState.main.doString(code);
    }

    [Fact]
    public void BootRegistersEveryBinderAndRunsTheDemo()
    {
        Boot();
        // Binder registration must log nothing containing "Lua bind".
        Assert.DoesNotContain(Log, m => m.Contains("Lua bind"));
        Assert.Contains("Log TypeQuality 2:\tGreen\t00ff00\trows:\t2", Log);
        Assert.Contains("Log GTTools.formatString:\ta-b", Log);
        Assert.Contains("Log Luncher.instance.levelName:\t0", Log);
        Assert.Contains(Log, m => m.StartsWith("Error demo:8: expect String at arg 1, got table"));
        // Every type binder left a type table (UILabel.Overflow is an enum table; TableManager_2_* are the generic parents).
        long n = (long)LuaState.main.doString(@"local n, seen = 0, {}
            local function walk(t, d)
              if seen[t] or d > 5 then return end
              seen[t] = true
              local mt = getmetatable(t)
              if mt and mt.__typename and not mt.__typename:find('^TableManager_2_') then n = n + 1 end
              for _, v in pairs(t) do if type(v) == 'table' then walk(v, d + 1) end end
            end
            walk(_G, 0) return n");
        // The walk counts tables whose metatable carries a __typename, guarding against cycles and
        // stopping below depth 5; that count must equal the bind list's length less one.
        Assert.Equal(SLua.BindCustom.GetBindList().Length - 1, n);
    }

    [Theory]
    [InlineData("GTTools.DeleteSpaceChar({})", "expect String at arg 1, got table")]
    [InlineData("TypeQualityMgr.It:GetItem(1.5)", "number has no integer representation")]
    [InlineData("TypeQualityMgr.It.GetItem(2)", "arg 1 expect self, but get number")]
    [InlineData("return TypeQualityMgr.It.nosuch", "Can not find nosuch in TypeQualityMgr")]
    [InlineData("Luncher.instance = nil", "Can not set instance in Luncher")]
    [InlineData("UISlider()", "Can not new UISlider: no constructor")]
    [InlineData("GTTools.formatString()", "No matched override function")]
    [InlineData("System.Collections.Generic.List_1_int():RemoveAt(3)", "Index was out of range")]
    public void BadCallsRaiseLuaErrors(string code, string error)
    {
        // pcall keeps the error inside Lua, so doString returns the status in r[0] (false) and the
        // message in r[1] instead of throwing into C#.
        var r = (object[])Lua("return pcall(function() " + code + " end)");
        Assert.False((bool)r[0]);
        // Contains, not Equal, because Lua may prefix the message with a chunk position such as
        // "[string \"chunk\"]:1:".
        Assert.Contains(error, (string)r[1]);
    }

    [Theory]
    [InlineData("GTTools.formatString('{0}-{1}', {'a', 'b'})", "a-b")]
    [InlineData("GTTools.formatString('{0}', 'x')", "x")]
    [InlineData("System.String.Join(',', {'a', 'b'})", "a,b")]
    [InlineData("System.String.Join(59, {'a', 'b'})", "a;b")]
    [InlineData("(function() local l = System.Collections.Generic.List_1_int() l:Add(5) l:Add(7) return l.Count .. l:IndexOf(7) .. l:IndexOf(7, 0, 1) end)()", "21-1")]
    public void OverloadsAreChosenByCountAndType(string expr, string expected)
    {
        // tostring makes every result a Lua string. In the list case, Count is 2, IndexOf(7) is 1
        // and IndexOf(7, 0, 1) searches only index 0 and gives -1, so the concatenation is "21-1".
        Assert.Equal(expected, Lua("return tostring(" + expr + ")"));
    }

    [Fact]
    public void EnumsAndDelegatesCrossTheBridge()
    {
        // A trivial chunk makes Lua() boot if needed before LuaState.main is used directly below.
        Lua("return 0");
        var go = new GameObject("lbl");
        var label = go.AddComponent<UILabel>();
        var listener = UIEventListener.Get(go);
        // Globals lbl and lis let the later chunks reach these same C# objects.
        LuaState.main["lbl"] = label;
        LuaState.main["lis"] = listener;
        // The enum crosses back into Lua as a number (3 for ResizeHeight), and the next assert
        // shows that the C# field changed too.
        Assert.Equal(3L, Lua("lbl.overflowMethod = UILabel.Overflow.ResizeHeight return lbl.overflowMethod"));
        Assert.Equal(UILabel.Overflow.ResizeHeight, label.overflowMethod);
        Lua("lis.onClick = function(g) clicked = g end");
        // Calling the C# delegate runs the Lua function, which stores its argument in the global
        // clicked; Assert.Same proves that the same GameObject arrived.
        listener.onClick(go);
        Assert.Same(go, LuaState.main["clicked"]);
        // Assigning nil from Lua must leave the C# delegate null.
        Lua("lis.onClick = nil");
        Assert.Null(listener.onClick);
    }

    [Fact]
    public void AnUncaughtLuaErrorIsLoggedAndTheStateGoesOn()
    {
        Lua("function boom() error('boom') end");
        // Cleared after boom is defined, so only the log produced by the failing call is checked.
        Log.Clear();
        // CallLua returns null when the Lua function raises, and the error is logged rather than
        // thrown.
        Assert.Null(ScriptState.Instance.CallLua("boom"));
        Assert.Contains(Log, m => m.StartsWith("Error [string \"chunk\"]:1: boom"));
        // The state still evaluates chunks after the error.
        Assert.Equal(2L, Lua("return 1 + 1"));
    }
}
