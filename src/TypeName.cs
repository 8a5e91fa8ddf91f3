/// <summary>
/// One name row keyed by id, holding three text fields.
/// </summary>
public class TypeName
{
		public int id;
		public string xing;
		public string nan_ming;
		public string nv_ming;

		public TypeName()
		{
		}
		public int Key()
		{
			return id;
		}
	
}
