/*
 * One chapter row, keyed by chapter number rather than by an id. It holds a name, begin and end
 * ids, and the unlock_chapter and unlock_count fields.
 */
using System.Reflection;

[Obfuscation(Exclude = true)]
public class TypeHerosoulsChapter
{
		public int chapter;
		public string name;
		public int begin_id;
		public int end_id;
		public int unlock_chapter;
		public int unlock_count;

		public TypeHerosoulsChapter()
		{
		}
		public int Key()
		{
			return chapter;
		}
	
}
