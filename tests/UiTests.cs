// UI jobs: the Lua-driven lists and helpers (through the Lua binders after the boot), the battle HUD that the Level's tree
// installs, the components views carry, and the layout and recycling rules of the lists.
using System.Collections.Generic;
using System.Linq;
using SLua;
using UnityEngine;
using Xunit;

public class UiTests
{
    // To the main scene with Lua up; the launcher is started as the ended update check starts it.
    static void Boot()
    {
        Host.Boot();
        Assert.True(Host.RunUntil(() => Application.loadedLevelName == "0" && ScriptState.Instance.GetLuaFunction("main") != null, 300));
    }

    static object Lua(string code, params object[] args) => ((LuaFunction)LuaState.main.doString("return function(a, b, c) " + code + " end")).call(args);

    // A clipped panel with a UIScrollViewEx and a grid of 100x50 cells, as a view holds them.
    static UIGridEx Grid(float w, float h)
    {
        var go = new GameObject("list");
        var panel = go.AddComponent<UIPanel>();
        panel.clipping = UIDrawCall.Clipping.SoftClip;
        panel.baseClipRegion = new Vector4(0, 0, w, h);
        go.AddComponent<UIScrollViewEx>();
        var grid = new GameObject("grid").AddComponent<UIGridEx>();
        grid.transform.parent = go.transform;
        grid.cellWidth = 100;
        grid.cellHeight = 50;
        Host.RunUntil(() => !grid.enabled, 3);
        return grid;
    }

    static UIGridEx Grid(UIGridEx.Arrangement a, int perLine, float w, float h)
    {
        Host.Start();
        var grid = Grid(w, h);
        grid.arrangement = a;
        grid.maxPerLine = perLine;
        grid.SetTemplate(new GameObject("cell").transform);
        return grid;
    }

    static string Cells(UIGridEx g) => string.Join(" ", g.transform.Cast<Transform>().Where(t => t.gameObject.activeSelf)
        .Select(t => (g.GetIndex(t), t.localPosition)).OrderBy(c => c.Item1).Select(c => $"{c.Item1}@{c.localPosition.x},{c.localPosition.y}"));

    [Fact]
    public void GridBuildsOnlyVisibleCellsAndRecyclesThemOnScroll()
    {
        Boot();
        var grid = Grid(250, 100);
        Transform cell = new GameObject("cell").transform;
        Lua("a.maxPerLine = 4 a:SetTemplate(b) filled = {} a.FillGrid = function(id, t) filled[#filled + 1] = id end a:SetCellCount(10, 0, 0)",
            grid, cell);
        Assert.Equal("0@0,0 1@100,0 2@200,0 4@0,-50 5@100,-50 6@200,-50", Cells(grid));
        Assert.Equal(new Vector3(400, 150, 0), grid.transform.parent.GetComponent<UIScrollViewEx>().bounds.size);

        grid.transform.parent.GetComponent<UIScrollViewEx>().MoveRelative(new Vector3(-150, 0, 0));   // a drag
        Assert.Equal("1@-50,0 2@50,0 3@150,0 5@-50,-50 6@50,-50 7@150,-50", Cells(grid));
        Assert.Equal(6, grid.transform.childCount);   // column 0's cells were reused for column 3
        Assert.Equal("0,1,2,4,5,6,3,7", Lua("return table.concat(filled, ',')"));
        // The same template set again stays the template, and the cells are built from it again.
        Assert.Equal(true, Lua("return a:SetTemplate(b)", grid, cell));
        Assert.True(cell != null);
        Assert.Equal("1@-50,0 2@50,0 3@150,0 5@-50,-50 6@50,-50 7@150,-50", Cells(grid));
    }

    // A clipped scroll view with a UITableEx of rows 100 high, padded by 10.
    static UITableEx Table()
    {
        var go = new GameObject("scroll");
        var panel = go.AddComponent<UIPanel>();
        panel.clipping = UIDrawCall.Clipping.SoftClip;
        panel.baseClipRegion = new Vector4(0, 0, 400, 500);
        go.AddComponent<UIScrollView>().movement = UIScrollView.Movement.Vertical;
        var table = new GameObject("table").AddComponent<UITableEx>();
        table.transform.parent = go.transform;
        table.item = new GameObject("row");
        table.item.AddComponent<UIWidget>().height = 100;
        table.item.SetActive(false);
        table.offset = 10;
        return table;
    }

