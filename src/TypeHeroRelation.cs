/*
 * Holds one row of the hero relation table, keyed by id through Key. target_id is kept as text,
 * and the manager parses it on each lookup.
 */
using System.Reflection;

[Obfuscation(Exclude = true)]
public class TypeHeroRelation
{
		public int id;
		public string quality;
		public int hero_id;
		public int squence;
		public int relation_type;
		public int relation_id;
		public string target_id;
		public string desc;

		public TypeHeroRelation()
		{
		}
		public int Key()
		{
			return id;
		}
	
}
