// Stand-in for NGUI's UICenterOnClick (third-party UI library): bound for Lua, used by no C# code.
using UnityEngine;

public class UICenterOnClick : MonoBehaviour { }
