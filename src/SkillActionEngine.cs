/*
 * Runs queued actions on each physics step until they finish. RunAction creates a persistent
 * engine object on first use and links the action's own list node into a shared linked list,
 * moving it out of any other list. FixedUpdate advances every action unless the level is paused.
 * Actions that reach IDLE, FAIL or DONE go through StopAction, which stops them and releases their
 * data.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 主要是引擎在进行控制
/// </summary>
public class SkillActionEngine : MonoBehaviour
{
    private static SkillActionEngine mInstance = null;
    private static LinkedList<RALNONO.AC> mActionsSet = new LinkedList<RALNONO.AC>();

    public static void RunAction(RALNONO.AC action)
    {
        if (action == null)
        {
            return;
        }

        if (mInstance == null)
        {
            GameObject engineObj = new GameObject("ActionEngine");
            mInstance = engineObj.AddComponent<SkillActionEngine>();
            GameObject.DontDestroyOnLoad(engineObj);
        }

        // Queuing an action that is already queued does nothing, so it is never updated twice in
        // one step.
        if (action.listnode.List != mActionsSet)
        {
            if (action.listnode.List != null)
            {
                action.listnode.List.Remove(action.listnode);
            }

            mActionsSet.AddLast(action.listnode);
        }
    }

    public static void StopAction(RALNONO.AC action)
    {
        if (action == null ||
            action.listnode.List != mActionsSet)
        {
            return;
        }

        mActionsSet.Remove(action.listnode);
        action.stop();
        RALNONO.ACData data = action.data;
        RALNONO.ACData.release(ref data);
        action.data = null;
    }

    public static void Clear()
    {
        // Stops every queued action and empties the list, without releasing their data as
        // StopAction does.
        for (LinkedListNode<RALNONO.AC> node = mActionsSet.First; node != null; node = node.Next)
        {
            RALNONO.AC action = node.Value;
            if (action != null)
            {
                action.stop();
            }
        }
        mActionsSet.Clear();
    }

    protected void FixedUpdate()
    {
        if (!Level.IsPause())
        {
            // Inside FixedUpdate, Unity's Time.deltaTime returns the fixed timestep.
            update(Time.deltaTime);
        }
    }

    public void update(float deltaTime)
    {
        LinkedListNode<RALNONO.AC> node = mActionsSet.First;

        while (node != null)
        {
            RALNONO.AC action = node.Value;
            // Next is read before the update because StopAction below unlinks the current node.
            node = node.Next;

            action.update(deltaTime);

            if (action.status == RALNONO.AC.RunStatus.IDLE ||
                action.status == RALNONO.AC.RunStatus.FAIL ||
                action.status == RALNONO.AC.RunStatus.DONE)
            {
                StopAction(action);
            }
        }
    }
}
