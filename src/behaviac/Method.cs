/*
 * A behavior node whose createTask yields null, so it creates no runnable task of its own. IsValid
 * rejects tasks whose node is not a Method before deferring to the base check.
 */
using System.Collections.Generic;

namespace behaviac
{
    public class Method : BehaviorNode
    {
        public override bool IsValid(Agent pAgent, BehaviorTask pTask)
        {
            if (!(pTask.GetNode() is Method))
            {
                return false;
            }

            return base.IsValid(pAgent, pTask);
        }

        protected override BehaviorTask createTask()
        {
            return null;
        }

        protected override void load(int version, string agentType, List<property_t> properties)
        {
            base.load(version, agentType, properties);
        }
    }
}
