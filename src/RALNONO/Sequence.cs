/*
 * Runs actions in three ways. Sequence runs its children one after another, starting each one only
 * when the previous one is DONE or FAIL. Loop restarts a Sequence a configured number of times.
 * Foreach runs a template action once per element of a value found in the data. Foreach builds a
 * fresh container at run time: a Sequence, Parallel or Select, depending on type. Each entry in it
 * is a Sequence of a PushValue, which stores the element under value, followed by a clone of the
 * template. Foreach.Load combines several child XML elements into one Sequence template.
 */
using System;
using System.Collections.Generic;

namespace RALNONO
{
    public class Sequence : Parallel
    {
        public override void OnEnter()
        {
            // Parallel.OnEnter is bypassed so that only the first child starts; with no children
            // the sequence is DONE immediately.
            if (mActionList.Count > 0)
            {
                mDoneCount = 0;
                status = RunStatus.RUNNING;

                mCurrentAction = mActionList.First.Value;
                mCurrentAction.data = data;
                mCurrentAction.start();
                step(0);
            }
            else
            {
                status = RunStatus.DONE;
            }
        }

        AC mCurrentAction;
        public override void step(float dt)
        {
            // A child that finishes in its update lets the next one start and be updated in the
            // same frame with the same dt, so several quick children can complete in one step.
            while (mCurrentAction != null)
            {
                mCurrentAction.update(dt);
                if (mCurrentAction.status == RunStatus.DONE || mCurrentAction.status == RunStatus.FAIL)
                {
                    mDoneCount++;

                    // The successor comes from the child's own list node, so the order is the
                    // order in mActionList.
                    var node = mCurrentAction.listnode.Next;
                    mCurrentAction = node != null ? node.Value : null;
                    if(mCurrentAction != null)
                    {
                        mCurrentAction.data = data;
                        mCurrentAction.start();
                    }
                }
                else
                {
                    break;
                }
            }

            // Finished once as many children have completed as the list holds.
            if (mDoneCount >= mActionList.Count)
            {
                status = RunStatus.DONE;
            }
        }

        public override AC Clone()
        {
            Sequence o = new Sequence();
            o.CloneChildren(this);
            return o;
        }
    }

    public class Loop : Sequence
    {
        /// <summary>
        /// Converted directly without a data lookup; the default is one pass.
        /// </summary>
        public object times = 1;
        protected int mTimes;
        protected int mCount;
        public override void OnEnter()
        {
            mCount = 0;
            mTimes = 0;
            // A zero, negative or non-numeric count starts nothing.
            if (!AC.ConvertToNumber(times, ref mTimes) || mTimes <= 0)
            {
                return;
            }

            base.OnEnter();
        }

        public override void step(float dt)
        {
            base.step(dt);
            if (status == RunStatus.DONE)
            {
                // Example: with times = 3, the first two passes end with mCount at 1 and 2 and
                // restart, and the third leaves DONE in place.
                mCount++;
                if (mTimes <= 0 || mCount < mTimes)
                {
                    status = RunStatus.RUNNING;
                    // Sequence.OnEnter restarts the same children from the first one; they are
                    // started again, not re-cloned.
                    base.OnEnter();
                }
            }
        }

        public override AC Clone()
        {
            Loop o = new Loop();
            o.CloneChildren(this);
            o.times = times;
            return o;
        }
        protected override bool AttributeParser(string k, string v)
        {
            if (k.Equals("times", StringComparison.OrdinalIgnoreCase))
            {
                times = AC.Parse(v);
            }
            else
            {
                return base.AttributeParser(k, v);
            }
            return true;
        }
    }

    class Foreach : AC
    {
        public enum Type
        {
            Parallel,
            Sequence,
            Select
        }
        /// <summary>
        /// Chooses the container for array sources; the default is Sequence, and any value other
        /// than Sequence or Parallel gives Select.
        /// </summary>
        public Foreach.Type type = Type.Sequence;

