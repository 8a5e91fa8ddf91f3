using UnityEngine;

/// <summary>
/// Static C# side of the Lua globals of the same names. The three levels are plain values that
/// Lua writes through the binding; the rest forward to Lua when the global exists.
/// </summary>
public class ScriptStaticToSLua
{
    public static int playerLevel { get; set; }
    public static int VipLevel { get; set; }
    /// <summary>
    /// Highest battle speed the player may pick; 1 until Lua sets it.
    /// </summary>
    public static int speed { get; set; } = 1;

    private static bool mUILoadingStatus;
    public static bool UILoadingStatus
    {
        get { return mUILoadingStatus; }
        set { mUILoadingStatus = value; ScriptState.Instance.CallLua("UILoadingStatus", value); }
    }

    /// <summary>
    /// Lets Lua load the scene when it defines LoadSceneInLua; otherwise loads it here.
    /// </summary>
    public static void LoadSceneInLua(string scene)
    {
        if (ScriptState.Instance.GetLuaFunction("LoadSceneInLua") != null)
            ScriptState.Instance.CallLua("LoadSceneInLua", scene);
        else
            Application.LoadLevel(scene);
    }

    public static bool IsMainScene()
    {
        return ScriptState.Instance.CallLua("IsMainScene") is bool b && b;
    }

    public static void DestroyGuidePanel()
    {
        ScriptState.Instance.CallLua("DestroyGuidePanel");
    }
}
