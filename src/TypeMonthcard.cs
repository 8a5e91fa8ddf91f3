/*
 * One card row keyed by card_id. It holds renminbi, a money id and amount, day_num, and name and
 * desc text.
 */
using System.Reflection;

[Obfuscation(Exclude = true)]
public class TypeMonthcard
{
		public int card_id;
		public string name;
		public int renminbi;
		public int money_id;
		public int money_num;
		public int day_num;
		public string desc;

		public TypeMonthcard()
		{
		}
		public int Key()
		{
			return card_id;
		}
	
}
