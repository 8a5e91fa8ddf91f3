using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A pooled prefab instance. Play starts a clip and reports through onDead when that clip ends or
/// when the prefab's destroyEffect timer runs out; with neither it lasts until it is freed.
/// </summary>
public class GameObjectItem : MonoBehaviour
{
    internal string path;
    internal bool free;
    Transform mTrans;
    Action<GameObjectItem> mOnDead;
    string mClip;

    public Transform cachedTransform
    {
        get
        {
            if (mTrans == null) mTrans = transform;
            return mTrans;
        }
    }

    public void Play()
    {
        Play(null, null);
    }

    /// <summary>
    /// Plays the named clip, or the default clip when anim is empty.
    /// </summary>
    public void Play(string anim, Action<GameObjectItem> onDead)
    {
        mOnDead = onDead;
        AnimationEvents events = AnimationEvents.Get(gameObject);
        mClip = string.IsNullOrEmpty(anim) ? events.clip : anim;
        if (events.Play(mClip))
            EventManager.RegisterEvent(EventID.AnimationEnd, OnAnimationEnd, events);
        destroyEffect timer = gameObject.GetComponent<destroyEffect>();
        if (timer != null) timer.destroyEnd = Dead;
    }

    void OnAnimationEnd(ClientEvent e)
    {
        if (e.GetString(NameID.name) == mClip) Dead();
    }

    void Dead()
    {
        Action<GameObjectItem> onDead = mOnDead;
        Clear();
        if (onDead != null) onDead(this);
    }

    internal void Clear()
    {
        mOnDead = null;
        mClip = null;
        EventManager.UnRegisterEvent(EventID.AnimationEnd, OnAnimationEnd);
    }
}

/// <summary>
/// Reuses prefab instances by Resources path.
/// </summary>
public static class GameObjectPool
{
    static Dictionary<string, Stack<GameObjectItem>> mFree = new Dictionary<string, Stack<GameObjectItem>>();

    public static GameObjectItem GetGameObject(string path)
    {
        return GetGameObject(path, false);
    }

    /// <summary>
    /// A free instance of the prefab, or a new one; null when the prefab is missing. It comes back
    /// unparented, and active only when active is true.
    /// </summary>
    public static GameObjectItem GetGameObject(string path, bool active)
    {
        if (string.IsNullOrEmpty(path)) return null;
        GameObjectItem item = null;
        Stack<GameObjectItem> stack;
        // Instances destroyed with a scene or a parent read as null and are skipped.
        while (item == null && mFree.TryGetValue(path, out stack) && stack.Count > 0) item = stack.Pop();
        if (item == null)
        {
            GameObject go = ResourcesLoader.Load<GameObject>(path, true);
            if (go == null) return null;
            item = go.GetComponent<GameObjectItem>() ?? go.AddComponent<GameObjectItem>();
            item.path = path;
        }
        item.free = false;
        item.gameObject.SetActive(active);
        return item;
    }

    /// <summary>
    /// Hides the instance and keeps it for reuse; freeing it twice keeps it once.
    /// </summary>
    public static void FreeGameObject(GameObjectItem item)
    {
        if (item == null || item.free) return;
        item.free = true;
        item.Clear();
        item.cachedTransform.parent = null;
        item.gameObject.SetActive(false);
        Stack<GameObjectItem> stack;
        if (!mFree.TryGetValue(item.path, out stack)) mFree[item.path] = stack = new Stack<GameObjectItem>();
        stack.Push(item);
    }
}
