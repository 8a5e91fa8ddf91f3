using UnityEngine;

/// <summary>
/// Pause panel opened by the pause button of the battle top bars; created on first use.
/// </summary>
public class UIBattlepause : MonoBehaviour
{
    private static UIBattlepause mInstance;

    public static UIBattlepause Intance
    {
        get
        {
            if (mInstance == null)
                mInstance = new GameObject("UIBattlepause").AddComponent<UIBattlepause>();
            return mInstance;
        }
    }

    public void Init()
    {
    }
}
