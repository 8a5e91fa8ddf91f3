/*
 * One row keyed by level. Its fields form four groups (equip strength, equip refine, gem strength
 * and gem refine), and each group has a level, a next level, a propertys string and a description.
 */
using System.Reflection;

[Obfuscation(Exclude = true)]
public class TypeMaster
{
		public int level;
		public int equip_strength_level;
		public int equip_strength_level_next;
		public string equip_strength_propertys;
		public string equip_strength_desc;
		public int equip_refine_level;
		public int equip_refine_level_next;
		public string equip_refine_propertys;
		public string equip_refine_desc;
		public int gem_strength_level;
		public int gem_strength_level_next;
		public string gem_strength_propertys;
		public string gem_strength_desc;
		public int gem_refine_level;
		public int gem_refine_level_next;
		public string gem_refine_propertys;
		public string gem_refine_desc;

		public TypeMaster()
		{
		}
		public int Key()
		{
			return level;
		}
	
}
