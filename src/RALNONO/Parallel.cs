/*
 * Composite action that starts every child together, steps all of them each frame and finishes
 * once every child is DONE or FAIL; Sequence and Select build on it. Children are held through
 * their own listnode, and a LinkedListNode can belong to one list only, so adding a child detaches
 * it from its previous container. An optional "condition" attribute is parsed with the Conditions
 * grammar and evaluated against the action data in CheckCondition. Select finishes as soon as any
 * one child is DONE or FAIL.
 */
using System.Collections.Generic;
using Antlr4.Runtime;
using Antlr4.Runtime.Tree;
using System.Xml;
using System;

namespace RALNONO
{
    public class Parallel : AC
    {
        /// <summary>
        /// Null when no condition was given, which counts as satisfied.
        /// </summary>
        protected IParseTree mParseTree;
        /// <summary>
        /// Recounted from zero on every step rather than accumulated.
        /// </summary>
        protected int mDoneCount;
        protected LinkedList<AC> mActionList = new LinkedList<AC>();
        public LinkedList<AC> subactionlist
        {
            get
            {
                return mActionList;
            }
        }

        /// <summary>
        /// A base failure gives Fail. Otherwise, a condition whose result is null or empty gives
        /// Abort and any other result gives Success; the VisitResult is released in both cases.
        /// </summary>
        public override CheckResult CheckCondition()
        {
            if (base.CheckCondition() == CheckResult.Success)
            {
                bool result = true;
                if (null != mParseTree)
                {
                    VisitResult r = ConditionsVisitor.Get(data).Visit(mParseTree);
                    result = !VisitResult.IsNullOrEmpty(r);
                    VisitResult.Release(r);
                }
                return result ? CheckResult.Success : CheckResult.Abort;
            }
            return CheckResult.Fail;
        }
        

        public void AddAction(AC action)
        {
            if (null == action)
            {
                return;
            }
            // Detaches the node from its previous container first, because AddLast rejects a node
            // that is still in another list.
            if (action.listnode.List != mActionList && action.listnode.List != null)
            {
                action.listnode.List.Remove(action.listnode);
            }
            mActionList.AddLast(action.listnode);
        }

        public void DelAction(AC action)
        {
            if (null == action)
            {
                return;
            }
            // Removes the first node whose value equals action.
            mActionList.Remove(action);
        }

        public override void OnEnter()
        {
            mDoneCount = 0;
            base.OnEnter();
            status = RunStatus.RUNNING;
            var node = mActionList.First;
            while (node != null)
            {
                AC action = node.Value;
                node = node.Next;

                // Every child shares this action's data object.
                action.data = data;
                action.start();
            }
            // 同时启动
            step(0);
        }
        public override void step(float dt)
        {
            base.step(dt);
            // An empty list satisfies 0 >= 0 and finishes at once; with three children, two DONE
            // and one FAIL give 3 >= 3, so DONE.
            mDoneCount = 0;
            var node = mActionList.First;
            while (node != null)
            {
                AC action = node.Value;
                // The next node is read before the update, so the walk survives the current child
                // leaving the list.
                node = node.Next;

                action.update(dt);
                if (action.status == RunStatus.DONE || action.status == RunStatus.FAIL)
                {
                    mDoneCount++;
                }
            }

            if (mDoneCount >= mActionList.Count)
            {
                status = RunStatus.DONE;
            }
        }
        /// <summary>
        /// Calls done on every child and counts them all as finished.
        /// </summary>
        public override void stop()
        {
            base.stop();
            var node = mActionList.First;
            while (node != null)
            {
                AC action = node.Value;
                node = node.Next;

                action.done();
            }
            mDoneCount = mActionList.Count;
        }

        /// <summary>
        /// Appends a clone of each child of the given container, in order, through each child's own
        /// Clone.
        /// </summary>
        protected void CloneChildren(Parallel actions)
        {
            if (null == actions)
            {
                return;
            }
            var node = actions.mActionList.First;
            while (node != null)
            {
                AC action = node.Value;
                node = node.Next;

                AddAction(action.Clone());
            }
        }

        public override AC Clone()
        {
            Parallel o = new Parallel();
            o.CloneChildren(this);
            return o;
        }

        protected override bool AttributeParser(string k, string v)
        {

            // Matched exactly and case-sensitively, unlike the other attribute keys.
            if (k == "condition")
            {
                AntlrInputStream input = new AntlrInputStream(v);
                ConditionsLexer lexer = new ConditionsLexer(input);
                CommonTokenStream tokens = new CommonTokenStream(lexer);
                ConditionsParser parser = new ConditionsParser(tokens);
                mParseTree = parser.expression();
            }
            else
            {
                return base.AttributeParser(k, v);
            }
            return true;
        }

        public override void Load(XmlElement node)
        {
            base.Load(node);
            XmlNode child = node.FirstChild;
            while (null != child)
            {
                // AddAction ignores null, so XML nodes for which Create yields null are dropped.
                AddAction(AC.Create(child as XmlElement));
                child = child.NextSibling;
            }
        }
    }

    public class Select : Parallel
    {
        /// <summary>
        /// Does not call base.step; children after the first finisher are not updated on that step.
        /// </summary>
        public override void step(float dt)
        {
            mDoneCount = 0;
            var node = mActionList.First;
            while (node != null)
            {
                AC action = node.Value;
                node = node.Next;

                action.update(dt);
                if (action.status == RunStatus.DONE || action.status == RunStatus.FAIL)
                {
                    status = RunStatus.DONE;
                    break;
                }
            }
        }

        public override AC Clone()
        {
            Select o = new Select();
            o.CloneChildren(this);
            return o;
        }
    }
}
