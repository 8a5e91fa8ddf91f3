using UnityEngine;

/// <summary>
/// Direction arrow of the camp battle HUD, set up by Level.InstallBTTop.
/// </summary>
public class UIArrow : MonoBehaviour
{
    public static void init()
    {
    }
}
