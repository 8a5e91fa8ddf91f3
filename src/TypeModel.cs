/*
 * One model row keyed by id. It holds float height and width values, and model_path, textures and
 * die_eff as text.
 */
using System.Reflection;

[Obfuscation(Exclude = true)]
public class TypeModel
{
		public int id;
		public float height;
		public float width;
		public string model_path;
		public string textures;
		public int die_type;
		public string die_eff;
		public int buff_eff;

		public TypeModel()
		{
		}
		public int Key()
		{
			return id;
		}
	
}
