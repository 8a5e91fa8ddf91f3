/*
 * One row keyed by id, not by level, so several rows may share the same level value.
 */
using System.Reflection;

[Obfuscation(Exclude = true)]
public class TypeLevelFunction
{
		public int id;
		public int level;
		public string name;
		public string icon;
		public int functions;
		public int gotos;
		public string desc;

		public TypeLevelFunction()
		{
		}
		public int Key()
		{
			return id;
		}
	
}
