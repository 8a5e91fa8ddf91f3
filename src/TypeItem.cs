/*
 * One item row keyed by id. Apart from the key, type and sub_type are the fields TypeItemMgr
 * filters on, and data1 and data2 stay as text.
 */
using System.Reflection;

[Obfuscation(Exclude = true)]
public class TypeItem
{
		public int id;
		public string name;
		public int type;
		public int sub_type;
		public int quality;
		public string icon;
		public int sell_money_id;
		public int sell_money_num;
		public int usetype;
		public string data1;
		public string data2;
		public string desc;
		public string usedesc;

		public TypeItem()
		{
		}
		public int Key()
		{
			return id;
		}
	
}
