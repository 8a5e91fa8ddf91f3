/*
 * Keeps a bounded list of roles ordered by the squared length of an offset, nearest first or
 * farthest first when inverted. Each role is paired with a pooled Magnitude that records the
 * offset and the frames at which the entry was created and last changed. Both classes recycle
 * instances through static linked-list free pools and use each instance's own LinkedListNode as
 * its pool entry. rolelist and magnitudelist are parallel, so an index names the same role in
 * both, and each removal path inside RoleMagnitudeBuff returns the Magnitude to its pool. Default
 * and DefaultInvert are shared instances that Release clears but keeps out of the pool.
 */
using System.Collections.Generic;
using System;
using UnityEngine;

public class Magnitude
{
    private Magnitude()
    {
        // Each instance owns one node for life; the pool moves that node between lists instead of
        // allocating new ones.
        listnode = new LinkedListNode<Magnitude>(this);
    }

    private static LinkedList<Magnitude> mFreeList = new LinkedList<Magnitude>();

    public LinkedListNode<Magnitude> listnode { get; private set; }
    internal int mCreateStamp = 0;
    internal int mModifyStamp = 0;
    internal Vector3 mOffset = Vector3.zero;

    public int createStamp { get { return mCreateStamp;} }
    public int modifyStamp { get { return mModifyStamp;} set { mModifyStamp = value;} }
    public Vector3 offset
    {
        get { return mOffset;}
        // Changing the offset also marks the current frame as the modify stamp.
        internal set { mOffset = value; mModifyStamp = Time.frameCount;}
    }

    /// <summary>
    /// A reused instance keeps its old offset and stamps until the caller sets them; Add overwrites
    /// all three.
    /// </summary>
    static public Magnitude Create()
    {
        Magnitude rm = null;
        if (mFreeList.Count > 0)
        {
            rm = mFreeList.First.Value;
            mFreeList.RemoveFirst();
        }
        else
            rm = new Magnitude();

        return rm;
    }

    /// <summary>
    /// Releasing an instance that is already pooled does nothing; a node still in another list is
    /// detached first.
    /// </summary>
    static public void Release(Magnitude rm)
    {
        if (rm == null)
            return;

        if (rm.listnode.List == mFreeList)
            return;
        if (rm.listnode.List != null)
            rm.listnode.List.Remove(rm.listnode);
        mFreeList.AddLast(rm.listnode);
    }
}

public class RoleMagnitudeBuff
{
    /// <summary>
    /// Returns true when the entry should be removed.
    /// </summary>
    public delegate bool RoleMagnitudeHandler(Role role, Magnitude rm);

    private RoleMagnitudeBuff()
    {
        listnode = new LinkedListNode<RoleMagnitudeBuff>(this);
    }

    private static LinkedList<RoleMagnitudeBuff> mFreeBuffs = new LinkedList<RoleMagnitudeBuff>();
    private static RoleMagnitudeBuff mDefault = null;
    private static RoleMagnitudeBuff mDefaultInvert = null;
    private int mSize = 1;
    private bool invert = false;

    private List<Role> rolelist = new List<Role>();
    private BetterList<Magnitude> magnitudelist = new BetterList<Magnitude>();
    private LinkedListNode<RoleMagnitudeBuff> listnode;

    public int size
    {
        get { return mSize; }
        // Values below 1 become 1. Any assignment, even of the same value, clears every entry.
        set
        {
            mSize = value;
            if (mSize < 1)
                mSize = 1;
            Clear();
        }
    }

    public int Count
    {
        get { return rolelist.Count; }
    }

    /// <summary>
    /// Buffs taken from the pool were already cleared by Release; only invert is set here.
    /// </summary>
    static public RoleMagnitudeBuff Create(bool invert)
    {
        RoleMagnitudeBuff buff = null;
        if (mFreeBuffs.Count > 0)
        {
            buff = mFreeBuffs.First.Value;
            mFreeBuffs.RemoveFirst();
        }
        else
            buff = new RoleMagnitudeBuff();
        buff.invert = invert;
        return buff;
    }

    static public void Release(ref RoleMagnitudeBuff buff)
    {
        if (buff != null)
        {
            buff.Clear();
            // The shared Default and DefaultInvert instances are cleared but never pooled.
            if (buff != mDefault && buff != mDefaultInvert && buff.listnode.List != mFreeBuffs)
            {
                if (buff.listnode.List != null)
                    buff.listnode.List.Remove(buff.listnode);
                mFreeBuffs.AddLast(buff.listnode);
            }
            // Nulls the caller's variable so the pooled instance is not used again.
            buff = null;
        }
    }

    public void Remove(RoleMagnitudeHandler handler)
    {
        if (handler == null)
            return;

        // Walks backwards so that removing an index does not shift entries not yet visited.
        for (int i = rolelist.Count - 1; i >= 0; --i)
        {
            Role role = rolelist[i];
            Magnitude rm = magnitudelist[i];

            if (handler(role, rm))
            {
                Magnitude.Release(rm);
                magnitudelist.RemoveAt(i);
                rolelist.RemoveAt(i);
            }
        }
    }

