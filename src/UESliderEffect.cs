/*
 * Empty MonoBehaviour component marked CustomLuaClass so SLua exposes it to Lua.
 */
using UnityEngine;
using SLua;

[CustomLuaClass]
public class UESliderEffect : MonoBehaviour
{
}
