/*
 * One link row keyed by id. It holds three item ids, then two parallel blocks suffixed 1 and 2,
 * each with a property id, a value, a camp, is_percent, level_up and a description.
 */
using System.Reflection;

[Obfuscation(Exclude = true)]
public class TypeHerosoulsLink
{
		public int id;
		public string name;
		public string icon;
		public int quality;
		public int itemid1;
		public int itemid2;
		public int itemid3;
		public int propertyid1;
		public int propertyvalue1;
		public int camp1;
		public int is_percent1;
		public int level_up1;
		public string desc1;
		public int propertyid2;
		public int propertyvalue2;
		public int camp2;
		public int is_percent2;
		public int level_up2;
		public string desc2;

		public TypeHerosoulsLink()
		{
		}
		public int Key()
		{
			return id;
		}
	
}
