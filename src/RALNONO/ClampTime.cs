/*
 * Sequence that measures how long it runs in real time and stores the seconds in the action data
 * under the saveto key. The stamp is taken before the children start and read after they exit, so
 * their time is included.
 */
using System;
using UnityEngine;
namespace RALNONO
{
	public class ClampTime : Sequence
	{
		private string saveto;
		private float mStamp = float.MinValue;
		protected override bool AttributeParser(string k, string v)
		{
			if (k.Equals("saveto", StringComparison.OrdinalIgnoreCase))
			{
				this.saveto = v;
			}
			else
			{
				return base.AttributeParser(k, v);
			}
			return true;
		}
		public override void OnEnter()
		{
			// Real time since startup, unaffected by Time.timeScale.
			this.mStamp = Time.realtimeSinceStartup;
			base.OnEnter();
		}
		public override void OnExit(AC.RunStatus state)
		{
			base.OnExit(state);
			// The stamp is positive only between OnEnter and OnExit, so a second OnExit without a
			// new OnEnter stores nothing.
			if (this.mStamp > 0f)
			{
				if (!string.IsNullOrEmpty(this.saveto))
				{
					this.data.SetUserData(this.saveto, Time.realtimeSinceStartup - this.mStamp);
				}
				this.mStamp = float.MinValue;
			}
		}
		public override AC Clone()
		{
			ClampTime clampTime = new ClampTime();
			clampTime.saveto = this.saveto;
			clampTime.CloneChildren(this);
			return clampTime;
		}
	}
}
