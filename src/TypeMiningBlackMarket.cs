/*
 * One market row keyed by id. It holds an item and count, a money id and amount, needlevel, value
 * and discount.
 */
using System.Reflection;

[Obfuscation(Exclude = true)]
public class TypeMiningBlackMarket
{
		public int id;
		public int itemid;
		public int itemnum;
		public int moneyid;
		public int moneynum;
		public int needlevel;
		public int value;
		public int discount;

		public TypeMiningBlackMarket()
		{
		}
		public int Key()
		{
			return id;
		}
	
}
