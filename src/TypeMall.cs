/*
 * One mall row keyed by id. Its type, itemid and func_id are plain fields, not keys.
 */
using System.Reflection;

[Obfuscation(Exclude = true)]
public class TypeMall
{
		public int id;
		public int type;
		public int itemid;
		public int func_id;
		public int itemnum;
		public int value;
		public int limit;

		public TypeMall()
		{
		}
		public int Key()
		{
			return id;
		}
	
}
