// Stand-in for the behaviac runtime's Agent and Workspace (behaviour-tree runtime, not served by any registry).
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

namespace behaviac
{
    /// <summary>A MonoBehaviour that runs one behaviour tree at a time.</summary>
    public class Agent : MonoBehaviour
    {
        BehaviorTask m_current;

        protected void Init() { }

        protected virtual void OnDestroy() { m_current = null; }

        public bool btload(string relativePath, bool bForce = false)
        {
            return Workspace.Instance.Load(relativePath, bForce) != null;
        }

        /// <summary>Makes the named tree current with a fresh task; the next btexec starts it from the root.</summary>
        public void btsetcurrent(string relativePath)
        {
            BehaviorTree bt = Workspace.Instance.Load(relativePath, false);
            m_current = bt != null ? bt.CreateAndInitTask() : null;
        }

        /// <summary>Ticks the current tree once; a finished tree starts again on the next call.</summary>
        public EBTStatus btexec()
        {
            return m_current != null ? m_current.exec(this) : EBTStatus.BT_INVALID;
        }
    }

    /// <summary>
    /// Finds generated trees: "level/level_gold" is built by the static
    /// behaviac.bt_level_level_gold.build_behavior_tree(BehaviorTree) in any loaded assembly.
    /// </summary>
    public class Workspace
    {
        public enum EFileFormat { EFF_cs }

        static Workspace s_instance;
        public static Workspace Instance { get { return s_instance ?? (s_instance = new Workspace()); } }

        public EFileFormat FileFormat { get; set; }

        readonly Dictionary<string, BehaviorTree> m_trees = new Dictionary<string, BehaviorTree>();

        public BehaviorTree Load(string relativePath, bool bForce)
        {
            BehaviorTree bt;
            if (!bForce && m_trees.TryGetValue(relativePath, out bt))
                return bt;
            string typeName = "behaviac.bt_" + relativePath.Replace('/', '_').Replace('\\', '_');
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                MethodInfo build = a.GetType(typeName)?.GetMethod("build_behavior_tree", BindingFlags.Public | BindingFlags.Static);
                if (build == null)
                    continue;
                bt = new BehaviorTree();
                if (!(bool)build.Invoke(null, new object[] { bt }))
                    return null;
                m_trees[relativePath] = bt;
                return bt;
            }
            Debug.LogWarning("behaviac: no generated tree " + typeName);
            return null;
        }
    }
}
