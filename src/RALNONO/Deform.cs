/*
 * Action that, on entry, makes the owning Role take the deform type given by its id attribute,
 * which is parsed once at load time.
 */
using System;
namespace RALNONO
{
	public class Deform : AC
	{
		private int typeid;
		protected override bool AttributeParser(string k, string v)
		{
			if (k.Equals("id", StringComparison.OrdinalIgnoreCase))
			{
				AC.ConvertToNumber(AC.Parse(v), ref this.typeid);
			}
			else
			{
				return base.AttributeParser(k, v);
			}
			return true;
		}
		public override void OnEnter()
		{
			base.OnEnter();
			// The owner comes from the action data under the "_OWNER_" key, and missing or
			// inactive roles are skipped.
			Role role = this.data.FindObject("_OWNER_") as Role;
			if (!Role.IsActiveRole(role))
			{
				return;
			}
			role.deform(this.typeid);
		}
		public override AC Clone()
		{
			return new Deform
			{
				typeid = this.typeid
			};
		}
	}
}
