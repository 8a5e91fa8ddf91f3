/*
 * One row keyed by id, with eleven integer fields p1 to p11. Quality and level are plain fields,
 * which is why TypeMonsterLevelMgr has to scan rows to find a match for them.
 */
using System.Reflection;

[Obfuscation(Exclude = true)]
public class TypeMonsterLevel
{
		public int id;
		public int quality;
		public int level;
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

		public TypeMonsterLevel()
		{
		}
		public int Key()
		{
			return id;
		}
	
}
