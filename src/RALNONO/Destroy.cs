/*
 * Action that destroys the GameObject of its target on entry. The target attribute is parsed once
 * at load time but resolved through the action data only when the action runs.
 */
using System;
using UnityEngine;
namespace RALNONO
{
	public class Destroy : AC
	{
		public object target;
		public override void OnEnter()
		{
			base.OnEnter();
			Transform transform = null;
			AC.ConvertToTransform(this.data.FindObject(this.target), ref transform);
			if (transform == null)
			{
				base.Warning("target is error", new object[0]);
				return;
			}
			// Unity carries out the destruction after the current update rather than at once.
			UnityEngine.Object.Destroy(transform.gameObject);
		}
		public override AC Clone()
		{
			return new Destroy
			{
				target = this.target
			};
		}
		protected override bool AttributeParser(string k, string v)
		{
			if (k.Equals("target", StringComparison.OrdinalIgnoreCase))
			{
				this.target = AC.Parse(v);
			}
			else
			{
				return base.AttributeParser(k, v);
			}
			return true;
		}
	}
}
