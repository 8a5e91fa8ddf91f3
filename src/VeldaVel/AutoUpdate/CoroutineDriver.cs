using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace VeldaVel.AutoUpdate
{
    /// <summary>
    /// A step of work run as a coroutine; it is over when it calls setOver or its coroutine ends.
    /// </summary>
    public abstract class BaseCoroutineTask
    {
        public bool IsOver { get; private set; }

        public abstract IEnumerator execute();

        public void setOver()
        {
            IsOver = true;
        }
    }

    /// <summary>
    /// Runs the coroutines of the updater. It is created on first use, on its own GameObject
    /// "CoroutineDriver" kept across scene loads.
    /// </summary>
    public class CoroutineDriver : MonoBehaviour
    {
        private static CoroutineDriver _it;
        private readonly Queue<BaseCoroutineTask> _tasks = new Queue<BaseCoroutineTask>();
        private bool _running;

        public static CoroutineDriver It
        {
            get
            {
                if (_it == null)
                {
                    GameObject go = new GameObject("CoroutineDriver");
                    DontDestroyOnLoad(go);
                    _it = go.AddComponent<CoroutineDriver>();
                }
                return _it;
            }
        }

        /// <summary>
        /// Queued tasks run one after another, each starting when the one before is over.
        /// </summary>
        public void AddTask(BaseCoroutineTask task)
        {
            _tasks.Enqueue(task);
            if (!_running)
            {
                StartCoroutine(RunTasks());
            }
        }

        private IEnumerator RunTasks()
        {
            _running = true;
            try
            {
                while (_tasks.Count > 0)
                {
                    BaseCoroutineTask task = _tasks.Dequeue();
                    IEnumerator steps = task.execute();
                    while (!task.IsOver && steps.MoveNext())
                    {
                        yield return steps.Current;
                    }
                }
            }
            finally
            {
                // Also reached when a task throws, so a later AddTask starts a new run.
                _running = false;
            }
        }
    }
}
