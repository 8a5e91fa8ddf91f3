using UnityEngine;
using SLua;

/// <summary>
/// Holds an animation curve in a prefab under Resources, so tweens can share a designed curve.
/// </summary>
[CustomLuaClass]
public class UICurve : MonoBehaviour
{
    public AnimationCurve curve;

    /// <summary>The curve of the UICurve on the prefab at path, or null when there is none.</summary>
    public static AnimationCurve getCurve(string path)
    {
        GameObject go = ResourcesLoader.Load<GameObject>(path, false);
        UICurve c = go == null ? null : go.GetComponent<UICurve>();
        return c == null ? null : c.curve;
    }
}
