// Stand-in for NGUI's UIWidgetContainer (third-party UI library): base of grids, tables and bars.
using UnityEngine;

public abstract class UIWidgetContainer : MonoBehaviour { }
