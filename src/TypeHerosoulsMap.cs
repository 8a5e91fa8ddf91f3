/*
 * One map row keyed by id, pairing a souls value with one property id, value, is_percent setting
 * and description.
 */
using System.Reflection;

[Obfuscation(Exclude = true)]
public class TypeHerosoulsMap
{
		public int id;
		public int souls;
		public int propertyid;
		public int propertyvalue;
		public int is_percent;
		public string desc;

		public TypeHerosoulsMap()
		{
		}
		public int Key()
		{
			return id;
		}
	
}
