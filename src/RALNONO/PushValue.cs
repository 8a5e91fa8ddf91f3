/*
 * Stores a value in data under the saveto key when entered. With x, y and z all null it stores the
 * parsed value attribute as it is; otherwise it builds a Vector3 from whichever of them convert to
 * numbers.
 */
using UnityEngine;
using System;
namespace RALNONO
{
    public class PushValue : AC
    {
        public string saveto;
        public object x;
        public object y;
        public object z;
        public object value;
        public override void OnEnter()
        {
            base.OnEnter();
            if (x == null && y == null && z == null)
            {
                if (string.IsNullOrEmpty(saveto))
                {
                    Warning("PushValue.start : key is null");
                    return;
                }
                // value is a Parse result, so it can be a GenericValue, a Vector3, an object[], a
                // string or null.
                data.SetUserData(saveto, value);
                return;
            }

            // A null or non-numeric component stays 0; for example, x 1 and z 3 with y null give
            // (1,0,3).
            Vector3 v = Vector3.zero;
            if (x!= null)
            {
                ConvertToNumber(x, ref v.x);
            }
            if (y != null)
            {
                ConvertToNumber(y, ref v.y);
            }
            if (z != null)
            {
                ConvertToNumber(z, ref v.z);
            }
            data.SetUserData(saveto, v);
        }
        public override AC Clone()
        {
            return new PushValue() { saveto=this.saveto, value = this.value, x=this.x, y=this.y,z=this.z};
        }
        protected override bool AttributeParser(string k, string v)
        {
            if (k.Equals("saveto", StringComparison.OrdinalIgnoreCase))
            {
                saveto = v;
            }
            else if (k.Equals("value", StringComparison.OrdinalIgnoreCase))
            {
                value = Parse(v);
            }
            else
            {
                return base.AttributeParser(k, v);
            }
            return true;
        }
    }
}
