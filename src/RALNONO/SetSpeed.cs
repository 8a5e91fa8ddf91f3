using System;

namespace RALNONO
{
    /// <summary>
    /// A sequence whose children run at sp times the engine's time step (attribute "sp"; 1 is
    /// normal speed). Skill derives from it.
    /// </summary>
    public class SetSpeed : Sequence
    {
        public float sp = 1;

        public override void step(float dt)
        {
            base.step(dt * sp);
        }

        public override AC Clone()
        {
            SetSpeed o = new SetSpeed();
            o.sp = sp;
            o.CloneChildren(this);
            return o;
        }

        protected override bool AttributeParser(string k, string v)
        {
            if (k.Equals("sp", StringComparison.OrdinalIgnoreCase))
            {
                ConvertToNumber(Parse(v), ref sp);
                return true;
            }
            return base.AttributeParser(k, v);
        }
    }
}
