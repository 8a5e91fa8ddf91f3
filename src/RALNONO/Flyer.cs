/*
 * Launches a detached copy of its child actions as a separate action with its own data snapshot.
 * One child is cloned directly, while several are cloned together as a Sequence. The new data is
 * created from the parent's environment and filled with every parent entry. GenericValue<float>
 * and GenericValue<Vector3> entries are unwrapped to their current values, so later changes in the
 * parent do not reach the copy. The copy is started and handed to SkillActionEngine.RunAction
 * instead of being stepped here.
 */
using System.Collections.Generic;

namespace RALNONO
{
    public class Flyer : Sequence
    {
        public override void OnEnter()
        {
            AC action = null;
            if(mActionList.Count > 0)
            {
                if (mActionList.Count == 1)
                {
                    action = mActionList.First.Value.Clone();
                }
                else
                {
                    // The base is Sequence, so base.Clone returns a Sequence holding fresh clones
                    // of all children in order.
                    action = base.Clone();
                }
            }
            if(action != null)
            {
                ACData enviroment = null;
                // With null data the copy runs with null data as well.
                if (null != data)
                {
                    enviroment = ACData.Create(data.enviroment);
                    Dictionary<string, object>.Enumerator i = data.datas.GetEnumerator();
                    while (i.MoveNext())
                    {
                        KeyValuePair<string, object> kv = i.Current;
                        object obj = kv.Value;
                        if( obj is GenericValue<float>)
                        {
                            enviroment.SetUserData(kv.Key, (obj as GenericValue<float>).Value);
                        }
                        else if (obj is GenericValue<UnityEngine.Vector3>)
                        {
                            enviroment.SetUserData(kv.Key, (obj as GenericValue<UnityEngine.Vector3>).Value);
                        }
                        else
                        {
                            enviroment.SetUserData(kv.Key, obj);
                        }
                    }
                }
                action.data = enviroment;
                action.start();
                SkillActionEngine.RunAction(action);
            }
        }

        /// <summary>
        /// Left empty, so finishing this action does nothing to the launched copy or to the
        /// children.
        /// </summary>
        public override void done()
        {
        }

        public override AC Clone()
        {
            Flyer o = new Flyer();
            // The clone shares mActionList with this instance; OnEnter only clones from that list
            // and never runs its entries.
            o.mActionList = mActionList;
            return o;
        }
    }
}
