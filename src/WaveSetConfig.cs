/*
 * Reads, writes and runs the enemy waves of a level map. WaveSetConfig.Load builds a wave from XML
 * with its WaveConfig sub-waves and RoleItem spawns, and Save writes them back in the same element
 * and attribute layout. At run time the Create coroutine waits for the trigger box or the previous
 * wave. It then spawns each sub-wave's roles after that sub-wave's delay and records the created
 * roles. IsActivate, IsCreateDone, IsDone and GetState report progress from those flags and roles.
 * Create starts with Clear, so running it again restarts the wave.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using UnityEngine;
using RALNONO;

/// <summary>
/// One sub-wave: after Delay seconds its roles are spawned. Read from
/// &lt;SubWave Index Delay&gt;&lt;Role TypeID Force Type Level Position Rotation/&gt;...&lt;/SubWave&gt;.
/// </summary>
public class WaveConfig
{
    public class RoleItem
    {
        public int typeid;
        public int level = 1;
        /// <summary>
        /// Load keeps these defaults for a Role without a Force or Type attribute.
        /// </summary>
        public eGameForce force = eGameForce.RED_FORCE;
        public eRoleType type = eRoleType.TYPE_NORMAL;
        public Vector3 position;
        public Vector3 rotation;
    }

    public int Index;
    public float Delay;
    public List<RoleItem> roles = new List<RoleItem>();
}

/// <summary>
/// A wave of the level map, &lt;Wave Index Serious Depend&gt; with an optional trigger box
/// &lt;Box Position Rotation Size/&gt; and &lt;SubWave&gt; children. The wave activates when its
/// box is entered (the WaveBox then destroys itself), or at once without a box; Depend makes it
/// wait for the previous wave first.
/// </summary>
public class WaveSetConfig
{
    public class Box
    {
        public Vector3 Position;
        public Vector3 Rotation;
        /// <summary>
        /// This size is used when a Box element has no Size attribute.
        /// </summary>
        public Vector3 Size = new Vector3(4, 0.5f, 4);
    }

    public int Index;
    public bool Serious = true;
    public bool Depend;
    public Box wavebox;
    public List<WaveConfig> list = new List<WaveConfig>();

    /// <summary>
    /// mActivated is set once the box or dependency wait has passed. mCreateDone is set once every
    /// spawn callback has returned. mRoles holds the roles that were created, and mBox is the
    /// trigger box while the wave waits.
    /// </summary>
    bool mActivated;
    bool mCreateDone;
    List<Role> mRoles = new List<Role>();
    WaveBox mBox;

    /// <summary>
    /// Orders waves by ascending Index, for example when passed to List.Sort.
    /// </summary>
    public static int Compare(WaveSetConfig a, WaveSetConfig b)
    {
        return a.Index.CompareTo(b.Index);
    }

    /// <summary>
    /// Returns def unless AC finds the attribute and its conversion writes over def. F and B work
    /// the same way for numbers and booleans.
    /// </summary>
    static Vector3 V3(XmlElement e, string key, Vector3 def)
    {
        object v = null;
        if (AC.GetAttribute(e, key, ref v)) AC.ConvertToVector3(v, ref def);
        return def;
    }

    static float F(XmlElement e, string key, float def)
    {
        object v = null;
        if (AC.GetAttribute(e, key, ref v)) AC.ConvertToNumber(v, ref def);
        return def;
    }

    static bool B(XmlElement e, string key, bool def)
    {
        object v = null;
        if (AC.GetAttribute(e, key, ref v)) AC.ConvertToBoolean(v, ref def);
        return def;
    }

    static string S(Vector3 v)
    {
        // The invariant culture keeps the decimal point as "." in any locale, so (1.5, 0, 2) is
        // written as "(1.5,0,2)".
        return string.Format(System.Globalization.CultureInfo.InvariantCulture, "({0},{1},{2})", v.x, v.y, v.z);
    }

    public static WaveSetConfig Load(XmlElement node)
    {
        if (node == null) return null;
        WaveSetConfig w = new WaveSetConfig();
        // Numbers are read as float and truncated to int, so "3.9" gives 3.
        w.Index = (int)F(node, "Index", 0);
        w.Serious = B(node, "Serious", true);
        w.Depend = B(node, "Depend", false);
        foreach (XmlNode n in node.ChildNodes)
        {
            XmlElement e = n as XmlElement;
            if (e == null) continue;
            // With more than one Box element, the last one wins.
            if (e.Name == "Box")
            {
                w.wavebox = new Box();
                w.wavebox.Position = V3(e, "Position", Vector3.zero);
                w.wavebox.Rotation = V3(e, "Rotation", Vector3.zero);
                w.wavebox.Size = V3(e, "Size", w.wavebox.Size);
            }
            else if (e.Name == "SubWave")
            {
                // A SubWave without an Index takes the count of sub-waves read before it, so the
                // third one gets 2.
                WaveConfig sub = new WaveConfig { Index = (int)F(e, "Index", w.list.Count), Delay = F(e, "Delay", 0) };
                foreach (XmlNode rn in e.ChildNodes)
                {
                    XmlElement r = rn as XmlElement;
                    // Text, comments and elements other than Role are skipped.
                    if (r == null || r.Name != "Role") continue;
                    WaveConfig.RoleItem item = new WaveConfig.RoleItem();
                    item.typeid = (int)F(r, "TypeID", 0);
                    item.level = (int)F(r, "Level", 1);
                    if (r.HasAttribute("Force")) item.force = (eGameForce)(int)AC.ConvertToEnum(typeof(eGameForce), r.GetAttribute("Force"));
                    if (r.HasAttribute("Type")) item.type = (eRoleType)(int)AC.ConvertToEnum(typeof(eRoleType), r.GetAttribute("Type"));
                    item.position = V3(r, "Position", Vector3.zero);
                    item.rotation = V3(r, "Rotation", Vector3.zero);
                    sub.roles.Add(item);
                }
                w.list.Add(sub);
            }
        }
        return w;
    }

    public void Save(XmlDocument doc, XmlElement node)
    {
        node.SetAttribute("Index", Index.ToString());
        node.SetAttribute("Serious", Serious ? "true" : "false");
        node.SetAttribute("Depend", Depend ? "true" : "false");
        if (wavebox != null)
        {
            XmlElement b = doc.CreateElement("Box");
            b.SetAttribute("Position", S(wavebox.Position));
            b.SetAttribute("Rotation", S(wavebox.Rotation));
            b.SetAttribute("Size", S(wavebox.Size));
            node.AppendChild(b);
        }
        foreach (WaveConfig sub in list)
        {
            XmlElement s = doc.CreateElement("SubWave");
            s.SetAttribute("Index", sub.Index.ToString());
            s.SetAttribute("Delay", sub.Delay.ToString(System.Globalization.CultureInfo.InvariantCulture));
            foreach (WaveConfig.RoleItem item in sub.roles)
            {
                XmlElement r = doc.CreateElement("Role");
                r.SetAttribute("TypeID", item.typeid.ToString());
                r.SetAttribute("Level", item.level.ToString());
                // Force and Type are written as enum names, which Load passes to AC.ConvertToEnum.
                r.SetAttribute("Force", item.force.ToString());
                r.SetAttribute("Type", item.type.ToString());
                r.SetAttribute("Position", S(item.position));
                r.SetAttribute("Rotation", S(item.rotation));
                s.AppendChild(r);
            }
            node.AppendChild(s);
        }
    }

    public void Clear()
    {
        // The spawned roles are only dropped from the list here, not destroyed.
        if (mBox != null) UnityEngine.Object.Destroy(mBox.gameObject);
        mBox = null;
        mRoles.Clear();
        mActivated = mCreateDone = false;
    }

    public IEnumerator Create(Level level)
    {
        Clear();
        if (wavebox != null)
        {
            // The box transform is set through local coordinates, so the Box values are relative
            // to its parent.
            mBox = WaveBox.Create(Index, Depend, level);
            mBox.size = wavebox.Size;
            mBox.cachedTransform.localPosition = wavebox.Position;
            mBox.cachedTransform.localEulerAngles = wavebox.Rotation;
            // The box waits for the previous wave by itself and destroys itself once entered.
            while (mBox != null) yield return null;
        }
        else if (Depend)
        {
            WaveSetConfig prev;
            while ((prev = level.levelConfig.GetWaveByIndex(Index - 1)) != null && !prev.IsActivate()) yield return null;
        }
        mActivated = true;
        // Counts spawn requests whose callback has not yet run. The wait after the loop relies on
        // it in case Role.Create answers later.
        int pending = 0;
        for (int i = 0; i < list.Count; ++i)
        {
            // The delay comes from the level config for this wave and sub-wave Index, and a value
            // of zero or less means no wait. Waits add up: with delays 2 and 3, the second
            // sub-wave starts about 5 seconds after activation.
            float delay = level.levelConfig.GetWaveDelay(Index, list[i].Index);
            if (delay > 0) yield return new WaitForSeconds(delay);
            foreach (WaveConfig.RoleItem item in list[i].roles)
            {
                pending++;
                // This gives each callback its own copy of the item it spawns.
                WaveConfig.RoleItem it = item;
                Role.Create(eGameFamily.FAMILY_ROLE, it.typeid, r => {
                    pending--;
                    // A failed spawn still lowers pending so the wait can end, but it is not
                    // recorded.
                    if (r == null) return;
                    r.force = it.force;
                    r.type = it.type;
                    // A level below 1 becomes 1.
                    r.level = Math.Max(it.level, 1);
                    r.cachedTransform.parent = level.GetRoleHolder();
                    r.cachedTransform.localPosition = it.position;
                    r.cachedTransform.localEulerAngles = it.rotation;
                    mRoles.Add(r);
                });
            }
        }
        while (pending > 0) yield return null;
        // This is set only after every callback has returned, including the failed ones.
        mCreateDone = true;
    }

    public bool IsActivate() { return mActivated; }

    public bool IsCreateDone() { return mCreateDone; }

    /// <summary>
    /// True once every role of the force that this wave spawned is dead or gone.
    /// </summary>
    public bool IsDone(eGameForce force)
    {
        // This returns false until spawning has finished, even when none of the roles spawned so
        // far is alive.
        if (!mCreateDone) return false;
        foreach (Role r in mRoles)
        {
            // A role counts when its force shares a bit with the mask. GetState passes ALL_FORCE
            // to count every role.
            if ((r.force & force) != 0 && Role.IsActiveRole(r)) return false;
        }
        return true;
    }

    /// <summary>
    /// 0 waiting, 1 activated and spawning, 2 all spawned, 3 every spawned role dead.
    /// </summary>
    public int GetState()
    {
        // For example, a wave that is spawning returns 1, and after its last callback it returns 2
        // while any spawned role is still active.
        if (!mActivated) return 0;
        if (!mCreateDone) return 1;
        return IsDone(eGameForce.ALL_FORCE) ? 3 : 2;
    }
}
