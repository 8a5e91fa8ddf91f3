/*
 * One award row keyed by id. It holds a type, fight_time, a min_level and max_level pair, and an
 * award value.
 */
using System.Reflection;

[Obfuscation(Exclude = true)]
public class TypeJifenAward
{
		public int id;
		public int type;
		public int fight_time;
		public int min_level;
		public int max_level;
		public int award;

		public TypeJifenAward()
		{
		}
		public int Key()
		{
			return id;
		}
	
}
