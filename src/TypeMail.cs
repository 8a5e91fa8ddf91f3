/*
 * One mail row keyed by type, holding three text fields.
 */
using System.Reflection;

[Obfuscation(Exclude = true)]
public class TypeMail
{
		public int type;
		public string desc;
		public string txt;
		public string icon;

		public TypeMail()
		{
		}
		public int Key()
		{
			return type;
		}
	
}
