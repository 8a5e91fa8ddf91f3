/*
 * Sequence that deactivates its target's GameObject while its children run and reactivates it on
 * exit. For a Role the body object is toggled, and any other target is converted to a Transform.
 */
using System;
using UnityEngine;
namespace RALNONO
{
	public class UnActive : Sequence
	{
		private object mTarget;
		private string target = "_OWNER_";
		protected override bool AttributeParser(string k, string v)
		{
			if (k.Equals("target", StringComparison.OrdinalIgnoreCase))
			{
				this.target = v;
			}
			else
			{
				return base.AttributeParser(k, v);
			}
			return true;
		}
		private void setActive(bool active)
		{
			if (this.mTarget == null)
			{
				base.Warning("target is null", new object[0]);
				return;
			}
			Transform transform = null;
			if (this.mTarget is Role)
			{
				transform = ((Role)this.mTarget).bodyObj;
			}
			else
			{
				AC.ConvertToTransform(this.mTarget, ref transform);
			}
			if (transform == null)
			{
				base.Warning("target is error", new object[0]);
				return;
			}
			transform.gameObject.SetActive(active);
		}
		public override void OnEnter()
		{
			// Cleared first so that a target from an earlier run is never reused.
			this.mTarget = null;
			this.mTarget = this.data.FindObject(this.target);
			this.setActive(false);
			// Children start even when the target could not be found or hidden.
			base.OnEnter();
		}
		public override void OnExit(AC.RunStatus state)
		{
			base.OnExit(state);
			// Reactivates only when a target was found on entry.
			if (this.mTarget != null)
			{
				this.setActive(true);
				this.mTarget = null;
			}
		}
		public override AC Clone()
		{
			UnActive unActive = new UnActive();
			unActive.target = this.target;
			unActive.CloneChildren(this);
			return unActive;
		}
	}
}
