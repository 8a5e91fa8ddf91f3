using UnityEngine;
using SLua;

/// <summary>
/// A UI board tied to a model: the followed transform, the camera that renders the model and an
/// offset from the followed point. Set from Lua.
/// </summary>
[CustomLuaClass]
public class UIBoard : MonoBehaviour
{
    public Camera modelCamera;
    public Transform follow;
    public Vector3 offsetPosition;
}
