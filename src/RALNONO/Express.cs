/*
 * Compiles the express attribute into a parse tree once, at load time, and evaluates it each time
 * the action is entered, using the ConditionsVisitor obtained for the action's data. The result is
 * only checked and then handed to VisitResult.Release, so the action runs for the effects of the
 * evaluation.
 */
using Antlr4.Runtime;
using Antlr4.Runtime.Tree;
namespace RALNONO
{
    public class Express:AC
    {
        IParseTree mParseTree;
        public override void OnEnter()
        {
            base.OnEnter();
            if (mParseTree != null)
            {
                VisitResult ret = ConditionsVisitor.Get(data).Visit(mParseTree);
                VisitResult.IsNullOrEmpty(ret);
                VisitResult.Release(ret);
            }
        }
        public override AC Clone()
        {
            // Clones share the same parse tree, which OnEnter only reads.
            return new Express() { mParseTree = this.mParseTree };
        }
        protected override bool AttributeParser(string k, string v)
        {
            if (k == "express")
            {
                AntlrInputStream inputstream = new AntlrInputStream(v);
                ConditionsLexer conditionsLexer = new ConditionsLexer(inputstream);
                CommonTokenStream commonTokenStream = new CommonTokenStream(conditionsLexer);
                ConditionsParser conditionsParser = new ConditionsParser(commonTokenStream);
                mParseTree = conditionsParser.expression();
            }
            else
            {
                return base.AttributeParser(k, v);
            }
            return true;
        }
    }
}