    static string Rows(UITableEx t) => string.Join(" ", t.transform.Cast<Transform>().Select(r => 0f - r.localPosition.y).OrderBy(y => y));

    // One row more than the clip shows; scrolling moves the row that left the top to the bottom.
    [Fact]
    public void TableRecyclesRowsAsTheViewScrolls()
    {
        Boot();
        UITableEx table = Table();
        Assert.Equal(5L, Lua("filled = {} a.itemContent = function(i, go) filled[#filled + 1] = i end return a:setDataNumber(20)", table));
        Assert.Equal("0 110 220 330 440 550", Rows(table));
        table.transform.parent.GetComponent<UIScrollView>().MoveRelative(new Vector3(0, 120, 0));
        Frames(1);
        Assert.Equal("110 220 330 440 550 660", Rows(table));
        Assert.Equal("0,1,2,3,4,5,6", Lua("return table.concat(filled, ',')"));
    }

    // A reload starts again from the first row, with no row expanded; a count of one screen drops the spare row, and a longer list gets it back.
    [Fact]
    public void TableRowsFollowAReloadAndANewCount()
    {
        Boot();
        UITableEx table = Table();
        Lua("filled = {} a.itemContent = function(i, go) filled[#filled + 1] = i end a:setDataNumber(20)", table);
        table.transform.parent.GetComponent<UIScrollView>().MoveRelative(new Vector3(0, 120, 0));
        table.setItemSizeChange(2, 40);
        Frames(1);
        table.setDataNumber(20);
        Frames(2);
        Assert.Equal("0 110 220 330 440 550", Rows(table));
        table.RefreshView(5, -1);
        Frames(2);
        Assert.Equal("0 110 220 330 440", Rows(table));
        table.RefreshView(20, -1);
        Frames(2);
        Assert.Equal("0 110 220 330 440 550", Rows(table));
        Assert.Equal(0L, Lua("local low = 0 for _, i in ipairs(filled) do low = math.min(low, i) end return low"));
    }

    // A gap inserted at row g pushes rows from g down; the first visible row is found with the gap taken off.
    [Theory]
    [InlineData(0, 120, "40 150 260 370 480 590")]
    [InlineData(0, 160, "150 260 370 480 590 700")]
    [InlineData(2, 120, "110 260 370 480 590 700")]
    public void TableGapShiftsRowsAndTheFirstVisibleRow(int gap, float scroll, string rows)
    {
        Host.Start();
        UITableEx table = Table();
        table.setDataNumber(20);
        table.setItemSizeChange(gap, 40);
        table.transform.parent.GetComponent<UIScrollView>().MoveRelative(new Vector3(0, scroll, 0));
        Frames(2);
        Assert.Equal(rows, Rows(table));
    }

    // Layout rules: cells per page follow the arrangement's axes; x runs by cell width and y by cell height.
    [Theory]
    [InlineData(UIGridEx.Arrangement.Horizontal, 3, 250, 100, 7, "0@0,0 1@100,0 2@200,0 3@0,-50 4@100,-50 5@200,-50")]
    [InlineData(UIGridEx.Arrangement.Vertical, 3, 250, 100, 7, "0@0,0 1@0,-50 3@100,0 4@100,-50 6@200,0")]
    [InlineData(UIGridEx.Arrangement.Horizontal, 0, 250, 100, 5, "0@0,0 1@100,0 2@200,0")]
    [InlineData(UIGridEx.Arrangement.Horizontal, 4, 500, 500, 6, "0@0,0 1@100,0 2@200,0 3@300,0 4@0,-50 5@100,-50")]
    public void GridLaysOutTheCellsItsClipShows(UIGridEx.Arrangement a, int perLine, float w, float h, int count, string cells)
    {
        var grid = Grid(a, perLine, w, h);
        grid.SetCellCount(count, 0, 0);
        Assert.Equal(cells, Cells(grid));
    }

