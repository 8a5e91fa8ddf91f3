/*
 * Empty MonoBehaviour marked for Lua; Lua_EnhancelScrollView registers its type table.
 */
using UnityEngine;
using SLua;

[CustomLuaClass]
public class EnhancelScrollView : MonoBehaviour
{
}
