/*
 * Routes client events to registered handlers. Each EventID indexes a linked list of handler
 * records, and FireEvent walks the list for the event's id, calling each handler whose optional
 * target is unset or equals the event's target. List nodes that are removed go to a shared free
 * list, and later registrations reuse them instead of allocating new ones. A fire-depth counter
 * lets handlers unregister while a list is being walked: the record is only blanked, and FireEvent
 * unlinks blanked records as it passes them. After the walk, FireEvent hands the event to
 * ClientEvent.Release.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 事件管理
/// </summary>
public class EventManager
{
    public delegate void Handler(ClientEvent param);
    /// <summary>
    /// One registration: a callback and an optional target. A null target means the handler
    /// receives every event of its id; otherwise it only receives events whose target is that same
    /// object.
    /// </summary>
    class HandlerData
    {
        public Handler handler;

        public System.Object target;
    }

    // 事件处理
    static List<LinkedList<HandlerData>> mHandleListArray;
    /// <summary>
    /// Pool of detached nodes with blanked records. RegisterEvent takes nodes from the front, and
    /// every removal path appends to it.
    /// </summary>
    private static LinkedList<HandlerData> mFreeList;
    // FireEvent 嵌套深度，非零时注销只清空节点，由 FireEvent 负责移除
    private static int mFireDepth;

    static EventManager()
    {
        mHandleListArray = null;
        mFreeList = new LinkedList<HandlerData>();
        string[] eventArray = Enum.GetNames(typeof(EventID));
        // The list starts with null slots, one fewer than the number of EventID names. Ids whose
        // int value falls outside it are ignored by the range checks below.
        mHandleListArray = new List<LinkedList<HandlerData>>(new LinkedList<HandlerData>[eventArray.Length - 1]);
    }

    /// <summary>
    /// 注册一个事件的处理
    /// </summary>
    /// <param name="key">事件的关键字</param>
    /// <param name="handler">目标处理对象</param>
    public static void RegisterEvent(EventID key, Handler handler)
    {
        RegisterEvent(key, handler, null);
    }

    /// <summary>
    /// 注册一个指定目标对象的事件处理
    /// </summary>
    /// <param name="eid"></param>
    /// <param name="handler"></param>
    /// <param name="target"></param>
    public static void RegisterEvent(EventID eid, Handler handler, System.Object target)
    {
        if (null == handler)
        {
            return;
        }
        int index = (int)eid;
        if (index < 0 || index >= mHandleListArray.Count)
        {
            return;
        }
        LinkedList<HandlerData> handleList = mHandleListArray[index];
        if (null == handleList)
        {
            handleList = new LinkedList<HandlerData>();
            mHandleListArray[index] = handleList;
        }

        // Looks for a record with an equal delegate. Registering the same handler twice keeps a
        // single entry and only replaces its target, so the handler is still called once per fire.
        LinkedListNode<HandlerData> node = handleList.First;
        while (null != node)
        {
            if (node.Value.handler == handler)
                break;
            node = node.Next;
        }
        if (null == node)
        {
            if (mFreeList.Count > 0)
            {
                node = mFreeList.First;
                mFreeList.RemoveFirst();
            }
            else
            {
                node = new LinkedListNode<HandlerData>(new HandlerData());
            }
            // Appended at the end, so handlers run in registration order.
            handleList.AddLast(node);
        }
        HandlerData handlerData = node.Value;
        handlerData.handler = handler;
        handlerData.target = target;
    }

    public static void UnRegisterAll(EventID eid)
    {
        int index = (int)eid;
        if (index < 0 || index >= mHandleListArray.Count)
        {
            return;
        }
        LinkedList<HandlerData> handleList = mHandleListArray[index];
        if (null != handleList)
        {
            // Next is read before Remove, because a removed node no longer links to its
            // neighbours.
            LinkedListNode<HandlerData> current, node = handleList.First;
            while (null != node)
            {
                current = node;
                HandlerData handlerData = node.Value;
                handlerData.handler = null;
                handlerData.target = null;
                node = current.Next;
                handleList.Remove(current);
                mFreeList.AddLast(current);
            }
        }
    }
    /// <summary>
    /// 删除一个事件
    /// </summary>
    /// <param name="eid"></param>
    /// <param name="handler"></param>
    public static void UnRegisterEvent(EventID eid, Handler handler)
    {
        int index = (int)eid;
        if (index < 0 || index >= mHandleListArray.Count)
        {
            return;
        }
        LinkedList<HandlerData> handleList = mHandleListArray[index];
        if (null == handleList)
        {
            return;
        }
        LinkedListNode<HandlerData> node = handleList.First;
        while (null != node)
        {
            // Only the first record with an equal delegate is touched. This is enough because
            // RegisterEvent never stores a delegate twice.
            if (node.Value.handler == handler)
            {
                node.Value.target = null;
                node.Value.handler = null;
                // Outside a fire, the node is unlinked and pooled at once. Inside a fire, it stays
                // in the list with a null handler so the walk's saved Next still points into the
                // list, and FireEvent removes it later.
                if (mFireDepth == 0)
                {
                    handleList.Remove(node);
                    mFreeList.AddLast(node);
                }
                break;
            }
            node = node.Next;
        }
    }

    /// <summary>
    /// 触发一个事件
    /// </summary>
    /// <param name="param"></param>
    public static void FireEvent(ClientEvent param)
    {
        if (null == param)
        {
            return;
        }
        int index = (int)param.id;
        if (index >= 0 && index < mHandleListArray.Count)
        {
            LinkedList<HandlerData> handleList = mHandleListArray[index];
            if (null != handleList)
            {
                LinkedListNode<HandlerData> current, node = handleList.First;
                // Raised before the first handler runs and lowered in finally, so an exception
                // thrown by a handler still restores the depth.
                mFireDepth++;
                try
                {
                    while (null != node)
                    {
                        current = node;
                        HandlerData handlerData = node.Value;
                        // Next is saved before the handler runs, because the handler may blank
                        // records while the walk is in progress.
                        node = node.Next;
                        // A null handler marks a record unregistered during a fire. It is unlinked
                        // and pooled here instead of being called.
                        if (null == handlerData.handler)
                        {
                            // 删除
                            handleList.Remove(current);
                            mFreeList.AddLast(current);
                        }
                        else
                        {
                            // Example: a record registered with target T is called for an event
                            // whose target is T and skipped for any other target.
                            if (null == handlerData.target || param.target == handlerData.target)
                            {
                                handlerData.handler(param);
                            }
                        }
                    }
                }
                finally
                {
                    mFireDepth--;
                }
            }
        }
        // Also runs when the id is out of range or has no list, but not when param is null.
        ClientEvent.Release(param);
    }
}
