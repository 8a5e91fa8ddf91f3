/*
 * Picks a random value between min and max when entered and stores it under the key that saveto
 * resolves to through FindString. Two floats give one float, and two vectors give a vector with
 * each component drawn separately. Any other pair stores nothing.
 */
using UnityEngine;
using System;
namespace RALNONO
{
    public class Random : AC
    {
        public object min;
        public object max;

        public string saveto;

        /// <summary>
        /// One generator shared by every instance.
        /// </summary>
        protected static System.Random mRandom = new System.Random();
        public override void OnEnter()
        {
            base.OnEnter();
            string key = data.FindString(saveto);
            if (string.IsNullOrEmpty(key))
            {
                Warning("Random.start : saveto is nil");
                return;
            }
            object vmin = data.FindObject(min);
            object vmax = data.FindObject(max);
            if (vmin is GenericValue<float> && vmax is GenericValue<float>)
            {
                // NextDouble returns a value from 0 up to 1, so the result runs from min toward
                // max; min 2, max 5 and a draw of 0.5 give 3.5. A plain float is stored, not a
                // GenericValue.
                data.SetUserData(key, (((GenericValue<float>)vmax).Value - ((GenericValue<float>)vmin).Value) * (float)mRandom.NextDouble() + ((GenericValue<float>)vmin).Value);
            }
            if (vmin is Vector3 && vmax is Vector3)
            {
                Vector3 v = (Vector3)vmax - (Vector3)vmin;
                // Equal bounds skip the draws and store min unchanged. Otherwise, min (0,0,0) and
                // max (2,4,0) with draws of 0.5 and 0.25 for x and y give (1,1,0).
                if (v != Vector3.zero)
                {
                    v.x *= (float)mRandom.NextDouble();
                    v.y *= (float)mRandom.NextDouble();
                    v.z *= (float)mRandom.NextDouble();
                }
                data.SetUserData(key, v + (Vector3)vmin);
            }
        }
        public override AC Clone()
        {
            return new Random() { min = this.min, max = this.max, saveto = this.saveto };
        }
        protected override bool AttributeParser(string k, string v)
        {
            if (k.Equals("min", StringComparison.OrdinalIgnoreCase))
            {
                min = Parse(v);
            }
            else if (k.Equals("max", StringComparison.OrdinalIgnoreCase))
            {
                max = Parse(v);
            }
            else if (k.Equals("saveto", StringComparison.OrdinalIgnoreCase))
            {
                saveto = v;
            }
            else
            {
                return base.AttributeParser(k, v);
            }
            return true;
        }
    }
}
