using Antlr4.Runtime.Misc;

namespace RALNONO {
[System.CLSCompliantAttribute(false)]
[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.3")]
public class ConditionsBaseVisitor<Result> : Antlr4.Runtime.Tree.AbstractParseTreeVisitor<Result>, IConditionsVisitor<Result> {
	public virtual Result VisitVariable([NotNull] ConditionsParser.VariableContext context) { return VisitChildren(context); }
	public virtual Result VisitMulDiv([NotNull] ConditionsParser.MulDivContext context) { return VisitChildren(context); }
	public virtual Result VisitAddSub([NotNull] ConditionsParser.AddSubContext context) { return VisitChildren(context); }
	public virtual Result VisitSubExpr([NotNull] ConditionsParser.SubExprContext context) { return VisitChildren(context); }
	public virtual Result VisitLogicalOp([NotNull] ConditionsParser.LogicalOpContext context) { return VisitChildren(context); }
	public virtual Result VisitVector3([NotNull] ConditionsParser.Vector3Context context) { return VisitChildren(context); }
	public virtual Result VisitString([NotNull] ConditionsParser.StringContext context) { return VisitChildren(context); }
	public virtual Result VisitLogicalCondition([NotNull] ConditionsParser.LogicalConditionContext context) { return VisitChildren(context); }
	public virtual Result VisitArray([NotNull] ConditionsParser.ArrayContext context) { return VisitChildren(context); }
	public virtual Result VisitLogicalAndOrNot([NotNull] ConditionsParser.LogicalAndOrNotContext context) { return VisitChildren(context); }
	public virtual Result VisitFunction([NotNull] ConditionsParser.FunctionContext context) { return VisitChildren(context); }
	public virtual Result VisitLogicalFalse([NotNull] ConditionsParser.LogicalFalseContext context) { return VisitChildren(context); }
	public virtual Result VisitNumber([NotNull] ConditionsParser.NumberContext context) { return VisitChildren(context); }
	public virtual Result VisitLogicalAssign([NotNull] ConditionsParser.LogicalAssignContext context) { return VisitChildren(context); }
	public virtual Result VisitLogicalTrue([NotNull] ConditionsParser.LogicalTrueContext context) { return VisitChildren(context); }
	public virtual Result VisitMember([NotNull] ConditionsParser.MemberContext context) { return VisitChildren(context); }
	public virtual Result VisitParen([NotNull] ConditionsParser.ParenContext context) { return VisitChildren(context); }
}
} // namespace RALNONO
