/*
 * Declares a hero row whose only behaviour is Key(), which returns id for use as a table key.
 */
using UnityEngine;
using System.Reflection;

[System.Reflection.Obfuscation(Exclude=true)]
public class TypeHero
{
    public int id;
    public string name;
    public int itemid;
    public int camp;
    public int sell;
    public int quality;
    /// <summary>
    /// p1 to p5 are five separate int fields that share the suffixes 1 to 5, and skill_1 to skill_5
    /// do the same.
    /// </summary>
    public int p1;
    public int p2;
    public int p3;
    public int p4;
    public int p5;
    public int setup;
    public int skill_1;
    public int skill_2;
    public int skill_3;
    public int skill_4;
    public int skill_5;
    public int experience;
    /// <summary>
    /// The sell_money_*_1, sell_money_*_2 and sell_item_* fields form three id–amount pairs.
    /// </summary>
    public int sell_money_id_1;
    public int sell_money_num_1;
    public int sell_money_id_2;
    public int sell_money_num_2;
    public int sell_item_id;
    public int sell_item_num;
    public int attacktype;
    public int piece_num;
    public string icon;
    public int chip_id;
    public int modelid;
    public string desc;
    public TypeHero() { }

    public int Key()
    {
        return id;
    }
}
