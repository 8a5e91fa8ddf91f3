/*
 * Declares a bool-returning node callback over a task, an agent and user data.
 */
namespace behaviac
{
    public delegate bool NodeHandler_t(BehaviorTask task, Agent agent, object user_data);
}
