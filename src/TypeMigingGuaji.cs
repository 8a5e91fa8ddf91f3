/*
 * One row keyed by id, holding hour, costactionnum and award.
 */
using System.Reflection;

[Obfuscation(Exclude = true)]
public class TypeMigingGuaji
{
		public int id;
		public int hour;
		public int costactionnum;
		public int award;

		public TypeMigingGuaji()
		{
		}
		public int Key()
		{
			return id;
		}
	
}
