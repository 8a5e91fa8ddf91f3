/// <summary>
/// Display data of a skill from the skill table, in the shape RoleDB gives for roles.
/// </summary>
public class SkillDB
{
    public class SkillDBinfo
    {
        public int id;
        public int skill_id;
        public string skill_name;
        public string icon;
        public float cdtime;
    }

    /// <summary>
    /// Always returns an object; an id with no row keeps the id and leaves the rest empty.
    /// </summary>
    public static SkillDBinfo SkillReadFromDB(int id)
    {
        SkillDBinfo info = new SkillDBinfo { id = id, skill_id = id };
        TypeSkill row = TypeSkillMgr.It.GetItemAt(id);
        if (row != null)
        {
            info.skill_name = row.name;
            info.icon = row.icon;
            info.cdtime = row.cdtime;
        }
        return info;
    }
}
