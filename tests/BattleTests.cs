// Battle levels: the levels in data/ (map XML, role rows, skills, BattleResult.lua) run from the start,
// the level trees, the level-end rules, KD-tree queries and way points.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;
using Level = behaviac.Level;
using eBattleMode = behaviac.eBattleMode;

/// <summary>
/// Runs battle levels through Host and checks what they leave behind. Start boots a level with one
/// hero and subscribes OnSkill and OnEnd, which record each cast as caster and key in casts and the
/// result in win. Dispose unsubscribes them, turns autobattle off and destroys the root objects, so
/// every test starts empty. Tests advance frames with Host.RunUntil, then read Level's statics, the
/// roles from Roles and the recorded events. The remaining tests build a LevelConfig, a KDTree or a
/// way-pointed role directly.
/// </summary>
public class BattleTests : IDisposable
{
    readonly List<(Role role, KeyMap key)> casts = new List<(Role, KeyMap)>();
    /// <summary>
    /// Stays null until BattleEND fires, so null means the level has not ended yet.
    /// </summary>
    bool? win;

    // The start with --battle <level>; the boot scene's LocalBattle carries one hero (id, then the default stats),
    // and the launcher is switched on as the updater does when it is done.
    void Start(string level, bool auto = false)
    {
        Host.Clear();
        Host.Boot(level, 1001);
        // A static, so it is set on each start and reset in Dispose.
        Level.autobattle = auto;
        EventManager.RegisterEvent(EventID.SkillBegin, OnSkill);
        EventManager.RegisterEvent(EventID.BattleEND, OnEnd);
    }

    void OnSkill(ClientEvent e) { casts.Add((e.target as Role, ((Skill)e.GetObject(NameID.name)).key)); }
    /// <summary>
    /// True when the local side won: killing our side gives false, killing the other side gives
    /// true.
    /// </summary>
    void OnEnd(ClientEvent e) { win = e.GetBoolean(NameID.name); }

    static Role[] Roles(Func<Role, bool> which) =>
        Enumerable.Range(0, RoleManager.Count).Select(RoleManager.GetRoleByIndex).Where(r => Role.IsActiveRole(r) && which(r)).ToArray();

    public void Dispose()
    {
        EventManager.UnRegisterEvent(EventID.SkillBegin, OnSkill);
        EventManager.UnRegisterEvent(EventID.BattleEND, OnEnd);
        Level.autobattle = false;
        Host.Clear();
    }

    [Theory]
    [InlineData("defense", eBattleMode.BATTLE_DEFENSE, true)]
    [InlineData("gold", eBattleMode.BATTLE_GOLD, false)] // its second monster comes when the hero enters the wave box
    public void LevelRunsFromTheStartToItsResult(string level, eBattleMode mode, bool auto)
    {
        Start(level, auto);
        Assert.True(Host.RunUntil(() => Level.scene != null && Level.battle_mode == mode, 300));
        Role hero = Roles(r => r.is_in_local_group).Single();
        Assert.Same(hero, Role.GetMain());
        Assert.True(Host.RunUntil(() => win != null, 900));
        Assert.True(win);
        Assert.Equal(eBattleMode.BATTLE_NONE, Level.battle_mode);
        // Two non-local roles must be found after the end, and each must have cast a plain attack.
        Role[] others = Roles(r => !r.is_in_local_group);
        Assert.Equal(2, others.Length);
        Assert.All(others, r => Assert.Contains((r, KeyMap.CC_Attack), casts));
        // Auto and manual play are told apart by the hero's casts: defense (auto) needs CC_Skill_1
        // and no CC_Attack, gold (manual) the reverse.
        Assert.Equal(auto, casts.Contains((hero, KeyMap.CC_Skill_1)));
        Assert.Equal(!auto, casts.Contains((hero, KeyMap.CC_Attack)));
        Assert.NotNull(UnityEngine.Object.FindObjectOfType<UIBattleSkill>());
    }

