/*
 * Sequence that turns off obstacle avoidance on a Role's navigation agent while its children run,
 * and puts the previous setting back when it exits. The target key defaults to the owner role.
 */
using System;
using UnityEngine;
namespace RALNONO
{
	public class NoAvoidance : Sequence
	{
		private Role mTarget;
		private ObstacleAvoidanceType avoidanceType;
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
		public override void OnEnter()
		{
			this.mTarget = (this.data.FindObject(this.target) as Role);
			if (this.mTarget != null)
			{
				this.avoidanceType = this.mTarget.navagnet.obstalceAvoidanceType;
				this.mTarget.navagnet.obstalceAvoidanceType = ObstacleAvoidanceType.NoObstacleAvoidance;
				// When no Role is found under the key, base.OnEnter is not called.
				base.OnEnter();
			}
		}
		public override void OnExit(AC.RunStatus state)
		{
			base.OnExit(state);
			if (this.mTarget != null)
			{
				// Restores the value saved on entry; clearing mTarget stops a repeated exit from
				// restoring twice.
				this.mTarget.navagnet.obstalceAvoidanceType = this.avoidanceType;
				this.mTarget = null;
			}
		}
		public override AC Clone()
		{
			NoAvoidance noAvoidance = new NoAvoidance();
			noAvoidance.target = this.target;
			noAvoidance.CloneChildren(this);
			return noAvoidance;
		}
	}
}
