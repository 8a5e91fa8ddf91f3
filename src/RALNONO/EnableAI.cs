/*
 * Switches AI on or off when the action is entered and reverses the change when it exits. With a
 * target attribute, only that role's ai_enable changes; without one, the level-wide
 * Level.ai_enable does. OnEnter records in updateStatue what it changed, and Restore, called from
 * OnExit, uses those bits to write back the opposite value.
 */
using UnityEngine;
namespace RALNONO
{
    public class EnableAI : Sequence 
    {
        bool enable = false;
        object target = null;
        Role mTarget = null;
        /// <summary>
        /// Bit flags: 1 means a value was written, 2 marks the role path and 4 the level path;
        /// Restore acts only when bit 1 is set.
        /// </summary>
        int updateStatue;
        public override void OnEnter()
        {
            base.OnEnter();
            updateStatue = 0;
            // If the base OnEnter has already left the action DONE, nothing is changed and the
            // flags stay 0, so Restore does nothing.
            if (status == RunStatus.DONE)
            {
                return;
            }
            if (target != null)
            {
                updateStatue |= 2;
                mTarget = data.FindObject(target) as Role;
                // A target that is not an active role sets only bit 2, so there is nothing to
                // restore later.
                if (Role.IsActiveRole(mTarget))
                {
                    updateStatue |= 1;
                    mTarget.ai_enable = enable;
                }
            }
            else
            {
                updateStatue |= 4;
                Level.ai_enable = enable;
                updateStatue |= 1;
            }
        }
        void Restore()
        {
            if ((updateStatue & 1) == 0)
            {
                return;
            }
            if ((updateStatue & 2) != 0) 
            {
                if (Role.IsActiveRole(mTarget))
                {
                    // Writes the opposite of enable rather than the earlier value: with enable
                    // false, AI is turned off on enter and on at exit.
                    mTarget.ai_enable = !enable;
                }
            }
            else if ((updateStatue & 4) != 0)
            {
                Level.ai_enable = !enable;
            }
            
            // Clearing the flags makes a second OnExit do nothing.
            updateStatue = 0;
        }
        public override void OnExit(RunStatus state)
        {
            base.OnExit(state);
            Restore();
        }
        protected override bool AttributeParser(string k, string v)
        {
			if (k == "enable")
            {
				ConvertToBoolean(Parse(v), ref enable);
            }
            else if (k == "target")
            {
                target = Parse(v);
            }
			else
            {
				return base.AttributeParser(k, v);
			}
			return true;
		}
        public override AC Clone()
        {
            EnableAI o = new EnableAI() { enable = this.enable, target = this.target };
            o.CloneChildren(this);
            return o;
        }
    }
}
