using System.Collections.Generic;
using UnityEngine;
using RALNONO;

/// <summary>
/// The buffs on one role. MergeBuffs, run first in every level frame, ticks the buffs of all
/// sets and drops those that have ended.
/// </summary>
public class BuffSet
{
    static List<BuffSet> mSets = new List<BuffSet>();
    List<Buff> mBuffs = new List<Buff>();

    public Role owner { get; private set; }

    public BuffSet(Role owner)
    {
        this.owner = owner;
        mSets.Add(this);
    }

    public void Add(Buff buff)
    {
        buff.set = this;
        mBuffs.Add(buff);
        buff.start();
    }

    public static void MergeBuffs()
    {
        for (int i = mSets.Count - 1; i >= 0; --i)
        {
            BuffSet set = mSets[i];
            // A set whose role is gone ends with it.
            if (set.owner == null)
            {
                for (int j = 0; j < set.mBuffs.Count; ++j) set.mBuffs[j].stop();
                mSets.RemoveAt(i);
                continue;
            }
            for (int j = set.mBuffs.Count - 1; j >= 0; --j)
            {
                Buff b = set.mBuffs[j];
                b.update(Time.deltaTime);
                if (b.status != AC.RunStatus.RUNNING && b.status != AC.RunStatus.CHECKFAIL) set.mBuffs.RemoveAt(j);
            }
        }
    }
}

/// <summary>
/// How a buff looks on its role: the keep_eff prefab of one type_buff_show row.
/// </summary>
public class BuffShow
{
    TypeBuffShow mRow;

    public BuffShow(TypeBuffShow row)
    {
        mRow = row;
    }

    /// <summary>
    /// Puts the effect on the role, scaled by the row's percent scale; null without an effect.
    /// </summary>
    public GameObjectItem Show(Role role, float duration)
    {
        if (role == null || string.IsNullOrEmpty(mRow.keep_eff)) return null;
        GameObjectItem item = GameObjectPool.GetGameObject(mRow.keep_eff, true);
        if (item == null) return null;
        item.cachedTransform.SetParent(role.cachedTransform, false);
        item.cachedTransform.localPosition = Vector3.zero;
        item.cachedTransform.localScale = Vector3.one * (mRow.scale > 0 ? mRow.scale / 100f : 1f);
        return item;
    }

    public static void Hide(GameObjectItem item)
    {
        GameObjectPool.FreeGameObject(item);
    }
}

public static class BuffShowSet
{
    static Dictionary<int, BuffShow> mShows = new Dictionary<int, BuffShow>();

    public static BuffShow FindBuffShow(int id)
    {
        BuffShow show;
        if (!mShows.TryGetValue(id, out show))
        {
            TypeBuffShow row = TypeBuffShowMgr.It.GetItem(id);
            show = row != null ? new BuffShow(row) : null;
            mShows[id] = show;
        }
        return show;
    }
}
