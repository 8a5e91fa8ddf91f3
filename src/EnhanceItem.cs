/*
 * Empty MonoBehaviour marked for Lua; Lua_EnhanceItem registers its type.
 */
using UnityEngine;
using SLua;

[CustomLuaClass]
public class EnhanceItem : MonoBehaviour
{
}
