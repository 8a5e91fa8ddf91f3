/*
 * Singleton that runs BaseLittleTask objects once per Update call. New tasks wait in a pending
 * list and join the active list at the start of the next Update, so adding a task from inside a
 * task's Update does not change the list being walked. Tasks that are stopped, over, or throw are
 * passed to Cleanup and removed.
 */
using System;
using System.Collections.Generic;
using VeldaVel.Log;
using VeldaVel.Struct;

using UnityEngine;

namespace VeldaVel.Res
{
    public class LittleTaskMgr : Singleton<LittleTaskMgr>
    {
        #region 对象管理
        private int AllocID()
        {
            // The counter starts at 1 and is pre-incremented, so the first ID handed out is 2, and
            // IDs are not reused.
            return ++_nRunIDAlloc;
        }

        public int AddTask(BaseLittleTask task)
        {
            int nRun;
            nRun = AllocID();
            task.SetRunID(nRun);
            _toAdd.Add(task);
            return nRun;
        }

        /// <summary>
        /// Both lists are searched because a task added this frame is still pending. Stopping only
        /// sets the flag; the task is removed on the next Update.
        /// </summary>
        public void StopTask(int nID) {
            for (int i = 0; i < _toAdd.Count; i++) {
                if (_toAdd[i].GetRunID() == nID) {
                    _toAdd[i].Stop();
                }
            }
            for (int i = 0; i < _tasks.Count; i++) {
                if (_tasks[i].GetRunID() == nID) {
                    _tasks[i].Stop();
                }
            }
        }
        #endregion

        public void Update()
        {
            if (_toAdd.Count > 0)
            {
                for (int i = 0; i < _toAdd.Count; i++)
                {
                    _tasks.Add(_toAdd[i]);
                }
                _toAdd.Clear();
            }
            if (_tasks.Count == 0)
            {
                return;
            }

            BaseLittleTask task;
            bool isToRemove;

            // i only advances after a successful Update; after a removal, the next task moves into
            // slot i.
            for (int i = 0; i < _tasks.Count; )
            {
                task = _tasks[i];
                isToRemove = false;
                try
                {
                    isToRemove = task.IsToRemove();
                }
                catch (System.Exception e)
                {
                    Debug.LogError(e);
					
                    // A task whose removal check throws is treated as finished.
                    isToRemove = true;
                }
                if (isToRemove)
                {
                    task.Cleanup();
                    _tasks.RemoveAt(i);
                    continue;
                }

                try
                {
                    task.Update();
                    ++i;
                }
                catch (System.Exception e)
                {
					
					// An exception from Update drops the task after logging it, without a second
					// try.
					Debug.LogError(e);

                    //删除错误的Task
                    _tasks.RemoveAt(i);
                    task.Cleanup();
                }
            }
        }

        private int _nRunIDAlloc = 1;
        private List<BaseLittleTask> _toAdd = new List<BaseLittleTask>();
        private List<BaseLittleTask> _tasks = new List<BaseLittleTask>();
    }
}
