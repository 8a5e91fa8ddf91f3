/*
 * Waits a configured number of seconds and then reports DONE: OnEnter reads the duration from the
 * action data, and step subtracts each frame's dt from it.
 */
using RALNONO;
using System;

namespace RALNONO
{
    public class Delay : AC
    {
        public object second;
        protected float mTime;

        public override void OnEnter()
        {
            base.OnEnter();
            status = RunStatus.RUNNING;

            // The duration is resolved through data on each start, so a key can supply a different
            // value for each run.
            AC.ConvertToNumber(data.FindObject(second), ref mTime);
        }

        public override void step(float dt)
        {
            base.step(dt);
            // Example: second = 0.5 at 60 frames per second ends after about 30 steps; a zero or
            // negative duration ends on the first step.
            mTime -= dt;
            if (mTime <= 0)
            {
                status = RunStatus.DONE;
            }
        }

        public override AC Clone()
        {
            Delay o = new Delay();
            o.second = second;
            return o;
        }
        protected override bool AttributeParser(string k, string v)
        {
            if (k.Equals("second", StringComparison.OrdinalIgnoreCase))
            {
                second= AC.Parse(v);
            }
            else
            {
                return base.AttributeParser(k, v);
            }
            return true;
        }
    }

}
