/*
 * One trials row keyed by id, with item, weight and monster fields, and link_id kept as text.
 */
using System.Reflection;

[Obfuscation(Exclude = true)]
public class TypeHerosoulsTrials
{
		public int id;
		public int rand_type;
		public int item_id;
		public int weight;
		public int monsterid;
		public string link_id;

		public TypeHerosoulsTrials()
		{
		}
		public int Key()
		{
			return id;
		}
	
}
