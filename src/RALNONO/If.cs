/*
 * Runs the first branch of an If, ElseIf and Else chain whose condition holds. Loading fills two
 * matching lists, one parse tree and one template action per branch, and Create routes later
 * ElseIf and Else elements into the same If. On enter the conditions are tested in order; the
 * chosen template is cloned, given the If's data and started, and the If takes over its status.
 * step then updates the clone until it ends, and exit disposes of it through done.
 */
using RALNONO;
using Antlr4.Runtime;
using Antlr4.Runtime.Tree;
using System.Collections.Generic;
using System.Xml;
namespace RALNONO
{
    public class If : AC
    {
        /// <summary>
        /// The running clone of the chosen branch; the templates in mActions are never run
        /// themselves.
        /// </summary>
        AC mAction = null;
        List<AC> mActions = new List<AC>();
        List<IParseTree> mParseTrees = new List<IParseTree>();
        public List<AC> subactionlist { get { return mActions; } }
        public override void OnEnter()
        {
            mAction = null;
            base.OnEnter();
            if (mParseTrees != null && mParseTrees.Count > 0)
            {
                bool checkParseTree = true;
                for (int i = 0; i < mParseTrees.Count; ++i)
                {
                    IParseTree rpn = mParseTrees[i];
                    // A null tree, from an Else or a branch without a condition, always holds.
                    if (rpn == null)
                    {
                        checkParseTree = true;
                    }
                    else
                    {
                        VisitResult visitret = ConditionsVisitor.Get(data).Visit(rpn);
                        checkParseTree = !VisitResult.IsNullOrEmpty(visitret);
                        VisitResult.Release(visitret);
                    }
                    // A true branch with no action leaves mAction null and the loop goes on, so a
                    // true ElseIf with no children falls through to the Else after it.
                    if (checkParseTree)
                    {
                        mAction = mActions[i];
                        if (mAction != null)
                        {
                            break;
                        }
                    }
                }
            }
            if (mAction != null)
            {
                mAction = mAction.Clone();
                mAction.data = data;
                mAction.start();
                // This goes through the setter. A clone that finished at once sets DONE, which
                // calls OnExit and disposes of the clone right away, while a RUNNING clone makes
                // the If receive step calls. When no branch is chosen, the If stays DONE from
                // start.
                status = mAction.status;
            }
        }
        public override void step(float dt)
        {
            base.step(dt);
            if (mAction != null)
            {
                mAction.update(dt);
            }
            // A clone that ends in FAIL still finishes the If as DONE.
            if (mAction == null || mAction.status == RunStatus.DONE || mAction.status == RunStatus.FAIL)
            {
                status = RunStatus.DONE;
            }
        }
        public override void OnExit(RunStatus status)
        {
            base.OnExit(status);
            if (mAction != null)
            {
                mAction.done();
                mAction = null;
            }
        }
        public override AC Clone()
        {
            // The lists are shared, not copied, so every clone uses the same templates and
            // conditions.
            return new If() { mActions = this.mActions, mParseTrees = this.mParseTrees };
        }
        protected override bool AttributeParser(string k, string v)
        {
            // Accepted but ignored here, because Load reads the condition through GetAttribute.
            if (k == "condition")
            {
            }
            else
            {
                return base.AttributeParser(k, v);
            }
            return true;
        }
        /// <summary>
        /// Each If, ElseIf or Else element appends one condition (null meaning always) and at most
        /// one action. A branch with no child actions adds a condition and a null action, so
        /// indices in the two lists stay matched.
        /// </summary>
        public override void Load(XmlElement node)
        {
            base.Load(node);
            // An Else ignores any condition attribute it carries.
            string conditionsStr = node.Name == "Else" ? string.Empty : node.GetAttribute("condition");
            if (string.IsNullOrEmpty(conditionsStr))
            {
                mParseTrees.Add(null);
            }
            else
            {
                AntlrInputStream inputstream = new AntlrInputStream(conditionsStr);
                ConditionsLexer conditionsLexer = new ConditionsLexer(inputstream);
                CommonTokenStream commonTokenStream = new CommonTokenStream(conditionsLexer);
                ConditionsParser conditionsParser = new ConditionsParser(commonTokenStream);
                mParseTrees.Add(conditionsParser.expression());
            }
            LinkedList<AC> actions = new LinkedList<AC>();
            for (XmlNode n = node.FirstChild; n != null; n = n.NextSibling)
            {
                // Non-element children such as comments become null and are skipped; each Create
                // call also overwrites mLastAction.
                AC action = AC.Create(n as XmlElement);
                if (action != null)
                {
                    actions.AddLast(action);
                }
            }
            if (actions.Count > 0)
            {
                // Several children are wrapped in a new Sequence so that each branch holds exactly
                // one action.
                if (actions.Count > 1)
                {
                    Sequence sequence = new Sequence();
                    var ior = actions.GetEnumerator();
                    while (ior.MoveNext())
                    {
                        sequence.AddAction(ior.Current);
                    }
                    mActions.Add(sequence);
                }
                else
                {
                    mActions.Add(actions.First.Value);
                }
                actions.Clear();
            }
            else
            {
                mActions.Add(null);
            }
        }
    }
}
