/*
 * Makes a Role execute the skill bound to a KeyMap key and, if that skill is still running
 * afterwards, waits for its SkillEnd event. Parameters come from the attributes of a child
 * "Params" element at load time. At run time each value is resolved through data.FindObjects into
 * a shared static dictionary, which is passed to Role.Execute and cleared right after. If Execute
 * returns false, or the skill is already DONE or FAIL, no handler is registered and the action
 * does not mark itself RUNNING. OnExit always unregisters the handler.
 */
using Antlr4.Runtime;
using Antlr4.Runtime.Tree;
using System;
using UnityEngine;

namespace RALNONO
{
    public class InvokeSkill : AC
    {
        public object host;
        public KeyMap key;
        /// <summary>
        /// Maps parameter names to values parsed with AC.Parse and not yet resolved; it stays null
        /// when the XML has no Params element.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, object> param = null;
        /// <summary>
        /// Events are matched by skill key, so the end of a different skill on the same source does
        /// not finish this action.
        /// </summary>
        protected void OnSkillEnd(ClientEvent e)
        {
            Skill skill = e.GetObject(NameID.name) as Skill;
            if(null != skill && skill.key == key)
            {
                status = RunStatus.DONE;
            }
        }

        public override void OnEnter()
        {
            base.OnEnter();
            // With no key, or a host that is not a Role, nothing is executed and the status is
            // left as base.OnEnter set it.
            if (key == KeyMap.KEY_NONE)
            {
                return;
            }
            Role source = data.FindObject(host) as Role;
            if (source == null)
            {
                return;
            }

            if (param != null && param.Count > 0)
            {
                System.Collections.Generic.Dictionary<string, object>.Enumerator it = param.GetEnumerator();
                while (it.MoveNext())
                {
                    System.Collections.Generic.KeyValuePair<string, object> pair = it.Current;
                    // Entries overwrite by name in the static mParam that all instances share; it
                    // is cleared below so nothing carries over into the next invocation.
                    mParam[pair.Key] = data.FindObjects(pair.Value);
                }
            }
            if (source.Execute(key, mParam))
            {
                Skill skill = source.skillset.GetSkillByKeyMap(key);
                // A skill that already reached DONE or FAIL inside Execute needs no wait.
                if (skill.status != RunStatus.FAIL && skill.status != RunStatus.DONE)
                {
                    EventManager.RegisterEvent(EventID.SkillEnd, OnSkillEnd, source);
                    status = RunStatus.RUNNING;
                }
            }
            // Cleared whether or not Execute succeeded.
            mParam.Clear();
        }

        public override void OnExit(RunStatus state)
        {
            base.OnExit(state);
            EventManager.UnRegisterEvent(EventID.SkillEnd, OnSkillEnd);
        }

        /// <summary>
        /// Scratch buffer shared by every InvokeSkill and filled only for the duration of one
        /// Execute call.
        /// </summary>
        static System.Collections.Generic.Dictionary<string, object> mParam = new System.Collections.Generic.Dictionary<string, object>();

        public override AC Clone()
        {
            InvokeSkill o = new InvokeSkill();
            o.host = host;
            o.key = key;
            // The param dictionary is shared with the clone rather than copied; run time only
            // reads it.
            o.param = param;
            return o;
        }

        protected override bool AttributeParser(string k, string v)
        {
            if (k.Equals("host", StringComparison.OrdinalIgnoreCase))
            {
                host= AC.Parse(v);
            }
            else if (k.Equals("skill", StringComparison.OrdinalIgnoreCase))
            {
                key = (KeyMap)ConvertToEnum(typeof(KeyMap), v, true);
            }
            else
            {
                return base.AttributeParser(k, v);
            }
            return true;
        }

        public override void Load(System.Xml.XmlElement node)
        {
            base.Load(node);

            // Only the first Params child is used; the loop breaks after reading it.
            for (System.Xml.XmlNode n = node.FirstChild; n != null; n = n.NextSibling)
            {
                if (n.Name == "Params")
                {
                    param = new System.Collections.Generic.Dictionary<string, object>();
                    System.Xml.XmlAttributeCollection attrs = n.Attributes;
                    foreach (System.Xml.XmlAttribute item in attrs)
                    {
                        if (null != item)
                        {
                            param[item.Name] = AC.Parse(item.Value);
                        }
                    }
                    break;
                }
            }
        }
    }

}
