/*
 * One row keyed by duanwei rather than by an id. Its icon field is an integer, not text.
 */
using System.Reflection;

[Obfuscation(Exclude = true)]
public class TypeJifenDuan
{
		public int duanwei;
		public string name;
		public int icon;
		public int score;
		public int award;

		public TypeJifenDuan()
		{
		}
		public int Key()
		{
			return duanwei;
		}
	
}
