/*
 * One row keyed by lock_num, holding two money id and amount pairs.
 */
using System.Reflection;

[Obfuscation(Exclude = true)]
public class TypeHeroXilian
{
		public int lock_num;
		public int money_id_1;
		public int money_num_1;
		public int money_id_2;
		public int money_num_2;

		public TypeHeroXilian()
		{
		}
		public int Key()
		{
			return lock_num;
		}
	
}