        /// <summary>
        /// Data key under which PushValue stores the current element.
        /// </summary>
        public string value;
        /// <summary>
        /// Expression passed to data.FindObjects to obtain the elements.
        /// </summary>
        public string src;

        /// <summary>
        /// Template that is never run itself, only cloned for each element.
        /// </summary>
        protected AC mAction;
        protected Parallel mChild;
        public override void OnEnter()
        {
            base.OnEnter();
            // Without a template the action does nothing and is not marked RUNNING.
            if(mAction == null)
            {
                return;
            }
            mChild = null;
            status = RunStatus.RUNNING;
            object result = data.FindObjects(src);

            // A non-array result, null included, runs the template exactly once with that value.
            if(result == null || !(result is object[]))
            {
                Sequence s = new Sequence();
                PushValue v = new PushValue();
                v.saveto = value;
                v.value = result;
                s.AddAction(v);
                s.AddAction(mAction.Clone());
                mChild = s;
            }
            else
            {
                object[] array = result as object[];
                switch (type)
                {
                    case Foreach.Type.Sequence:
                        mChild = new Sequence();
                        break;
                    case Foreach.Type.Parallel:
                        mChild = new Parallel();
                        break;
                    default:
                        mChild = new Select();
                        break;
                }

                for (int i = 0; i < array.Length; i++)
                {
                    object item = array[i];
                    // Null elements are skipped; an array of only nulls gives an empty Sequence or
                    // Parallel, which finishes on start.
                    if (item == null)
                    {
                        continue;
                    }
                    Sequence s = new Sequence();
                    PushValue v = new PushValue();
                    v.saveto = value;
                    v.value = item;
                    s.AddAction(v);
                    s.AddAction(mAction.Clone());
                    mChild.AddAction(s);
                }
            }
            // The container and every entry share this action's data.
            mChild.data = data;
            mChild.start();
        }

        public override void step(float dt)
        {
            base.step(dt);
            if(null != mChild)
            {
                mChild.update(dt);
            }

            if(null == mChild || mChild.status == RunStatus.DONE || mChild.status == RunStatus.FAIL)
            {
                status = RunStatus.DONE;
            }
        }

        public override void OnExit(RunStatus state)
        {
            base.OnExit(state);
            // Stopping the container on exit also stops any entries that are still running.
            if (null != mChild)
            {
                mChild.stop();
                mChild = null;
            }
        }

        public override AC Clone()
        {
            Foreach o = new Foreach();
            o.src = src;
            o.value = value;
            o.type = type;
            // The template is shared rather than cloned, which works because only its clones are
            // run.
            o.mAction = mAction;
            return o;
        }
        protected override bool AttributeParser(string k, string v)
        {
            if (k.Equals("in", StringComparison.OrdinalIgnoreCase))
            {
                src = v;
            }
            else if (k.Equals("value", StringComparison.OrdinalIgnoreCase))
            {
                value = v;
            }
            else if (k.Equals("type", StringComparison.OrdinalIgnoreCase))
            {
                type = (Type)ConvertToEnum(typeof(Type), v, true);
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
            LinkedList<AC> child = new LinkedList<AC>();
            System.Xml.XmlNode n = node.FirstChild;
            while (n != null)
            {
                AC ac = Create(n as System.Xml.XmlElement);
                if (null != ac)
                {
                    child.AddLast(ac);
                }
                n = n.NextSibling;
            }

            // One child becomes the template directly, several are wrapped in a Sequence, and none
            // leaves mAction null.
            if (child.Count > 0)
            {
                if (child.Count == 1)
                {
                    mAction = child.First.Value;
                }
                else
                {
                    Sequence ac = new Sequence();
                    LinkedList<AC>.Enumerator i = child.GetEnumerator();
                    while (i.MoveNext())
                    {
                        ac.AddAction(i.Current);
                    }
                    mAction = ac;
                }
                child.Clear();
            }
        }
    }
}
