/*
 * One row of the hero wake table. It is keyed by level rather than by an id, so lookups through
 * the base class go by level value.
 */
using System.Reflection;

[Obfuscation(Exclude = true)]
public class TypeHeroWake
{
		public int level;
		public int need_level;
		public int need_item_1;
		public int need_item_2;
		public int need_item_3;
		public int need_item_4;
		public int need_wake_id;
		public int need_wake_num;
		public int host_wake_num;
		public int money_id;
		public int money_num;
		public int same_hero_num;
		public int extra_property;
		public int extra_property_value;
		public int host_money_num;

		public TypeHeroWake()
		{
		}
		public int Key()
		{
			return level;
		}
	
}
