/*
 * Returns a GameObjectItem, looked up in the action data by target, to GameObjectPool; this
 * matches items stored by Effect through saveto. If the lookup yields anything other than a
 * GameObjectItem, nothing happens.
 */
using RALNONO;
using System;

namespace RALNONO
{
    public class Free : AC
    {
        public object target;
        public override void OnEnter()
        {
            base.OnEnter();
            GameObjectItem item = data.FindObject(target) as GameObjectItem;
            if (item == null)
            {
                return;
            }

            GameObjectPool.FreeGameObject(item);
        }
        public override AC Clone()
        {
            Free o = new Free();
            o.target = target;
            return o;
        }
        protected override bool AttributeParser(string k, string v)
        {
            if (k.Equals("target", StringComparison.OrdinalIgnoreCase))
            {
                target= AC.Parse(v);
            }
            else
            {
                return base.AttributeParser(k, v);
            }
            return true;
        }
    }

}
