/*
 * One row of the hero talent table, keyed by id through Key, with name and description text and
 * integer property fields.
 */
using System.Reflection;

[Obfuscation(Exclude = true)]
public class TypeHeroTalent
{
		public int id;
		public string name;
		public string describe;
		public int target;
		public int camp;
		public int propertyid;
		public int propertyvalue1;
		public int propertyvalue2;
		public int is_percent;

		public TypeHeroTalent()
		{
		}
		public int Key()
		{
			return id;
		}
	
}
