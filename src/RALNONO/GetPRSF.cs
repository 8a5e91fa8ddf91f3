/*
 * Reads the world position, world rotation, scale and forward of a host object and stores each
 * under the data key named by the matching attribute. An attribute that is left out stores
 * nothing. The host defaults to the _OWNER_ entry of data.
 */
using UnityEngine;
using System;
namespace RALNONO
{
    public class GetPRSF : AC
    {
        public object host;
        public string position;
        public string rotation;
        public string scale;
        public string forward;
        public override void OnEnter()
        {
            base.OnEnter();
            // host is a parsed attribute value that is looked up through FindObject; without it,
            // the owner is used.
            object obj = data.FindObject(host != null ? host : "_OWNER_");
            if (obj == null)
            {
                Warning("GetPRSF.start : host is null");
                return;
            }

            // v is reused, but ConvertToVector3 resets it to zero first, so a failed conversion
            // stores Vector3.zero. A host that is itself a Vector3 stores that vector under all
            // four keys.
            Vector3 v = Vector3.zero;
            if (!string.IsNullOrEmpty(position))
            {
                ConvertToVector3(obj, ref v, ConvertToVector3Type.Position);
                data.SetUserData(position, v);
            }
            if (!string.IsNullOrEmpty(rotation))
            {
                ConvertToVector3(obj, ref v, ConvertToVector3Type.Rotation);
                data.SetUserData(rotation, v);
            }
            if (!string.IsNullOrEmpty(scale))
            {
                ConvertToVector3(obj, ref v, ConvertToVector3Type.Scale);
                data.SetUserData(scale, v);
            }
            if (!string.IsNullOrEmpty(forward))
            {
                ConvertToVector3(obj, ref v, ConvertToVector3Type.Forward);
                data.SetUserData(forward, v);
            }
        }
        public override AC Clone()
        {
            return new GetPRSF() { host = this.host, position = this.position, rotation = this.rotation, scale = this.scale, forward = this.forward };
        }
        protected override bool AttributeParser(string k, string v)
        {
            // Names match case-insensitively; only host is parsed, and the other values are kept
            // as key names.
            if (k.Equals("host", StringComparison.OrdinalIgnoreCase))
            {
                host = Parse(v);
            }
            else if (k.Equals("position", StringComparison.OrdinalIgnoreCase))
            {
                position = v;
            }
            else if (k.Equals("rotation", StringComparison.OrdinalIgnoreCase))
            {
                rotation = v;
            }
            else if (k.Equals("scale", StringComparison.OrdinalIgnoreCase))
            {
                scale = v;
            }
            else if (k.Equals("forward", StringComparison.OrdinalIgnoreCase))
            {
                forward = v;
            }
            else
            {
                return base.AttributeParser(k, v);
            }
            return true;
        }
    }
}
