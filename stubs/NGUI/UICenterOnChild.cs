// Stand-in for NGUI's UICenterOnChild (third-party UI library): bound for Lua, used by no C# code.
using UnityEngine;

public class UICenterOnChild : MonoBehaviour { }