    public void Foreach(RoleManager.RoleHandler handler)
    {

        if (handler == null || Count <= 0)
            return;

        for (int i = 0; i < rolelist.Count; ++i)
        {
            // Iteration stops at the first role for which the handler returns false.
            if (!handler(rolelist[i]))
                return;
        }
    }

    /// <summary>
    /// Re-adding a role keeps its original createStamp. When the list is full, a closer (or, if
    /// inverted, farther) role takes its slot and the last entry drops out; otherwise null is
    /// returned and nothing is stored.
    /// </summary>
    public Magnitude Add(Role role, Vector3 offset)
    {
        if (role == null)
            return null;

        Magnitude rm = null;
        int stamp = Time.frameCount;
        float magnitude = offset.sqrMagnitude;
        int index = rolelist.IndexOf(role);
        if (index >= 0)
        {
            // A role that is already present is removed and then reinserted, so its position
            // follows the new offset and its original create frame is kept.
            stamp = magnitudelist[index].createStamp;
            this.RemoveAt(index);
        }

        index = 0;
        // Finds the first slot whose stored length is at least the new one (at most, when
        // inverted), so ties go in front of equal entries. For example, with size 2 and stored
        // lengths [1, 9], a new length of 4 lands at index 1, 9 drops out and the list becomes [1,
        // 4]; a new length of 16 lands past the end and is rejected.
        if (invert)
        {
            for (; index < magnitudelist.size; ++index)
            {
                if (magnitude >= magnitudelist[index].offset.sqrMagnitude)
                    break;
            }
        }
        else
        {
            for (; index < magnitudelist.size; ++index)
            {
                if (magnitude <= magnitudelist[index].offset.sqrMagnitude)
                    break;
            }
        }

        if (rolelist.Count < size)
        {
            rm = Magnitude.Create();
            rm.offset = offset;
            if (index >= magnitudelist.size)
            {
                magnitudelist.Add(rm);
                rolelist.Add(role);
            }
            else
            {
                magnitudelist.Insert(index, rm);
                rolelist.Insert(index, role);
            }
        }
        else if (index < magnitudelist.size)
        {
            // The list is full, so the last, least-preferred entry is released to make room.
            RemoveAt(magnitudelist.size - 1);
            rm = Magnitude.Create();
            rm.offset = offset;
            magnitudelist.Insert(index, rm);
            rolelist.Insert(index, role);
        }

        if (rm != null)
        {
            rm.mCreateStamp = stamp;
            rm.mModifyStamp = Time.frameCount;
        }

        return rm;
    }

    public void RemoveAt(int index)
    {
        // Out-of-range indexes are ignored, so Remove does nothing for a role that is not in the
        // list (IndexOf gives -1).
        if (index < 0 || index >= magnitudelist.size)
            return;
        rolelist.RemoveAt(index);
        Magnitude rm = magnitudelist[index];
        magnitudelist.RemoveAt(index);
        Magnitude.Release(rm);
    }

    public void Remove(Role role)
    {
        if (role == null)
            return;
        this.RemoveAt(rolelist.IndexOf(role));
    }

    public void CopyTo(BetterList<Role> buffer)
    {
        if (buffer == null || rolelist.Count <= 0)
            return;

        for (int i = 0; i < rolelist.Count; ++i)
        {
            Role role = rolelist[i];
            if (role != null)
                buffer.Add(role);
        }
    }

    /// <summary>
    /// Returns null rather than an empty array when there are no roles.
    /// </summary>
    public Role[] ToArray()
    {
        if (rolelist == null || rolelist.Count <= 0)
            return null;

        return rolelist.ToArray();
    }

    public void Clear()
    {
        for (int i = rolelist.Count - 1; i >= 0; --i)
        {
            // Every Magnitude goes back to the pool before the lists are emptied.
            Magnitude.Release(magnitudelist[i]);
            magnitudelist[i] = null;
        }
        rolelist.Clear();
        magnitudelist.Clear();
    }

    public Magnitude Find(Role role)
    {
        if (role == null)
            return null;

        int index = rolelist.IndexOf(role);
        if (index >= 0)
            return magnitudelist[index];

        return null;
    }

    /// <summary>
    /// Each access resets invert to false, whatever a caller set before.
    /// </summary>
    static public RoleMagnitudeBuff Default
    {
        get
        {
            if (mDefault == null)
                mDefault = new RoleMagnitudeBuff();
            mDefault.invert = false;
            return mDefault;
        }
    }

    static public RoleMagnitudeBuff DefaultInvert
    {
        get
        {
            if (mDefaultInvert == null)
                mDefaultInvert = new RoleMagnitudeBuff();
            // Each access resets invert to true.
            mDefaultInvert.invert = true;
            return mDefaultInvert;
        }
    }
}
