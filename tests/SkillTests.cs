// Skills: skill XML from data/ run from the start (a battle's CC_LevelInit, a role's Execute),
// the action lifecycle, buffs, the guide of a battle, target choice and the area selectors.
using System;
using System.Collections.Generic;
using RALNONO;
using UnityEngine;
using Xunit;
using Level = behaviac.Level;

public class SkillTests : IDisposable
{
    /// <summary>
    /// Every message Unity's log reports during the test is collected here. The tests then check
    /// for entries such as "playEff sound/attack" and for the absence of any "Exception".
    /// </summary>
    readonly List<string> logs = new List<string>();

    /// <summary>
    /// xUnit builds a new instance for each test, so each test subscribes its own list. Dispose
    /// removes the subscription again.
    /// </summary>
    public SkillTests() { Application.logMessageReceived += OnLog; }
    void OnLog(string m, string s, LogType t) { logs.Add(m); }

    public void Dispose()
    {
        // The handler is removed before the host is cleared, so this instance's list stops growing
        // once its test ends.
        Application.logMessageReceived -= OnLog;
        Host.Clear();
    }

    static void StartBattle()
    {
        Host.Boot("gold", 1001);
        // RunUntil's second argument counts frames. The assert fails if no scene exists after 300
        // of them.
        Assert.True(Host.RunUntil(() => Level.scene != null, 300));
    }

    static Role NewRole(float x, eGameForce force = eGameForce.BLUE_FORCE)
    {
        Role role = null;
        // The role is read right after Create, so the callback must have run before Create
        // returns. Otherwise the next line dereferences null.
        Role.Create(eGameFamily.FAMILY_ROLE, 9001, r => role = r);
        role.force = force;
        // Roles differ only in x, so distances between them are plain differences of x.
        role.cachedTransform.localPosition = new Vector3(x, 0, 0);
        return role;
    }

    [Fact]
    public void LevelInitRunsWhenTheBattleLoads()
    {
        StartBattle();
        Skill skill = SkillSetSource.global_skillset.GetSkillByKeyMap(KeyMap.CC_LevelInit);
        // CC_LevelInit is already running as soon as the scene exists.
        Assert.Equal(AC.RunStatus.RUNNING, skill.status);
        Transform cam = Luncher.sceneCameraTransform;
        Assert.True(Host.RunUntil(() => cam.childCount > 0, 30));
        Assert.Contains("playEff sound/levelinit", logs);
        // The load is not yet marked ended while the level-init skill still runs.
        Assert.False(Level.scene.isLoadEnd);
        Assert.True(Host.RunUntil(() => cam.GetChild(0).localPosition != Vector3.zero, 5));
        Assert.True(Host.RunUntil(() => Level.scene.isLoadEnd, 30));
        // After the load ends, the skill is back at UNINITED and the child it put under the camera
        // is gone.
        Assert.Equal(AC.RunStatus.UNINITED, skill.status);
        Assert.Equal(0, cam.childCount);
    }

    [Fact]
    public void RoleSkillRunsItsActions()
    {
        Host.Start();
        Role a = NewRole(0), b = NewRole(5);
        var body = new GameObject("body");
        // The body carries an "attack" clip of 0.3 s for the skill's actions to play.
        body.AddComponent<Animation>().AddClip(new AnimationClip { name = "attack", length = 0.3f }, "attack");
        var junk = new GameObject("junk");
        var ends = new List<Role>();
        EventManager.RegisterEvent(EventID.SkillEnd, e => ends.Add(e.target as Role));
        PlayerLoop.RunFrame(0.02f);
        // The user data passes the body, the other role and an object to destroy under the keys
        // "body", "other" and "junk".
        Assert.True(a.Execute(KeyMap.CC_Attack, new Dictionary<string, object> { { "body", body.transform }, { "other", b }, { "junk", junk.transform } }));
        Skill skill = a.GetSkillRunning();
        Assert.True(Host.RunUntil(() => !body.activeSelf, 20));
        // Role a starts at x = 0 and must end at x = 2 within 1e-4.
        Assert.True(Vector3.Distance(new Vector3(2, 0, 0), a.cachedTransform.localPosition) < 1e-4f);
        Assert.False(b.ai_enable);
        Assert.True(Host.RunUntil(() => a.cachedTransform.childCount == 1, 20));
        Assert.True(body.activeSelf && b.ai_enable);
        // Role b is made to run CC_Skill_1 while a's skill is still going.
        Assert.Equal(KeyMap.CC_Skill_1, b.GetSkillRunning().key);
        Assert.True(Host.RunUntil(() => a.cachedTransform.childCount == 0, 10));
        Assert.True(Host.RunUntil(() => a.GetSkillRunning() == null, 40));
        // The expected order says b's skill ends, and fires SkillEnd, before a's does.
        Assert.Equal(new[] { b, a }, ends.FindAll(r => r == a || r == b));
        Assert.Equal(1f, b.cachedTransform.localPosition.z, 1);
        Assert.False(b.ai_enable);
        // Unity's == treats a destroyed object as null, so this checks that junk was destroyed.
        Assert.True(junk == null);
        // The role was created with type 9001, so the skill changed its type.
        Assert.Equal(9002, b.typeid);
        Assert.DoesNotContain(logs, m => m.Contains("Exception"));
        Assert.Contains("playEff sound/attack", logs);
        Assert.DoesNotContain("playEff sound/never", logs);
        // The reference was taken while the skill ran; once it finishes, its status returns to
        // UNINITED.
        Assert.Equal(AC.RunStatus.UNINITED, skill.status);
    }

