// Rendering jobs: role shadows in a battle, the model preview and the clock driven from Lua, the display role's states.
using System.Collections;
using System.Linq;
using System.Reflection;
using SLua;
using UnityEngine;
using Xunit;

/// <summary>
/// Checks the battle's shadow mesh against squares rebuilt from each role's position and radius,
/// first for both roles and then for the one left after a death, and counts event handlers through
/// reflection to see the shadow object drop its handler when destroyed. The Medium test clears the
/// quality singleton and the shadow's static UV fields so the saved setting is read as at a fresh
/// start. The preview tests drive RenderTextureCreator from Lua: the second live preview takes
/// layer 26, and a released layer 25 is taken again. The clock and display-role tests only run
/// frames and then read a counter or a state.
/// </summary>
public class RenderTests
{
    static Vector3[] Quad(Role r)
    {
        Vector3 p = r.cachedTransform.localPosition;
        // Heroes and the main role get a square 1.3 times their radius, others one radius: a hero
        // of radius 0.5 has corners at ±0.65 on x and z.
        float d = r.radius * (r.ishero || r.ismain ? 1.3f : 1f);
        // The corner order matches the triangle list: (0,1,2) and (2,3,0) cover the square.
        return new[] { p + new Vector3(-d, 0, -d), p + new Vector3(-d, 0, d), p + new Vector3(d, 0, d), p + new Vector3(d, 0, -d) };
    }

    /// <summary>
    /// EventManager keeps one private handler list per event, indexed by the EventID value.
    /// </summary>
    static int Handlers(EventID id) =>
        ((ICollection)((IList)typeof(EventManager).GetField("mHandleListArray", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null))[(int)id]).Count;

    // The shadow object once its mesh holds the quads of the battle's two roles, else null.
    static GameObject BuiltShadow()
    {
        GameObject shadow = GameObject.Find("CharacterShadow");
        // Eight vertices means both roles' squares are in the mesh; Unity's bool test also treats
        // a destroyed object as missing.
        return shadow && shadow.GetComponent<MeshFilter>().sharedMesh.vertices.Length == 8 ? shadow : null;
    }

    [Fact]
    public void ShadowsFollowRolesAndLeaveWithTheirObject()
    {
        Host.Boot("defense");
        GameObject shadow = null;
        Assert.True(Host.RunUntil(() => (shadow = BuiltShadow()) != null, 900));
        Mesh mesh = shadow.GetComponent<MeshFilter>().sharedMesh;
        // Where(r => r) drops null or destroyed roles.
        Role[] roles = Enumerable.Range(0, RoleManager.Count).Select(RoleManager.GetRoleByIndex).Where(r => r).ToArray();
        Role a = roles[0], b = roles[1];
        Assert.Equal(0, QualitySettings.GetQualityLevel()); // the saved-or-default Low
        Assert.Equal(Quad(a).Concat(Quad(b)), mesh.vertices);
        // The second square's indices are the first's plus four.
        Assert.Equal(new[] { 0, 1, 2, 2, 3, 0, 4, 5, 6, 6, 7, 4 }, mesh.triangles);

        // With zero hp the role dies, and the next frame's mesh holds only b's square.
        a.hp = 0; // RoleDie
        PlayerLoop.RunFrame(0.1f);
        Assert.Equal(Quad(b), mesh.vertices);

        int handlers = Handlers(EventID.RoleCreate);
        // Destroy takes effect at the frame's end, so a frame runs before counting.
        Object.Destroy(shadow);
        PlayerLoop.RunFrame(0.1f);
        Assert.Equal(handlers - 1, Handlers(EventID.RoleCreate));
    }