    [Theory]
    [InlineData(true, false)]
    [InlineData(false, true)]
    public void LevelEndsWhenOneSideIsDead(bool ours, bool won)
    {
        Start("defense");
        Assert.True(Host.RunUntil(() => Level.scene != null && Level.scene.levelConfig.IsCreateDone() && Roles(r => true).Length == 3, 300));
        Host.RunUntil(() => false, 2); // the new roles' Start
        // Win is checked to be null before each kill and read right after the last with no frame
        // run, so the battle ends at once and only when the whole side is dead; with ours = true
        // the hero dies and win is false.
        foreach (Role r in Roles(r => r.is_in_local_group == ours))
        {
            Assert.Null(win);
            r.hp = 0;
        }
        Assert.Equal(won, win);
        Assert.Equal(eBattleMode.BATTLE_NONE, Level.battle_mode);
    }

    [Fact]
    public void HpThatAHerosSkillTookCountsToItsTotal()
    {
        Start("defense");
        Assert.True(Host.RunUntil(() => Level.scene != null && Level.scene.levelConfig.IsCreateDone() && Roles(r => true).Length == 3, 300));
        Host.RunUntil(() => false, 2);
        Role hero = Role.GetMain(), enemy = Roles(r => !r.is_in_local_group)[0];
        hero.ClearTargets();
        Assert.True(hero.Execute(KeyMap.CC_Attack, null));
        Assert.Same(hero, enemy.attToMeRole);
        enemy.hp -= 30;
        HeroProperty p = new GameObject("p").AddComponent<HeroProperty>();
        p.setHeroProperty(hero.typeid);
        // Both totals are 30: the hero's own and the sum over all heroes, which here is the one
        // hero.
        Assert.Equal((30f, 30f), (p.attRoleHPTotal, p.allHeroAttRoleHPTotal));
    }

    [Theory]
    [InlineData("defense", eBattleMode.BATTLE_DEFENSE, typeof(Normal_UIBattle_top))]
    [InlineData("gold", eBattleMode.BATTLE_GOLD, null)]
    public void TreeWaitsForTheLoadThenInstallsTheHud(string map, eBattleMode mode, Type top)
    {
        Host.Clear();
        Host.Start();
        Level.autobattle = false;
        var config = new LevelConfig();
        config.Parse(LitJson.JsonMapper.ToObject("{\"sceneid\":\"" + map + "\",\"raid\":{\"time\":0}}"));
        Level level = new GameObject("Level").AddComponent<Level>();
        level.levelConfig = config;
        // Three frames let the Level's tree set the mode and open skill types 1 and 3 but not 2;
        // the skill HUD appears only after EnterLevel.
        Host.RunUntil(() => false, 3);
        Assert.Equal(mode, Level.battle_mode);
        Assert.True(Level.isSkillTypeOpened(false, 1) && Level.isSkillTypeOpened(false, 3) && !Level.isSkillTypeOpened(false, 2));
        Assert.Null(UnityEngine.Object.FindObjectOfType<UIBattleSkill>());
        level.StartCoroutine(level.EnterLevel(null, null));
        Host.RunUntil(() => false, 3);
        Assert.NotNull(UnityEngine.Object.FindObjectOfType<UIBattleSkill>());
        Assert.Equal(top != null, top != null && UnityEngine.Object.FindObjectOfType(top) != null);
    }

    // A level file may start with an XML declaration; a config loaded again keeps no wave delay of the level before.
    [Fact]
    public void LevelFileLoadsWithADeclarationAndReplacesTheLevelBefore()
    {
        string data = Host.NewFolder(), maps = System.IO.Path.Combine(data, "Resources", "text", "map");
        System.IO.Directory.CreateDirectory(maps);
        // first.xml is the repository's defense.xml behind an XML declaration; second.xml is a
        // gold map with one wave and an empty sub-wave that sets no delay.
        System.IO.File.WriteAllText(System.IO.Path.Combine(maps, "first.xml"), "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n"
            + System.IO.File.ReadAllText(System.IO.Path.Combine(Host.RepoData, "Resources", "text", "map", "defense.xml")));
        System.IO.File.WriteAllText(System.IO.Path.Combine(maps, "second.xml"), "<Map Scene=\"gold\"><Wave Index=\"1\"><SubWave/></Wave></Map>");
        Host.Start(data);
        var config = new LevelConfig();
        config.Load("first");
        Assert.Equal("defense", config.scene);
        Assert.Single(config.list);
        Assert.Equal(1f, config.GetWaveDelay(1, 0));
        config.Load("second");
        Assert.Equal("gold", config.scene);
        // Wave 1's delay of 1 from the first file is gone after loading the second.
        Assert.Equal(0f, config.GetWaveDelay(1, 0));
    }