    [Fact]
    public void SkillWithFalseConditionIsRefusedAndRunsLater()
    {
        Host.Start();
        Role a = NewRole(0);
        PlayerLoop.RunFrame(0.02f);
        // Execute returns false and starts nothing while the skill's condition fails on the new
        // role. With hp set to 10, the same call succeeds.
        Assert.False(a.Execute(KeyMap.CC_Skill_2, null));
        a.hp = 10;
        Assert.True(a.Execute(KeyMap.CC_Skill_2, null));
        Assert.Equal(KeyMap.CC_Skill_2, a.GetSkillRunning().key);
        Assert.True(Host.RunUntil(() => a.GetSkillRunning() == null, 10));
    }

    [Fact]
    public void SkillTargetsAreTheNearestEnemies()
    {
        Host.Start();
        Role a = NewRole(0), far = NewRole(9, eGameForce.RED_FORCE), mid = NewRole(4, eGameForce.RED_FORCE);
        // A same-force role at x = 2 lies nearer than mid. It must not be picked, because allies
        // are not targets.
        NewRole(2);
        Role near = NewRole(1, eGameForce.RED_FORCE);
        PlayerLoop.RunFrame(0.02f);
        a.CheckTargetsBeforeExecute(a.FindSkillByKeyMapRecursion(KeyMap.CC_Attack));
        // Targets are ordered nearest first: near at 1, then mid at 4. Far, at 9, is not chosen.
        Assert.Equal(new[] { near, mid }, a.targets);
    }

    class CountBuff : Buff
    {
        public int count;
        /// <summary>
        /// Counts how many times the buff's set runs it.
        /// </summary>
        protected override void Execute() { count++; }
    }

    [Fact]
    public void BuffTicksForItsTime()
    {
        StartBattle();
        Role a = NewRole(0);
        int changes = 0;
        EventManager.RegisterEvent(EventID.BuffChanged, e => changes++);
        var buff = new CountBuff();
        buff.Load(new TypeBuffClient { keep_time = 3, stime = 1 });
        new BuffSet(a).Add(buff);
        // Up to 100 frames of 0.25 s, that is 25 s, for the buff to stop running.
        Assert.True(Host.RunUntil(() => buff.status != AC.RunStatus.RUNNING, 100, 0.25f));
        // A keep time of 3 with a step of 1 gives three runs. The count of BuffChanged events
        // expected is 4.
        Assert.Equal(3, buff.count);
        Assert.Equal(4, changes);
    }

    [Fact]
    public void GuideRunsItsBlockInTheBattle()
    {
        StartBattle();
        var button = new GameObject("button_auto");
        button.AddComponent<BoxCollider>();
        int clicks = 0, shown = 0;
        button.AddComponent<UIEventListener>().onClick = g => clicks++;
        EventManager.RegisterEvent(EventID.GuideControl, e => shown++);
        Assert.True(Host.RunUntil(() => Level.scene.isLoadEnd, 60));
        // The widget must be registered under the name the guide asks for before the guide's block
        // can point at it.
        GuideManager.WidgetPrepared("button_auto", button.transform);
        GuideManager.SetUserData("who", "Ann");
        GuideManager.SetUserData("ready", 1f);
        GuideClick.GuideHand hand = null;
        Assert.True(Host.RunUntil(() => (hand = UnityEngine.Object.FindObjectOfType<GuideClick.GuideHand>()) != null, 20));
        Role hero = Role.GetMain();
        Assert.False(hero.ai_enable);
        // The dialog text is built from the "who" user data.
        Assert.Equal("Hi Ann", hand.transform.Find("dialog/content").GetComponent<UILabel>().text);
        // The ray is aimed along +z from just in front of the button, so a tap resolves onto it.
        UICamera.currentRay = new Ray(button.transform.position - Vector3.forward, Vector3.forward);
        hand.listener.onClick(hand.gameObject);
        Assert.True(Host.RunUntil(() => hero.ai_enable, 10));
        GuideManager.DelUserData("ready");
        Assert.True(hand == null);
        // The hand's tap reaches the button's onClick once, and GuideControl fires twice.
        Assert.Equal((1, 2), (clicks, shown));
    }