    // Dragging is clamped to one page beyond the content on each axis; a release springs the offset back inside.
    [Fact]
    public void GridDragIsClampedAndSpringsBackOnRelease()
    {
        var grid = Grid(UIGridEx.Arrangement.Horizontal, 4, 250, 100);
        var sv = grid.transform.parent.GetComponent<UIScrollViewEx>();
        grid.SetCellCount(10, 0, 0);
        sv.MoveRelative(new Vector3(0, -300, 0));
        Assert.Equal(-100f, grid.m_offset[1]);
        Assert.Equal("", Cells(grid));
        sv.MoveRelative(new Vector3(0, 150, 0));
        Assert.Equal("4@0,0 5@100,0 6@200,0 8@0,-50 9@100,-50", Cells(grid));

        sv.MoveRelative(new Vector3(40, -50, 0));
        sv.Press(false);
        Assert.True(Host.RunUntil(() => Mathf.Abs(grid.m_offset[0]) < 0.5f && grid.m_offset[1] == 0, 120));
    }

    // The program's local defense battle, until its tree has run InstallBTHP/BTLabel/Stick/BTTop/BTSkills.
    static void Battle(bool hero = false)
    {
        // An engine reset drops objects without OnDestroy, so earlier tests' roles and handlers stay registered.
        RoleManager.getRoleList().Clear();
        foreach (EventID id in System.Enum.GetValues(typeof(EventID))) EventManager.UnRegisterAll(id);
        Host.Boot("defense", hero ? 1001 : 0);
        Assert.True(Host.RunUntil(() => Object.FindObjectOfType<UIBattleSkill>() != null, 300));
        Frames(1);
    }

    static void Frames(int n) => Host.RunUntil(() => false, n);

    // A hit (the role's HpChange) shows a damage label that rises and fades, and an HP bar filled to hp/_LF = 20/50.
    [Fact]
    public void HitShowsAFadingDamageLabelAndAnHpBar()
    {
        Battle();
        Assert.True(Host.RunUntil(() => RoleManager.Count > 0, 90));
        Frames(1);
        RoleManager.GetRoleByIndex(0).hp -= 30;
        Frames(1);
        Mesh label = BattleLabel.Intance.GetComponent<MeshFilter>().sharedMesh;
        Vector3[] bar = BattleHp.Intance.GetComponent<MeshFilter>().sharedMesh.vertices;
        Assert.Equal((8, 8), (label.vertexCount, bar.Length));   // "-30" in the red digit font, which has no '-'; bar and fill
        Assert.Equal(0.4f, (bar[6].x - bar[4].x) / (bar[2].x - bar[0].x), 2);
        float y = label.vertices.Average(v => v.y);
        Frames(15);
        Assert.True(label.vertices.Average(v => v.y) > y);
        Assert.InRange(label.colors32[0].a, 1, 254);
        Assert.True(Host.RunUntil(() => !BattleLabel.Intance.enabled, 30));
        Assert.Equal(0, label.vertexCount);
        Assert.True(Host.RunUntil(() => !BattleHp.Intance.enabled, 70));   // a red role's bar lapses after 3 s
    }

    // The bar deals the local hero's skill into a slot, a tap casts it; the power pool gains a point every 2 s up to 10.
    [Fact]
    public void SkillBarDealsSkillsAndFillsItsPowerPool()
    {
        Battle(hero: true);
        var casts = new List<KeyMap>();
        EventManager.RegisterEvent(EventID.SkillBegin, e => casts.Add(((Skill)e.GetObject(NameID.name)).key));
        Transform bar = UIBattleSkill.Intance.transform;
        UISkillItem slot = bar.Find("bg/LIST/0").GetComponent<UISkillItem>();
        Assert.Equal((KeyMap.CC_Skill_1, false), (slot.key, bar.Find("bg/LIST/1").gameObject.activeSelf));
        slot.onClick(slot.gameObject);
        Assert.Equal(new[] { KeyMap.CC_Skill_1 }, casts);
        UISprite fill = bar.Find("bg/progress/shidida").GetComponent<UISprite>(), digit = bar.Find("bg/progress/count/value").GetComponent<UISprite>();
        Assert.True(Host.RunUntil(() => digit.spriteName == "shuidizi6", 70));
        Assert.Equal(0.6f, fill.fillAmount, 3);
        Assert.True(Host.RunUntil(() => bar.Find("bg/progress/count/10").gameObject.activeSelf, 250));
        Assert.Equal((false, 1f), (digit.gameObject.activeSelf, fill.fillAmount));
    }

