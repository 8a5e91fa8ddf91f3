using System.Collections.Generic;
using RALNONO;
using UnityEngine;
using Xunit;
using Xunit.Abstractions;

public class SkillTests
{
    readonly ITestOutputHelper o;
    public SkillTests(ITestOutputHelper o) { this.o = o; }

    [Fact]
    public void RoleSkillRuns()
    {
        Host.Start();
        Role a = null, b = null;
        Role.Create(eGameFamily.FAMILY_ROLE, 9001, r => a = r);
        Role.Create(eGameFamily.FAMILY_ROLE, 9001, r => b = r);
        var body = new GameObject("body");
        var anim = body.AddComponent<Animation>();
        anim.AddClip(new AnimationClip { name = "attack", length = 0.3f }, "attack");
        var junk = new GameObject("junk");
        PlayerLoop.RunFrame(0.02f);
        Assert.True(a.Execute(KeyMap.CC_Attack, new Dictionary<string, object> { { "body", body.transform }, { "other", b }, { "junk", junk.transform } }));
        var skill = a.GetSkillRunning();
        Assert.NotNull(skill);
        for (int i = 0; i < 60; i++)
        {
            PlayerLoop.RunFrame(0.05f);
            o.WriteLine(i + " a:" + a.cachedTransform.localPosition + " b:" + b.cachedTransform.localPosition + " " + skill.status + " body:" + body.activeSelf + " ai:" + a.ai_enable + "/" + b.ai_enable + " b:" + b.typeid + " junk:" + (junk != null) + " " + (b.GetSkillRunning()?.key) + " " + string.Join(",", System.Linq.Enumerable.Select(skill.subactionlist, x => x.GetType().Name + ":" + x.status)) + " anim:" + anim.IsPlaying("attack") + " fx:" + a.cachedTransform.childCount + (a.cachedTransform.childCount > 0 ? a.cachedTransform.GetChild(0).gameObject.activeSelf.ToString() : ""));
        }
    }
}
