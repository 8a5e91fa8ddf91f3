/*
 * One row of the wake compose table, keyed by id. It holds four item and count pairs plus a money
 * id and amount.
 */
using System.Reflection;

[Obfuscation(Exclude = true)]
public class TypeHeroWakeCompose
{
		public int id;
		public int item_1;
		public int item_1_num;
		public int item_2;
		public int item_2_num;
		public int item_3;
		public int item_3_num;
		public int item_4;
		public int item_4_num;
		public int money_id;
		public int money_num;

		public TypeHeroWakeCompose()
		{
		}
		public int Key()
		{
			return id;
		}
	
}