    // The speed button steps X1..the maximum Lua allows, then back to X1, setting the level's speed.
    [Fact]
    public void TopBarSpeedButtonCyclesToTheMaximum()
    {
        ScriptStaticToSLua.speed = 3;
        Battle();
        Transform b = Normal_UIBattle_top.Intance.transform.Find("offset/buttons/3");
        var seen = new List<string>();
        for (int i = 0; i < 3; i++)
        {
            b.GetComponent<UIEventListener>().onClick(b.gameObject);
            seen.Add(b.Find("Label").GetComponent<UILabel>().text + Time.timeScale);
        }
        ScriptStaticToSLua.speed = 1;
        Assert.Equal(new[] { "X22", "X33", "X11" }, seen);
    }

    [Fact]
    public void JoystickGivesTheDragDirection()
    {
        Battle();
        var dirs = new List<Vector3>();
        EventManager.RegisterEvent(EventID.JoyStick, e => dirs.Add(e.GetVector3(NameID.widget)));
        GameObject stick = UIStick.Intance.transform.Find("stick").gameObject;
        Input.SetMouseButton(0, true);
        foreach (var x in new[] { 100, 110 }) { Input.mousePosition = new Vector3(x, 100); Frames(2); }
        Assert.True(stick.activeSelf);   // the first drag shows the stick where the finger is
        Input.mousePosition = new Vector3(160, 120);
        Frames(2);
        Assert.Equal((0.928f, 0f, 0.371f), (Mathf.Round(dirs.Last().x * 1000) / 1000, dirs.Last().y, Mathf.Round(dirs.Last().z * 1000) / 1000));
        Input.SetMouseButton(0, false);
        Frames(2);
        Assert.Equal((Vector3.zero, false), (dirs.Last(), stick.activeSelf));
    }

    [Fact]
    public void CampWarSkillCooldownRunsAndRestoresTheSlot()
    {
        Battle();
        TypeSkillMgr.It.Load(true);   // as the boot loads the tables (a local battle skips that)
        for (int i = 0; i < 4; i++) PacketHandler.skill_id[i] = 11 + i;   // as the camp-war enter-room ack sets them
        behaviac.Level.scene.InstallBTCampWarSkills();
        Frames(2);
        Transform list = UIBattleCpWarSkill.Intance.transform.Find("bg/LIST");
        UISkillItem slot = list.Find("1").GetComponent<UISkillItem>();
        Assert.Equal("guard", slot.Skillname.text);
        Assert.Equal(70f, list.Find("bg_1").localPosition.x - list.Find("bg_0").localPosition.x);
        slot.onClick(slot.gameObject);
        Assert.False(slot.box.enabled);
        Assert.Equal(Color.black, slot.frame.color);
        Frames(30);
        Assert.Equal("3", slot.cdtime.text);
        Assert.InRange(slot.cover.fillAmount, 0.65f, 0.75f);
        Assert.True(Host.RunUntil(() => slot.box.enabled, 90));
        Assert.False(slot.cover.gameObject.activeSelf);
        Assert.Equal(Color.white, slot.frame.color);
        Object.DestroyImmediate(UIBattleCpWarSkill.Intance.gameObject);   // as the battle's end unloads it
        Assert.Null(SkillSetSource.global.skillset.depend);
    }

    [Fact]
    public void FormatterRebuildsAReducedNodeAsItWas()
    {
        Boot();
        var root = new GameObject("view").transform;
        var a = new GameObject("a").AddComponent<UILabel>();
        (a.transform.parent, a.transform.localPosition, a.text, a.fontSize, a.color) = (root, new Vector3(1, 2, 0), "x", 20, Color.red);
        Lua("f = TransformFormatter.Create({'a', 'b'}) f:Reduce(a, true)", root);
        Assert.Null(root.Find("a"));
        var b = (Transform)Lua("return f:Get(a, 'a', true)", root);
        UILabel l = b.GetComponent<UILabel>();
        Assert.Equal(("x", 20, new Vector3(1, 2, 0), Color.red), (l.text, l.fontSize, b.localPosition, l.color));
        Assert.Same(b, Lua("return f:Get(a, 'a', true)", root));
        Lua("f:Reduce(a, false)", root);
        Assert.False(b.gameObject.activeSelf);
    }

