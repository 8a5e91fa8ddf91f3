/*
 * Caches attribute modifiers per skill and level, built from TypeSkillAttributeMgr rows, and
 * converts percent and suck from percentages to fractions. GetAttribute checks the cache and fills
 * it through InitAttribute on a miss. When no row exists it returns a shared default item (percent
 * 1, fix 0, suck 0). Clear empties the cache, so rows are read again afterwards.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 技能属性项
/// </summary>
public class SkillAttributeItem
{
    private int m_fix;
    private float m_suck;
    private float m_percent = 1f;

    public float percent
    {
        get { return m_percent; }
        set { m_percent = value; }
    }

    public int fix
    {
        get { return m_fix; }
        set { m_fix = value; }
    }
    public float suck
    {
        get { return m_suck; }
        set { m_suck = value; }
    }
}


/// <summary>
/// 技能属性
/// </summary>
 public class SkillAttributes
{
    static SkillAttributeItem m_default = new SkillAttributeItem();
    static Dictionary<long, SkillAttributeItem> mAttributes = new Dictionary<long, SkillAttributeItem>();

    static SkillAttributeItem CreateItem(int skillid, int level)
    {
        SkillAttributeItem asi = null;

        TypeSkillAttribute attribute = TypeSkillAttributeMgr.It.GetItemAt(skillid, level);
        if (attribute != null)
        {
            asi = new SkillAttributeItem();
            // Table values are percentages: 150 becomes 1.5, and 20 becomes 0.2.
            asi.percent = attribute.percent * 0.01f;
            asi.fix = attribute.fix;
            asi.suck = attribute.suck * 0.01f;
        }

        return asi;
    }

    public static bool InitAttribute(int skillid, int level)
    {
        if (level <= 0)
        {
            return false;
        }

        // Skill id in the high 32 bits and level in the low bits: skill 5 at level 3 gives 5 ×
        // 2^32 + 3 = 21474836483.
        long key = ((long)skillid << 32) + level;
        if (mAttributes.ContainsKey(key))
        {
            return true;
        }

        SkillAttributeItem asi = CreateItem(skillid, level);
        // When a level above 1 has no row, the skill's level-1 row is used and stored under this
        // level's key.
        if (asi == null && level != 1)
        {
            long key1 = ((long)skillid << 32) + level;
            if (!mAttributes.TryGetValue(key1, out asi))
            {
                asi = CreateItem(skillid, 1);
                mAttributes[key1] = asi;
            }
        }

        // A null result is cached too, so later lookups hit it and return the default without
        // reading the table again.
        mAttributes[key] = asi;

        return asi != null;
    }


    public static SkillAttributeItem GetAttribute(int skillid, int level)
    {
        SkillAttributeItem asi = null;
        long key = ((long)skillid << 32) + level;

        if (!mAttributes.TryGetValue(key, out asi))
        {
            if (InitAttribute(skillid, level))
            {
                mAttributes.TryGetValue(key, out asi);
            }
        }
        

        return asi != null ? asi : m_default;
    }


    public static void Clear()
    {
        mAttributes.Clear();
    }
}
