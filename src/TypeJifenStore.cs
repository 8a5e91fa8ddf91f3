/*
 * One store row keyed by id. It lists the item and count given, a money cost, an item cost and
 * buytimes.
 */
using System.Reflection;

[Obfuscation(Exclude = true)]
public class TypeJifenStore
{
		public int id;
		public int itemid;
		public int itemnum;
		public int cost_moneyid;
		public int cost_moneynum;
		public int cost_item;
		public int cost_itemnum;
		public int buytimes;

		public TypeJifenStore()
		{
		}
		public int Key()
		{
			return id;
		}
	
}
