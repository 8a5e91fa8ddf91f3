// Stand-in for NGUI's UIWrapContent (third-party UI library): bound for Lua, used by no C# code.
using UnityEngine;

public class UIWrapContent : MonoBehaviour { }