    // The number rolls to the new value under a fading "+change"; a second Begin during the roll retargets it.
    [Fact]
    public void LabelRollsToTheNewNumber()
    {
        Boot();
        var label = new GameObject("gold").AddComponent<UILabel>();
        label.transform.parent = new GameObject("view").transform;
        Lua("LableEffect.Begin(a, 300, 100, true)", label);
        Frames(16);
        Assert.InRange(int.Parse(label.text), 180, 220);
        Assert.Equal("+200", label.transform.parent.Cast<Transform>().Select(t => t.GetComponent<UILabel>()).Last().text);
        Lua("LableEffect.Begin(a, 1000, 300, true)", label);
        Assert.True(Host.RunUntil(() => label.GetComponent<LableEffect>() == null, 30));
        Assert.Equal("1000", label.text);
        Assert.Null(label.GetComponent<TweenScale>());
        Assert.Equal(1, label.transform.parent.childCount);
    }

    // Children drop by the distance at once, then rise back one after another, 0.03 s apart.
    [Fact]
    public void ListChildrenRiseBackInTurn()
    {
        Boot();
        var list = new GameObject("list").AddComponent<ListEffect>();
        for (int i = 0; i < 3; i++) new GameObject("c" + i).transform.parent = list.transform;
        list.transform.GetChild(1).localPosition = new Vector3(0, -50, 0);
        list.transform.GetChild(2).localPosition = new Vector3(0, -100, 0);
        Lua("a:ListVerticallyEffect(3, 40)", list);
        System.Func<string> ys = () => string.Join(" ", list.transform.Cast<Transform>().Select(t => t.localPosition.y + (t.GetComponent<TweenPosition>() ? "t" : "")));
        Assert.Equal("-40t -90 -140", ys());
        Frames(15);
        Assert.Equal("0t -50t -100t", ys());
        // Started again before it is done, as a refreshed list does: the children still end in place, also where a
        // grid has laid them out again first.
        Lua("GTTools.BeginListEffect(a, 3, 40)", list.transform);
        Frames(2);
        Lua("GTTools.BeginListEffect(a, 3, 40)", list.transform);
        Frames(15);
        Assert.Equal("0t -50t -100t", ys());
        var grid = list.gameObject.AddComponent<UIGrid>();
        grid.cellHeight = 50;
        grid.maxPerLine = 1;
        Lua("GTTools.BeginListEffect(a, 3, 40)", grid);
        Frames(1);
        Lua("GTTools.BeginListEffect(a, 3, 40)", grid);
        Frames(15);
        Assert.Equal("0t -50t -100t", ys());
    }

    // The highlight steps around the ring in order, slows after 1 s and stops on the final index once 3 s have passed.
    [Fact]
    public void DialStopsOnTheFinalItem()
    {
        Boot();
        var sel = Enumerable.Range(0, 6).Select(i => new GameObject("sel")).ToArray();
        foreach (var g in sel) g.transform.parent = new GameObject("item").transform;
        Lua("done = 0 DialEffect.instance:SetDialEffectForLua(0, a, 'sel', 4, function() done = done + 1 end)", new object[] { sel.Select(g => g.transform.parent.gameObject).ToArray() });
        var steps = new List<int> { 0 };
        float start = Time.realtimeSinceStartup;
        Assert.True(Host.RunUntil(() => { int on = System.Array.FindIndex(sel, g => g.activeSelf); if (steps.Last() != on) steps.Add(on); return (long)LuaState.main["done"] == 1; }, 300));
        Assert.InRange(Time.realtimeSinceStartup - start, 2f, 3.5f);   // 3 whole seconds of the server clock
        Assert.All(steps.Skip(1).Zip(steps, (n, p) => (n - p + 6) % 6), d => Assert.Equal(1, d));
        Assert.Equal((4, 1), (steps.Last(), sel.Count(g => g.activeSelf)));
    }

