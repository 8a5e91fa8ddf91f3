using UnityEngine;

/// <summary>
/// Top bar of the PVP (arena) battle, installed by Level.InstallPVPBTTop; created on first use.
/// </summary>
public class Arena_Battle_Top : MonoBehaviour
{
    private static Arena_Battle_Top mInstance;

    public static Arena_Battle_Top Intance
    {
        get
        {
            if (mInstance == null)
                mInstance = new GameObject("Arena_Battle_Top").AddComponent<Arena_Battle_Top>();
            return mInstance;
        }
    }

    public void Init()
    {
    }
}
