/*
 * Bridges Unity's frame loop to Lua: Start looks up ClockerUpdate and ClockerFixedUpdate, and
 * Update and FixedUpdate call them every frame and every physics step.
 */
using UnityEngine;

internal class ClockGameObject : MonoBehaviour
{
    /// <summary>
    /// Static, so every instance shares these and each Start overwrites them.
    /// </summary>
    protected static SLua.LuaFunction mFireEvent = null;
    protected static SLua.LuaFunction mFixedFireEvent = null;

    // Use this for initialization
    void Start()
    {
        mFireEvent = ScriptState.Instance.GetLuaFunction("ClockerUpdate");
        mFixedFireEvent = ScriptState.Instance.GetLuaFunction("ClockerFixedUpdate");
    }

    // Update is called once per frame
    void Update()
    {
        if (mFireEvent != null)
            mFireEvent.call();
    }

    void FixedUpdate()
    {
        if (mFixedFireEvent != null)
            mFixedFireEvent.call();
    }
}
