using UnityEngine;
using Level = behaviac.Level;
using Xunit;
using Xunit.Abstractions;

public class BattleTests
{
    readonly ITestOutputHelper o;
    public BattleTests(ITestOutputHelper o) { this.o = o; }

    [Fact]
    public void Explore()
    {
        Host.Start(battle: "defense");
        Assert.True(Host.RunUntil(() => CyriZoApp.It != null, 10));
        CyriZoApp.It.InitLuncher();
        bool ok = Host.RunUntil(() => Level.scene != null, 300);
        o.WriteLine("scene " + ok + " mode " + Level.battle_mode + " roles " + RoleManager.Count);
        Host.RunUntil(() => false, 900);
        o.WriteLine("mode " + Level.battle_mode + " roles " + RoleManager.Count);
        for (int i = 0; i < RoleManager.Count; i++) { var r = RoleManager.GetRoleByIndex(i); o.WriteLine(r.name + " " + r.force + " " + r.lastPosition + " hp " + r.hp); }
    }
}