    // A shadow object started with a saved Medium quality while the battle's roles stand: their shadows wait for the atlas.
    [Fact]
    public void SavedMediumQualityShadowsWaitForTheirAtlas()
    {
        var errors = new System.Collections.Generic.List<string>();
        Application.LogCallback log = (m, s, t) => { if (m.Contains("Exception")) errors.Add(m); };
        FieldInfo quality = typeof(GTQuality).GetField("p_Singleton", BindingFlags.NonPublic | BindingFlags.Static);
        System.Type shadowType = typeof(Role).Assembly.GetType("CharacterShadow");
        Host.Boot("defense");
        GameObject shadow = null;
        Assert.True(Host.RunUntil(() => (shadow = BuiltShadow()) != null, 900));
        Object.Destroy(shadow);
        PlayerPrefs.SetInt("huazhi", (int)GTQuality.Type.Medium);
        quality.SetValue(null, null); // read from the saved setting, and no atlas loaded yet, as in a new process
        foreach (string uvs in new[] { "m_shadow1", "m_shadow2" })
            shadowType.GetField(uvs, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        // This frame finishes the earlier Destroy before a new shadow object is made.
        PlayerLoop.RunFrame(0.1f);
        Application.logMessageReceived += log;
        // Reading Intance makes the shadow object anew; exceptions are collected only from here
        // on.
        shadowType.GetProperty("Intance").GetValue(null);
        bool built = Host.RunUntil(() => BuiltShadow() != null, 900);
        Application.logMessageReceived -= log;
        quality.SetValue(null, null);
        Assert.Empty(errors);
        Assert.True(built);
        Assert.Equal(3, QualitySettings.GetQualityLevel());
    }

    static RenderTextureCreator Preview(int w, int h)
    {
        var owner = new GameObject("owner");
        owner.AddComponent<UITexture>();
        // Lua's Preview adds the RenderTextureCreator to owner, so it is read back from there.
        ScriptState.Instance.CallLua("Preview", owner, w, h);
        return owner.GetComponent<RenderTextureCreator>();
    }

    [Fact]
    public void LuaPreviewRendersAModelFromItsOwnCameraAndLayer()
    {
        ToolsTests.BootLua();
        LuaState.main.doString(@"function Preview(owner, w, h) RenderTextureCreator.Create(owner, w, h):AddModel('Role/fighter') end
function Drop(c) c:Release() end");
        RenderTextureCreator first = Preview(600, 800), second = Preview(100, 100);
        Camera cam = first.RenderCamera;
        Assert.Equal(("RenderCamera_25", 25, 1 << 25, 1024), (cam.name, cam.gameObject.layer, cam.cullingMask, cam.targetTexture.width));
        Assert.Equal((600, 800, (Texture)cam.targetTexture), (first.ModelTexture.width, first.ModelTexture.height, first.ModelTexture.mainTexture));
        Assert.Equal(25, cam.transform.GetChild(0).gameObject.layer);
        Assert.Equal((26, 512), (second.RenderCamera.gameObject.layer, second.RenderCamera.targetTexture.width));
        ScriptState.Instance.CallLua("Drop", first);
        // Releasing the first preview frees layer 25 for the next one.
        Assert.Equal(25, Preview(50, 50).RenderCamera.gameObject.layer);
        // The texture covers the longer side, and the widget shows its middle, a texel a pixel, so the model keeps its shape.
        RenderTextureCreator tall = Preview(400, 800);
        // For 400x800 on 1024: width 400/1024 = 0.390625, height 800/1024 = 0.78125, x
        // (1024-400)/2/1024 = 0.3046875, y (1024-800)/2/1024 = 0.109375.
        Assert.Equal((1024, new Rect(0.3046875f, 0.109375f, 0.390625f, 0.78125f)), (tall.RenderCamera.targetTexture.width, tall.ModelTexture.uvRect));
    }

    [Fact]
    public void LuaClockTicksEveryFrame()
    {
        ToolsTests.BootLua();
        LuaState.main.doString("ticks = 0 function ClockerUpdate() ticks = ticks + 1 end Clocker.Instance()");
        Host.RunUntil(() => false, 5);
        // Five frames make five ClockerUpdate calls; the Lua number comes back as a long.
        Assert.Equal(5L, LuaState.main.doString("return ticks"));
    }

    [Fact]
    public void DisplayRoleGoesBackToIdleAfterVictory()
    {
        Host.Start();
        var role = new GameObject("hero").AddComponent<StageRoleAI>();
        role.PlayVictory();
        // After 1.5 s the role still shows victory; it must be idle within five more 0.1 s frames.
        Host.RunUntil(() => false, 15, 0.1f);
        Assert.Equal(StageRoleAI.FSMState.FSM_VICTORY, role.currFSM);
        Assert.True(Host.RunUntil(() => role.currFSM == StageRoleAI.FSMState.FSM_IDLE, 5, 0.1f));
    }
}