    [Theory]
    [InlineData(0.4f, 0, 0, TestResult.In)]
    [InlineData(1.2f, 0, 0, TestResult.Right)]
    [InlineData(0, 1.5f, 0, TestResult.Up)]
    [InlineData(0, 0, -1.2f, TestResult.Front)]
    public void BoxSelectorTellsTheSide(float x, float y, float z, TestResult side)
    {
        var box = new BoxSelector();
        box.SetCenter(new Vector3(0, 0, 1));
        box.SetSize(new Vector3(2, 1, 2));
        box.SetRotation(90);
        // The offset is turned by the same 90 degrees about y as the box, so x, y and z are in the
        // box's own axes. The cases hold with size as full extents, giving half-widths 1, 0.5 and
        // 1. So x = 0.4 is in, 1.2 is out to the right, y = 1.5 is above, and z = -1.2 is in
        // front.
        Assert.Equal(side, box.Test(new Vector3(0, 0, 1) + Quaternion.Euler(0, 90, 0) * new Vector3(x, y, z)));
    }

    // A segment crosses the 2x2 box through any of its four edges, also one parallel to the first edge.
    [Theory]
    [InlineData(0, 0, 2, 0)]
    [InlineData(0, -2, 0, 0)]
    public void BoxSelectorFindsASegmentCrossingAnEdge(float x1, float z1, float x2, float z2)
    {
        var box = new BoxSelector();
        box.SetSize(new Vector3(2, 1, 2));
        // With the box centred at the origin, (0,0)→(2,0) leaves through x = 1, and (0,-2)→(0,0)
        // enters through z = -1.
        Assert.True(box.Intersection(new Vector3(x1, 0, z1), new Vector3(x2, 0, z2)));
    }

    // From rest an acceleration moves the host along its own forward in the world, under a turned and scaled
    // parent, and each run starts from rest again.
    [Fact]
    public void StraightLineAcceleratesFromRestEachRun()
    {
        Host.Start();
        Transform parent = new GameObject("parent").transform, host = new GameObject("host").transform;
        parent.localRotation = Quaternion.Euler(0, 90, 0);
        parent.localScale = Vector3.one * 2;
        host.parent = parent;
        var doc = new System.Xml.XmlDocument();
        doc.LoadXml("<StraightLine host=\"h\" speed=\"(0,0,0)\" acceleration=\"(0,0,2)\"/>");
        AC line = AC.Create(doc.DocumentElement);
        line.data = ACData.Create(null);
        // The key "h" matches the host attribute in the XML, which is how the action finds the
        // transform it moves.
        line.data.SetUserData("h", host);
        for (int run = 1; run <= 2; run++)
        {
            line.start();
            for (int i = 0; i < 5; i++) line.update(0.1f); // 2 * 0.1 * 0.1 * (1 + 2 + 3 + 4 + 5)
            line.stop();
            // The expected z is 0.3 times the run number. Each run adds the same 0.3, so speed
            // restarts at zero while the position carries over.
            Assert.True(Vector3.Distance(new Vector3(0, 0, 0.3f * run), host.position) < 1e-4f, host.position.ToString());
        }
    }

    [Theory]
    [InlineData(90, 30, 3, TestResult.In)]
    [InlineData(90, 60, 3, TestResult.Right)]
    [InlineData(90, -60, 3, TestResult.Left)]
    [InlineData(90, 30, 6, TestResult.Back)]
    [InlineData(240, -110, 3, TestResult.In)]
    [InlineData(240, -130, 3, TestResult.Left)]
    [InlineData(180, 100, 3, TestResult.Right)]
    public void FanSelectorTellsTheSide(float angle, float bearing, float distance, TestResult side)
    {
        var fan = new FanSelector();
        fan.SetCenter(new Vector3(1, 0, 1));
        fan.SetRotation(30);
        fan.SetAngle(angle);
        fan.SetSize(new Vector3(1, 1, 5));
        // Bearings are measured from the fan's own facing of 30 degrees. With angle 90 the
        // half-angle is 45, so 30 is in, 60 is right and -60 is left; a distance of 6 is beyond
        // the size of 5, so it is back. With 240 the half-angle is 120, so -110 is in and -130 is
        // left. With 180, a bearing of 100 is past 90 and falls right.
        Assert.Equal(side, fan.Test(new Vector3(1, 0, 1) + Quaternion.Euler(0, 30 + bearing, 0) * Vector3.forward * distance));
    }
}
