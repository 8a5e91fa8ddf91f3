/*
 * Defines one task table row with level bounds and award fields; Key returns id, which TypeTaskMgr
 * uses as the table key.
 */
using System.Reflection;

/// <summary>
/// Task row; score is text.
/// </summary>
[Obfuscation(Exclude = true)]
public class TypeTask
{
    public int id;
    public string name;
    public int type;
    public int count;
    public int award;
    public string score;
    public int minlevel;
    public int maxlevel;
    public int goto_id;

    public int Key()
    {
        return id;
    }
}
