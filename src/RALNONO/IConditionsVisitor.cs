namespace RALNONO {
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;

/// <summary>
/// This interface defines a complete generic visitor for a parse tree produced
/// by <see cref="ConditionsParser"/>.
/// </summary>
/// <typeparam name="Result">
/// The return type of the visit operation. Use <see cref="Antlr4.Runtime.Misc.VoidResult"/> for
/// operations with no return type.
/// </typeparam>
[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.3")]
[System.CLSCompliant(false)]
public interface IConditionsVisitor<Result> : IParseTreeVisitor<Result> {
	/// <summary>
	/// Visit a parse tree produced by the <c>variable</c>
	/// labeled alternative in <see cref="ConditionsParser.condition"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitVariable([NotNull] ConditionsParser.VariableContext context);

	/// <summary>
	/// Visit a parse tree produced by the <c>mulDiv</c>
	/// labeled alternative in <see cref="ConditionsParser.condition"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitMulDiv([NotNull] ConditionsParser.MulDivContext context);

	/// <summary>
	/// Visit a parse tree produced by the <c>addSub</c>
	/// labeled alternative in <see cref="ConditionsParser.condition"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitAddSub([NotNull] ConditionsParser.AddSubContext context);

	/// <summary>
	/// Visit a parse tree produced by the <c>subExpr</c>
	/// labeled alternative in <see cref="ConditionsParser.condition"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitSubExpr([NotNull] ConditionsParser.SubExprContext context);

	/// <summary>
	/// Visit a parse tree produced by <see cref="ConditionsParser.logicalOp"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitLogicalOp([NotNull] ConditionsParser.LogicalOpContext context);

	/// <summary>
	/// Visit a parse tree produced by <see cref="ConditionsParser.vector3"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitVector3([NotNull] ConditionsParser.Vector3Context context);

	/// <summary>
	/// Visit a parse tree produced by <see cref="ConditionsParser.@string"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitString([NotNull] ConditionsParser.StringContext context);

	/// <summary>
	/// Visit a parse tree produced by the <c>logicalCondition</c>
	/// labeled alternative in <see cref="ConditionsParser.condition"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitLogicalCondition([NotNull] ConditionsParser.LogicalConditionContext context);

	/// <summary>
	/// Visit a parse tree produced by <see cref="ConditionsParser.array"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitArray([NotNull] ConditionsParser.ArrayContext context);

	/// <summary>
	/// Visit a parse tree produced by the <c>logicalAndOrNot</c>
	/// labeled alternative in <see cref="ConditionsParser.condition"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitLogicalAndOrNot([NotNull] ConditionsParser.LogicalAndOrNotContext context);

	/// <summary>
	/// Visit a parse tree produced by the <c>function</c>
	/// labeled alternative in <see cref="ConditionsParser.condition"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitFunction([NotNull] ConditionsParser.FunctionContext context);

	/// <summary>
	/// Visit a parse tree produced by the <c>logicalFalse</c>
	/// labeled alternative in <see cref="ConditionsParser.condition"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitLogicalFalse([NotNull] ConditionsParser.LogicalFalseContext context);

	/// <summary>
	/// Visit a parse tree produced by <see cref="ConditionsParser.number"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitNumber([NotNull] ConditionsParser.NumberContext context);

	/// <summary>
	/// Visit a parse tree produced by the <c>logicalAssign</c>
	/// labeled alternative in <see cref="ConditionsParser.condition"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitLogicalAssign([NotNull] ConditionsParser.LogicalAssignContext context);

	/// <summary>
	/// Visit a parse tree produced by the <c>logicalTrue</c>
	/// labeled alternative in <see cref="ConditionsParser.condition"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitLogicalTrue([NotNull] ConditionsParser.LogicalTrueContext context);

	/// <summary>
	/// Visit a parse tree produced by the <c>member</c>
	/// labeled alternative in <see cref="ConditionsParser.condition"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitMember([NotNull] ConditionsParser.MemberContext context);

	/// <summary>
	/// Visit a parse tree produced by the <c>paren</c>
	/// labeled alternative in <see cref="ConditionsParser.condition"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitParen([NotNull] ConditionsParser.ParenContext context);
}
} // namespace RALNONO
