// Stand-in for the behaviac runtime's node and task classes (behaviour-tree runtime, not served by any registry).
using System.Collections.Generic;

namespace behaviac
{
    /// <summary>A node of a tree; a BehaviorTask is its running state for one agent.</summary>
    public abstract class BehaviorNode
    {
        internal readonly List<BehaviorNode> children = new List<BehaviorNode>();
        internal BehaviorNode customCondition;
        string m_className;
        int m_id;
        bool m_hasEvents;

        public void SetClassNameString(string className) { m_className = className; }
        public void SetId(int id) { m_id = id; }
        public void SetHasEvents(bool hasEvents) { m_hasEvents = hasEvents; }
        public bool HasEvents() { return m_hasEvents; }
        public void AddChild(BehaviorNode child) { children.Add(child); }
        public void SetCustomCondition(BehaviorNode node) { customCondition = node; }

        public virtual bool IsValid(Agent pAgent, BehaviorTask pTask) { return true; }
        protected internal virtual BehaviorTask createTask() { return null; }
        protected internal virtual void load(int version, string agentType, List<property_t> properties) { }
        protected internal virtual EBTStatus update_impl(Agent pAgent, EBTStatus childStatus) { return EBTStatus.BT_SUCCESS; }

        internal virtual EBTStatus tick(Agent pAgent, EBTStatus childStatus) { return update_impl(pAgent, childStatus); }

        internal BehaviorTask CreateAndInitTask()
        {
            BehaviorTask t = createTask();
            if (t != null)
                t.Init(this);
            return t;
        }
    }

    public abstract class BehaviorTask
    {
        BehaviorNode m_node;
        EBTStatus m_status;

        public BehaviorNode GetNode() { return m_node; }
        public virtual void Init(BehaviorNode node) { m_node = node; }
        public virtual void copyto(BehaviorTask target) { }
        protected virtual bool onenter(Agent pAgent) { return true; }
        protected virtual void onexit(Agent pAgent, EBTStatus s) { }
        protected abstract EBTStatus update(Agent pAgent, EBTStatus childStatus);

        /// <summary>Enters the task unless it is still running, updates it once, and exits it when it finishes.</summary>
        public EBTStatus exec(Agent pAgent)
        {
            if (m_status != EBTStatus.BT_RUNNING && !onenter(pAgent))
                return m_status = EBTStatus.BT_FAILURE;
            m_status = update(pAgent, EBTStatus.BT_RUNNING);
            if (m_status != EBTStatus.BT_RUNNING)
                onexit(pAgent, m_status);
            return m_status;
        }
    }

    sealed class LeafTask : BehaviorTask
    {
        protected override EBTStatus update(Agent pAgent, EBTStatus childStatus) { return GetNode().tick(pAgent, childStatus); }
    }

    public abstract class CompositeTask : BehaviorTask
    {
        protected List<BehaviorTask> m_children = new List<BehaviorTask>();
        protected int m_activeChildIndex;
        protected bool m_bIgnoreChildren;

        /// <summary>Runs children from the active one on while each ends with `pass`; returns the first other status, else `pass`.</summary>
        protected EBTStatus runChildren(Agent pAgent, EBTStatus pass)
        {
            for (; m_activeChildIndex < m_children.Count; m_activeChildIndex++)
            {
                EBTStatus s = m_children[m_activeChildIndex].exec(pAgent);
                if (s != pass)
                    return s;
            }
            return pass;
        }

        public override void Init(BehaviorNode node)
        {
            base.Init(node);
            if (m_bIgnoreChildren)
                return;
            foreach (BehaviorNode child in node.children)
            {
                BehaviorTask t = child.CreateAndInitTask();
                if (t != null)
                    addChild(t);
            }
        }

        protected virtual void addChild(BehaviorTask pBehavior) { m_children.Add(pBehavior); }
    }

    /// <summary>The root; its task runs the children like a Sequence.</summary>
    public class BehaviorTree : BehaviorNode
    {
        string m_name;
        public bool IsFSM { get; set; }
        public void SetName(string name) { m_name = name; }
        protected internal override BehaviorTask createTask() { return new Sequence.SequenceTask(); }
    }

    /// <summary>Runs children in order: fails on the first failure, stays on a running child, succeeds when all succeed.</summary>
    public class Sequence : BehaviorNode
    {
        protected internal override BehaviorTask createTask() { return new SequenceTask(); }

        public class SequenceTask : CompositeTask
        {
            protected override bool onenter(Agent pAgent) { m_activeChildIndex = 0; return true; }

            protected override EBTStatus update(Agent pAgent, EBTStatus childStatus) { return runChildren(pAgent, EBTStatus.BT_SUCCESS); }
        }
    }

    /// <summary>Runs children in order: succeeds on the first success, stays on a running child, fails when all fail.</summary>
    public class Selector : BehaviorNode
    {
        protected internal override BehaviorTask createTask() { return new SelectorTask(); }

        public class SelectorTask : CompositeTask
        {
            protected override bool onenter(Agent pAgent) { m_activeChildIndex = 0; return true; }

            protected override EBTStatus update(Agent pAgent, EBTStatus childStatus) { return runChildren(pAgent, EBTStatus.BT_FAILURE); }
        }
    }

    /// <summary>Calls its method (update_impl); m_resultOption other than BT_INVALID replaces the method's result.</summary>
    public class Action : BehaviorNode
    {
        protected EBTStatus m_resultOption = EBTStatus.BT_INVALID;

        protected internal override BehaviorTask createTask() { return new LeafTask(); }

        internal override EBTStatus tick(Agent pAgent, EBTStatus childStatus)
        {
            EBTStatus r = update_impl(pAgent, childStatus);
            return m_resultOption != EBTStatus.BT_INVALID ? m_resultOption : r;
        }
    }

    public class Assignment : BehaviorNode
    {
        protected internal override BehaviorTask createTask() { return new LeafTask(); }
    }

    public class ConditionBase : BehaviorNode
    {
        protected internal override BehaviorTask createTask() { return new LeafTask(); }
    }

    public class Condition : ConditionBase
    {
    }

    /// <summary>Running until its custom condition succeeds; then runs its child (or succeeds when it has none).</summary>
    public class WaitforSignal : BehaviorNode
    {
        protected internal override BehaviorTask createTask() { return new WaitforSignalTask(); }

        sealed class WaitforSignalTask : CompositeTask
        {
            bool m_triggered;

            protected override bool onenter(Agent pAgent) { m_triggered = false; return true; }

            protected override EBTStatus update(Agent pAgent, EBTStatus childStatus)
            {
                if (!m_triggered)
                {
                    BehaviorNode c = GetNode().customCondition;
                    m_triggered = c == null || c.tick(pAgent, childStatus) == EBTStatus.BT_SUCCESS;
                    if (!m_triggered)
                        return EBTStatus.BT_RUNNING;
                }
                return m_children.Count > 0 ? m_children[0].exec(pAgent) : EBTStatus.BT_SUCCESS;
            }
        }
    }

    /// <summary>Node whose task (TaskTask) the game supplies.</summary>
    public class Task : BehaviorNode
    {
        public bool IsHTN { get; set; }
    }
}
