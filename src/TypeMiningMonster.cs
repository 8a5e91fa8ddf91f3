/*
 * One row keyed by id, with events, copyid, life, and a minlevel and maxlevel pair.
 */
using System.Reflection;

[Obfuscation(Exclude = true)]
public class TypeMiningMonster
{
		public int id;
		public int events;
		public int copyid;
		public int life;
		public int maxlevel;
		public int minlevel;

		public TypeMiningMonster()
		{
		}
		public int Key()
		{
			return id;
		}
	
}
