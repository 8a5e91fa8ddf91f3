/*
 * Runs a Task node as a sequence task. For HTN nodes, Init sets m_bIgnoreChildren before base
 * initialisation. Each update while the child status is BT_RUNNING, a non-HTN node executes only
 * its first child and returns that child's status. For HTN nodes, and for any other status, the
 * child status passes through unchanged.
 */
namespace behaviac
{
    class TaskTask : Sequence.SequenceTask
    {
        public override void copyto(BehaviorTask target)
        {
            base.copyto(target);
        }

        public override void Init(BehaviorNode node)
        {
            Task myNode = (Task)node;
            if (myNode.IsHTN)
            {
                this.m_bIgnoreChildren = true;
            }

            base.Init(node);
        }

        protected override void addChild(BehaviorTask pBehavior)
        {
            base.addChild(pBehavior);
        }

        protected override bool onenter(Agent pAgent)
        {
            // Setting the index to -1 before the base enter starts each entry with no child marked
            // active.
            this.m_activeChildIndex = -1;

            Task pNodde = (Task)(this.GetNode());
            return base.onenter(pAgent);
        }

        protected override void onexit(Agent pAgent, EBTStatus s)
        {
            base.onexit(pAgent, s);
        }

        protected override EBTStatus update(Agent pAgent, EBTStatus childStatus)
        {
            EBTStatus result = childStatus;

            if (childStatus == EBTStatus.BT_RUNNING)
            {
                Task pNode = (Task)(this.GetNode());

                if (pNode.IsHTN)
                {
                }
                else
                {
                    // This assumes a non-HTN Task has at least one child.
                    BehaviorTask subTree = m_children[0];
                    EBTStatus s = subTree.exec(pAgent);
                    result = s;
                }
            }
            else
            {
            }

            return result;
        }
    }
}
