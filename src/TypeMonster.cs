/*
 * One monster row keyed by id. It holds name, level, type, quality, attacktype, icon, modelid and
 * desc, then eleven integer fields p1 to p11 and five integer fields skill_1 to skill_5.
 */
using System.Reflection;
using UnityEngine;

[Obfuscation(Exclude = true)]
public class TypeMonster
{
		public int id;
		public string name;
		public int level;
		public int type;
		public int quality;
		public int attacktype;
		public string icon;
		public int modelid;
		public string desc;
		public int p1;
		public int p2;
		public int p3;
		public int p4;
		public int p5;
		public int p6;
		public int p7;
		public int p8;
		public int p9;
		public int p10;
		public int p11;
		public int skill_1;
		public int skill_2;
		public int skill_3;
		public int skill_4;
		public int skill_5;

		public TypeMonster()
		{
		}
		public int Key()
		{
			return id;
		}
	
}
