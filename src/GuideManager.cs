using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Runs the battle guide text/guide/&lt;map id&gt; one frame at a time, and feeds widgets and flags
/// into GuideData.Default for its conditions. A guide that reached SaveGuideStatus is not started
/// again in this run of the game.
/// </summary>
public class GuideManager : MonoBehaviour
{
    static GuideManager mInstance;
    static HashSet<string> mSaved = new HashSet<string>();
    GuideBlock mBlock;
    string mId;
    bool mChanged;

    public static void BattleBegin(LevelConfig config)
    {
        if (config == null || string.IsNullOrEmpty(config.path) || mSaved.Contains(config.path)) return;
        GuideBlock block = new GuideBlock();
        if (!block.Init(config.path)) return;
        if (mInstance == null)
        {
            GameObject go = new GameObject("GuideManager");
            DontDestroyOnLoad(go);
            mInstance = go.AddComponent<GuideManager>();
            EventManager.RegisterEvent(EventID.GuideEventOccur, OnGuideEvent);
        }
        mInstance.mBlock = block;
        mInstance.mId = config.path;
        mInstance.mChanged = true;
    }

    public static void BattleEnd(bool win)
    {
        SetUserData("BattleSuccess", win ? 1f : 0f);
    }

    public static void WidgetPrepared(string name, Transform widget)
    {
        SetUserData(name, widget);
    }

    public static void SetUserData(string key, object value)
    {
        GuideData.Default.SetUserData(key, value);
        EventManager.FireEvent(ClientEvent.Create(EventID.GuideEventOccur));
    }

    public static void DelUserData(string key)
    {
        GuideData.Default.datas.Remove(key);
        EventManager.FireEvent(ClientEvent.Create(EventID.GuideEventOccur));
    }

    static void OnGuideEvent(ClientEvent e)
    {
        mInstance.mChanged = true;
    }

    void Update()
    {
        if (mBlock == null) return;
        // Conditions waiting on the guide data are checked again only in a frame after a change.
        bool changed = mChanged;
        mChanged = false;
        bool running = mBlock.Update(changed);
        if (mBlock._cansave) mSaved.Add(mId);
        if (!running) mBlock = null;
    }
}
