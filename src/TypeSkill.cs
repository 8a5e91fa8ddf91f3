using System.Reflection;

/// <summary>
/// Skill row read by Skill.Create; an empty audio means no sound.
/// </summary>
[Obfuscation(Exclude = true)]
public class TypeSkill
{
    public int id;
    public string name;
    public string icon;
    public string audio;
    public float cdtime;
    public int skilltype;
    public int powerpoint;

    public int Key()
    {
        return id;
    }
}