    // Colours by name from text/LocalColor (unknown outline: black); the outline grows with the size.
    [Fact]
    public void LabelSettingAppliesNamedColoursAndSize()
    {
        Boot();
        var label = new GameObject("l").AddComponent<UILabel>();
        Lua("a.StringColor = 'gold' a.StringOutLineColor = 'none' a.size = 25 a.useLocalization = false a.key = 'k'", label.gameObject.AddComponent<LabelSetting>());
        Assert.Equal(new Color(1f, 215f / 255f, 0f, 1f), label.color);
        Assert.Equal(Color.black, label.effectColor);
        Assert.Equal(new Vector2(2, 2), label.effectDistance);
        Assert.Equal("k", label.text);
    }

    // A new window's panels go two above the last window's highest panel, renumbered one apart in depth order.
    [Fact]
    public void WindowsStackTheirPanels()
    {
        Boot();
        Resources.root = System.IO.Path.Combine(Host.RepoData, "..", "tests", "data", "ui");
        var w = (object[])Lua("return UIWindow.Load('win', 'A'), UIWindow.Load('win', 'B')");
        Assert.Equal(new[] { "3,2", "6,5" }, w.Select(x => string.Join(",", ((UIWindow)x).GetComponentsInChildren<UIPanel>().Select(p => p.depth))));
    }

    [Theory]
    [InlineData(1080, 1920, "PC", 0.6667f)]
    [InlineData(1536, 2048, "PC", 0.5f)]
    [InlineData(600, 800, "PC", 1.28f)]
    [InlineData(1125, 2436, "iPhone10,3", 0.5952f)]
    public void ScreenScaleFitsTheCanvas(int w, int h, string model, float scale)
    {
        if (ScriptState.Instance.GetLuaFunction("main") == null) Boot();
        (Screen.width, Screen.height, SystemInfo.deviceModel) = (w, h, model);
        float s = (float)(double)Lua("return GTUIManagerBase.GetScreenScale()");
        (Screen.width, Screen.height, SystemInfo.deviceModel) = (1280, 720, "PC");
        Assert.Equal(scale, s, 3);
    }

    // An input holds at most LimitLength bytes; a character cut in two is dropped.
    [Theory]
    [InlineData("abcdefghijklmn", "abcdefghijkl")]
    [InlineData("a一二三四", "a一二三")]
    public void InputIsCutToItsByteLimit(string typed, string kept)
    {
        Host.Start();
        var input = new GameObject("input").AddComponent<UIInput>();
        input.gameObject.AddComponent<UIInputLimit>();
        input.value = typed;
        Frames(2);
        Assert.Equal(kept, input.value);
    }

    // An effect under a panel takes a render queue beside the panel's (3000, two draw calls).
    [Theory]
    [InlineData(UIEffectPanel.Type.Above, true, 3003)]
    [InlineData(UIEffectPanel.Type.Same, true, 3000)]
    [InlineData(UIEffectPanel.Type.Below, false, 2997)]
    public void EffectSortsAgainstItsPanel(UIEffectPanel.Type type, bool add, int queue)
    {
        Host.Start();
        var panel = new GameObject("panel").AddComponent<UIPanel>();
        panel.drawCalls.AddRange(new[] { panel.gameObject.AddComponent<UIDrawCall>(), panel.gameObject.AddComponent<UIDrawCall>() });
        var fx = new GameObject("fx").AddComponent<UIEffectPanel>();
        (fx.m_Panel, fx.m_LayerType, fx.AddQueue) = (panel, type, add);
        var r = new GameObject("mesh").AddComponent<MeshRenderer>();
        r.transform.parent = fx.transform;
        r.sharedMaterial = new Material((Shader)null);
        Frames(2);
        Assert.Equal(queue, r.sharedMaterial.renderQueue);
    }

    // A windowed background fills the screen less 180; it and its scroll views move by half the growth.
    [Fact]
    public void BackgroundFitsTheScreen()
    {
        Host.Start();
        (Screen.width, Screen.height) = (720, 1280);
        var bg = new GameObject("bg").AddComponent<UIWidget>();
        bg.height = 1000;
        var sv = new GameObject("sv").AddComponent<UIScrollView>();
        sv.gameObject.AddComponent<UIPanel>();
        bg.gameObject.AddComponent<BackgroudResize>().scroll = new List<UIScrollView> { sv };
        Frames(1);
        (Screen.width, Screen.height) = (1280, 720);
        Assert.Equal((720, 1100, 51f, 50f), (bg.width, bg.height, bg.transform.localPosition.y, sv.transform.localPosition.y));
    }
}