    [Theory]
    [InlineData(false, 3f, 0f)]   // fan: every agent within 3 of the centre
    [InlineData(true, 10f, 0.5f)] // box: a thin box whose nearer half of the tree lies outside it
    public void KDTreeQueryFindsEveryAgentInRange(bool box, float a, float b)
    {
        var pos = new List<Vector3>();
        // Seven points run diagonally from (0,0,2) to (0.9,0,2.9), seven lie on the x axis from 6
        // to 9, plus (1,0,1). The fan of radius 3 takes the diagonal's first six (i = 5 gives
        // 8.125 < 9, i = 6 gives 9.22) and (1,0,1); the box takes only the seven axis points.
        for (int i = 0; i < 7; i++) pos.Add(new Vector3(i * 0.15f, 0, 2 + i * 0.15f));
        for (int i = 0; i < 7; i++) pos.Add(new Vector3(6 + i * 0.5f, 0, 0));
        pos.Add(new Vector3(1, 0, 1));
        KDTree.AgentCoord at = (int n, out float x, out float y, out float z) => { x = pos[n].x; y = pos[n].y; z = pos[n].z; };
        // The swap callback reorders pos as the tree does, so each index the query reports still
        // names the same point in pos, and the expected set is read from the reordered list.
        KDTree tree = KDTree.Create(at, at, at, (l, r) => { var t = pos[l]; pos[l] = pos[r]; pos[r] = t; });
        tree.buildAgentTree(pos.Count, 2);
        Func<Vector3, bool> inside = p => box ? Mathf.Abs(p.x) < a && Mathf.Abs(p.z) < b : p.sqrMagnitude < a * a;
        var found = new HashSet<int>();
        // Filtering here means extra candidates the tree reports do not fail the test; what is
        // checked is that no agent in range is missed.
        KDTree.TestAgent take = n => { if (inside(pos[n])) found.Add(n); return true; };
        if (box) tree.QueryAgentBox(Vector3.zero, a, b, take); else tree.QueryAgentFan(Vector3.zero, a * a, take);
        Assert.Equal(Enumerable.Range(0, pos.Count).Where(n => inside(pos[n])).OrderBy(n => n), found.OrderBy(n => n));
        Assert.NotEmpty(found);
    }

    [Theory]
    [InlineData(WayPointType.Once)]
    [InlineData(WayPointType.Repeat)]
    public void RoleWalksItsWayPoints(WayPointType type)
    {
        Host.Clear();
        Host.Start();
        var points = new[] { new Vector3(3, 0, 0), new Vector3(3, 0, 3), new Vector3(0, 0, 3) };
        Role role = null;
        Role.Create(eGameFamily.FAMILY_ROLE, 1001, r => { role = r; r.waypoints = new WayPoints { _type = type }; Array.ForEach(points, r.waypoints.AddPoint); });
        bool done = false;
        EventManager.Handler h = e => done |= e.target == role;
        EventManager.RegisterEvent(EventID.WayPointDone, h);
        var visits = new List<int>();
        Host.RunUntil(() =>
        {
            // A point counts as visited within sqrt(1.5), about 1.22, of it, and an entry is added
            // only when the nearest point changes, so lingering at a corner counts once.
            int near = Array.FindIndex(points, p => (p - role.lastPosition).sqrMagnitude < 1.5f);
            if (near >= 0 && (visits.Count == 0 || visits[visits.Count - 1] != near)) visits.Add(near);
            return done;
        }, 300);
        EventManager.UnRegisterEvent(EventID.WayPointDone, h);
        Assert.Equal(type == WayPointType.Once, done);
        // Repeat must go round the square twice in order; Once must stop after the three points.
        Assert.Equal(type == WayPointType.Once ? new[] { 0, 1, 2 } : new[] { 0, 1, 2, 0, 1, 2 }, visits.Take(type == WayPointType.Once ? 9 : 6));
    }
}
