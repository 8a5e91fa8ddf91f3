using UnityEngine;

/// <summary>
/// Base of the full-screen input masks (UILoadMask, UINetMask): the depth they are locked at
/// (0 = not blocking) and whether the mask is locked.
/// </summary>
public class UIFullScreenMask : MonoBehaviour
{
    protected bool mLocked;
    public int depth { get; set; }

    protected void Update()
    {
    }
}
