using System;
using System.Runtime;
using System.Runtime.Serialization.Formatters.Binary;
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Dfa;
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Sharpen;
using Antlr4.Runtime.Tree;
using Antlr4.Runtime.Tree.Xpath;
using DFA = Antlr4.Runtime.Dfa.DFA;

using UnityEngine;

namespace RALNONO
{
[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.3")]
[System.CLSCompliant(false)]
public class ConditionsParser : Parser {
	public class NumberContext : ExpressionContext {
		public NumberContext(ExpressionContext context) { CopyFrom(context); }
		public GenericValue<float> Value { get; set; }
		public ITerminalNode NUMBER() { return GetToken(ConditionsParser.NUMBER, 0); }
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			var typedVisitor = visitor as IConditionsVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitNumber(this);
			else return visitor.VisitChildren(this);
		}
	}

	public class LogicalTrueContext : ExpressionContext {
		public LogicalTrueContext(ExpressionContext context) { CopyFrom(context); }
		public ITerminalNode TRUE() { return GetToken(ConditionsParser.TRUE, 0); }
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			var typedVisitor = visitor as IConditionsVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitLogicalTrue(this);
			else return visitor.VisitChildren(this);
		}
	}

	public class FunctionContext : ExpressionContext {
		public string Value { get; set; }
		public ITerminalNode VARIABLE() { return GetToken(ConditionsParser.VARIABLE, 0); }
		public ExpressionContext[] expression() {
			return GetRuleContexts<ExpressionContext>();
		}
		public ExpressionContext expression(int i) {
			return GetRuleContext<ExpressionContext>(i);
		}
		public FunctionContext(ExpressionContext context) { CopyFrom(context); }
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			var typedVisitor = visitor as IConditionsVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitFunction(this);
			else return visitor.VisitChildren(this);
		}
	}

	public class LogicalFalseContext : ExpressionContext {
		public LogicalFalseContext(ExpressionContext context) { CopyFrom(context); }
		public ITerminalNode FALSE() { return GetToken(ConditionsParser.FALSE, 0); }
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			var typedVisitor = visitor as IConditionsVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitLogicalFalse(this);
			else return visitor.VisitChildren(this);
		}
	}

	public class LogicalOpContext : ExpressionContext {
		public IToken op;
		public ExpressionContext[] expression() {
			return GetRuleContexts<ExpressionContext>();
		}
		public ExpressionContext expression(int i) {
			return GetRuleContext<ExpressionContext>(i);
		}
		public ITerminalNode EQUAL() { return GetToken(ConditionsParser.EQUAL, 0); }
		public ITerminalNode NOT_EQUAL() { return GetToken(ConditionsParser.NOT_EQUAL, 0); }
		public ITerminalNode GREATE_THAN() { return GetToken(ConditionsParser.GREATE_THAN, 0); }
		public ITerminalNode LESS_THAN() { return GetToken(ConditionsParser.LESS_THAN, 0); }
		public ITerminalNode LESS_EQUAL_THAN() { return GetToken(ConditionsParser.LESS_EQUAL_THAN, 0); }
		public ITerminalNode GREATE_EQUAL_THAN() { return GetToken(ConditionsParser.GREATE_EQUAL_THAN, 0); }
		public LogicalOpContext(ExpressionContext context) { CopyFrom(context); }
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			var typedVisitor = visitor as IConditionsVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitLogicalOp(this);
			else return visitor.VisitChildren(this);
		}
	}

	public class ParenContext : ExpressionContext {
		public ITerminalNode LEFT_PAREN() { return GetToken(ConditionsParser.LEFT_PAREN, 0); }
		public ExpressionContext expression() {
			return GetRuleContext<ExpressionContext>(0);
		}
		public ITerminalNode RIGHT_PAREN() { return GetToken(ConditionsParser.RIGHT_PAREN, 0); }
		public ParenContext(ExpressionContext context) { CopyFrom(context); }
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			var typedVisitor = visitor as IConditionsVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitParen(this);
			else return visitor.VisitChildren(this);
		}
	}

	public class SubExprContext : ExpressionContext {
		public ITerminalNode SUB() { return GetToken(ConditionsParser.SUB, 0); }
		public ExpressionContext expression() {
			return GetRuleContext<ExpressionContext>(0);
		}
		public SubExprContext(ExpressionContext context) { CopyFrom(context); }
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			var typedVisitor = visitor as IConditionsVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitSubExpr(this);
			else return visitor.VisitChildren(this);
		}
	}

	public class LogicalAndOrNotContext : ExpressionContext {
		public IToken op;
		public ExpressionContext[] expression() {
			return GetRuleContexts<ExpressionContext>();
		}
		public ExpressionContext expression(int i) {
			return GetRuleContext<ExpressionContext>(i);
		}
		public ITerminalNode LOGICAL_AND() { return GetToken(ConditionsParser.LOGICAL_AND, 0); }
		public ITerminalNode LOGICAL_OR() { return GetToken(ConditionsParser.LOGICAL_OR, 0); }
		public ITerminalNode LOGICAL_NOT() { return GetToken(ConditionsParser.LOGICAL_NOT, 0); }
		public LogicalAndOrNotContext(ExpressionContext context) { CopyFrom(context); }
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			var typedVisitor = visitor as IConditionsVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitLogicalAndOrNot(this);
			else return visitor.VisitChildren(this);
		}
	}

	public class ArrayContext : ExpressionContext {
		public ExpressionContext[] expression() {
			return GetRuleContexts<ExpressionContext>();
		}
		public ExpressionContext expression(int i) {
			return GetRuleContext<ExpressionContext>(i);
		}
		public ArrayContext(ExpressionContext context) { CopyFrom(context); }
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			var typedVisitor = visitor as IConditionsVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitArray(this);
			else return visitor.VisitChildren(this);
		}
	}

	public class AddSubContext : ExpressionContext {
		public IToken op;
		public ExpressionContext[] expression() {
			return GetRuleContexts<ExpressionContext>();
		}
		public ExpressionContext expression(int i) {
			return GetRuleContext<ExpressionContext>(i);
		}
		public ITerminalNode SUB() { return GetToken(ConditionsParser.SUB, 0); }
		public ITerminalNode ADD() { return GetToken(ConditionsParser.ADD, 0); }
		public AddSubContext(ExpressionContext context) { CopyFrom(context); }
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			var typedVisitor = visitor as IConditionsVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitAddSub(this);
			else return visitor.VisitChildren(this);
		}
	}

	public class Vector3Context : ExpressionContext {
		public GenericValue<Vector3> Value { get; set; }
		public ITerminalNode[] NUMBER() { return GetTokens(ConditionsParser.NUMBER); }
		public ITerminalNode NUMBER(int i) {
			return GetToken(ConditionsParser.NUMBER, i);
		}
		public Vector3Context(ExpressionContext context) { CopyFrom(context); }
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			var typedVisitor = visitor as IConditionsVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitVector3(this);
			else return visitor.VisitChildren(this);
		}
	}

	public class LogicalAssignContext : ExpressionContext {
		public IToken op;
		public ExpressionContext[] expression() {
			return GetRuleContexts<ExpressionContext>();
		}
		public ExpressionContext expression(int i) {
			return GetRuleContext<ExpressionContext>(i);
		}
		public ITerminalNode ASSIGN() { return GetToken(ConditionsParser.ASSIGN, 0); }
		public LogicalAssignContext(ExpressionContext context) { CopyFrom(context); }
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			var typedVisitor = visitor as IConditionsVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitLogicalAssign(this);
			else return visitor.VisitChildren(this);
		}
	}

	public class StringContext : ExpressionContext {
		public string Value { get; set; }
		public ITerminalNode STRING() { return GetToken(ConditionsParser.STRING, 0); }
		public StringContext(ExpressionContext context) { CopyFrom(context); }
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			var typedVisitor = visitor as IConditionsVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitString(this);
			else return visitor.VisitChildren(this);
		}
	}

	public class VariableContext : ExpressionContext {
		public string Value { get; set; }
		public ITerminalNode VARIABLE() { return GetToken(ConditionsParser.VARIABLE, 0); }
		public VariableContext(ExpressionContext context) { CopyFrom(context); }
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			var typedVisitor = visitor as IConditionsVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitVariable(this);
			else return visitor.VisitChildren(this);
		}
	}

	public class MulDivContext : ExpressionContext {
		public IToken op;
		public ExpressionContext[] expression() {
			return GetRuleContexts<ExpressionContext>();
		}
		public ExpressionContext expression(int i) {
			return GetRuleContext<ExpressionContext>(i);
		}
		public ITerminalNode MUL() { return GetToken(ConditionsParser.MUL, 0); }
		public ITerminalNode DIV() { return GetToken(ConditionsParser.DIV, 0); }
		public ITerminalNode MOD() { return GetToken(ConditionsParser.MOD, 0); }
		public MulDivContext(ExpressionContext context) { CopyFrom(context); }
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			var typedVisitor = visitor as IConditionsVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitMulDiv(this);
			else return visitor.VisitChildren(this);
		}
	}

	public class LogicalConditionContext : ExpressionContext {
		public ITerminalNode IF() { return GetToken(ConditionsParser.IF, 0); }
		public ITerminalNode LEFT_PAREN() { return GetToken(ConditionsParser.LEFT_PAREN, 0); }
		public ExpressionContext[] expression() {
			return GetRuleContexts<ExpressionContext>();
		}
		public ExpressionContext expression(int i) {
			return GetRuleContext<ExpressionContext>(i);
		}
		public ITerminalNode RIGHT_PAREN() { return GetToken(ConditionsParser.RIGHT_PAREN, 0); }
		public LogicalConditionContext(ExpressionContext context) { CopyFrom(context); }
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			var typedVisitor = visitor as IConditionsVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitLogicalCondition(this);
			else return visitor.VisitChildren(this);
		}
	}

	public class MemberContext : ExpressionContext {
		public ITerminalNode VARIABLE() { return GetToken(ConditionsParser.VARIABLE, 0); }
		public ExpressionContext expression() {
			return GetRuleContext<ExpressionContext>(0);
		}
		public ITerminalNode PTR() { return GetToken(ConditionsParser.PTR, 0); }
		public MemberContext(ExpressionContext context) { CopyFrom(context); }
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			var typedVisitor = visitor as IConditionsVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitMember(this);
			else return visitor.VisitChildren(this);
		}
	}
	public class ExpressionContext : ParserRuleContext {
		public ExpressionContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		public ExpressionContext() { }
		public virtual void CopyFrom(ExpressionContext context) {
			base.CopyFrom(context);
		}
		public override int RuleIndex { get { return RULE_expression; } }
	}
		public const int T__2=1, T__1=2, T__0=3, WS=4, TRUE=5, FALSE=6, GREATE_THAN=7, GREATE_EQUAL_THAN=8, 
		LESS_THAN=9, LESS_EQUAL_THAN=10, EQUAL=11, NOT_EQUAL=12, LOGICAL_AND=13, LOGICAL_OR=14, 
		ADD=15, SUB=16, MUL=17, DIV=18, MOD=19, PTR=20, ASSIGN=21, LOGICAL_NOT=22, 
		LEFT_PAREN=23, RIGHT_PAREN=24, IF=25, STRING=26, VARIABLE=27, NUMBER=28;
		public const int RULE_expression = 0;
		public ConditionsParser(ITokenStream input) : base(input) {
			_interp = new ParserATNSimulator(this,_ATN);
		}
		public static readonly string[] tokenNames = {
			"<INVALID>", "'{'", "','", "'}'", "WS", "'true'", "'false'", "'>'", "'>='", 
			"'<'", "'<='", "'=='", "'!='", "'&&'", "'||'", "'+'", "'-'", "'*'", "'/'", 
			"'%'", "'.'", "'='", "'!'", "'('", "')'", "'if'", "STRING", "VARIABLE", 
			"NUMBER"
		};
		public static readonly string[] ruleNames = {
			"expression"
		};
		public static readonly string _serializedATN =
			"\x3\xAF6F\x8320\x479D\xB75C\x4880\x1605\x191C\xAB37\x3\x1EN\x4\x2\t\x2"+
			"\x3\x2\x3\x2\x3\x2\x3\x2\x3\x2\x3\x2\x3\x2\x3\x2\x3\x2\x3\x2\x3\x2\x3"+
			"\x2\x3\x2\x3\x2\x3\x2\x3\x2\a\x2\x15\n\x2\f\x2\xE\x2\x18\v\x2\x3\x2\x3"+
			"\x2\x3\x2\x3\x2\x3\x2\x3\x2\a\x2 \n\x2\f\x2\xE\x2#\v\x2\x3\x2\x3\x2\x3"+
			"\x2\x3\x2\x3\x2\x3\x2\x3\x2\x3\x2\x3\x2\x3\x2\x3\x2\x3\x2\x3\x2\x3\x2"+
			"\x3\x2\x3\x2\x5\x2\x35\n\x2\x3\x2\x3\x2\x3\x2\x3\x2\x3\x2\x3\x2\x3\x2"+
			"\x3\x2\x3\x2\x3\x2\x3\x2\x3\x2\x3\x2\x3\x2\x3\x2\x3\x2\x3\x2\x3\x2\a\x2"+
			"I\n\x2\f\x2\xE\x2L\v\x2\x3\x2\x2\x2\x3\x2\x3\x2\x2\x2\x6\x3\x2\x13\x15"+
			"\x3\x2\x11\x12\x3\x2\t\xE\x4\x2\xF\x10\x18\x18^\x2\x34\x3\x2\x2\x2\x4"+
			"\x5\b\x2\x1\x2\x5\x6\a\x12\x2\x2\x6\x35\x5\x2\x2\v\a\x35\a\x1E\x2\x2\b"+
			"\t\a\x19\x2\x2\t\n\a\x1E\x2\x2\n\v\a\x4\x2\x2\v\f\a\x1E\x2\x2\f\r\a\x4"+
			"\x2\x2\r\xE\a\x1E\x2\x2\xE\x35\a\x1A\x2\x2\xF\x10\a\x1D\x2\x2\x10\x11"+
			"\a\x19\x2\x2\x11\x16\x5\x2\x2\x2\x12\x13\a\x4\x2\x2\x13\x15\x5\x2\x2\x2"+
			"\x14\x12\x3\x2\x2\x2\x15\x18\x3\x2\x2\x2\x16\x14\x3\x2\x2\x2\x16\x17\x3"+
			"\x2\x2\x2\x17\x19\x3\x2\x2\x2\x18\x16\x3\x2\x2\x2\x19\x1A\a\x1A\x2\x2"+
			"\x1A\x35\x3\x2\x2\x2\x1B\x1C\a\x3\x2\x2\x1C!\x5\x2\x2\x2\x1D\x1E\a\x4"+
			"\x2\x2\x1E \x5\x2\x2\x2\x1F\x1D\x3\x2\x2\x2 #\x3\x2\x2\x2!\x1F\x3\x2\x2"+
			"\x2!\"\x3\x2\x2\x2\"$\x3\x2\x2\x2#!\x3\x2\x2\x2$%\a\x5\x2\x2%\x35\x3\x2"+
			"\x2\x2&\x35\a\x1C\x2\x2\'\x35\a\b\x2\x2(\x35\a\a\x2\x2)\x35\a\x1D\x2\x2"+
			"*+\a\x19\x2\x2+,\x5\x2\x2\x2,-\a\x1A\x2\x2-\x35\x3\x2\x2\x2./\a\x1B\x2"+
			"\x2/\x30\a\x19\x2\x2\x30\x31\x5\x2\x2\x2\x31\x32\a\x1A\x2\x2\x32\x33\x5"+
			"\x2\x2\x2\x33\x35\x3\x2\x2\x2\x34\x4\x3\x2\x2\x2\x34\a\x3\x2\x2\x2\x34"+
			"\b\x3\x2\x2\x2\x34\xF\x3\x2\x2\x2\x34\x1B\x3\x2\x2\x2\x34&\x3\x2\x2\x2"+
			"\x34\'\x3\x2\x2\x2\x34(\x3\x2\x2\x2\x34)\x3\x2\x2\x2\x34*\x3\x2\x2\x2"+
			"\x34.\x3\x2\x2\x2\x35J\x3\x2\x2\x2\x36\x37\f\t\x2\x2\x37\x38\t\x2\x2\x2"+
			"\x38I\x5\x2\x2\n\x39:\f\b\x2\x2:;\t\x3\x2\x2;I\x5\x2\x2\t<=\f\x6\x2\x2"+
			"=>\a\x17\x2\x2>I\x5\x2\x2\a?@\f\x5\x2\x2@\x41\t\x4\x2\x2\x41I\x5\x2\x2"+
			"\x6\x42\x43\f\x4\x2\x2\x43\x44\t\x5\x2\x2\x44I\x5\x2\x2\x5\x45\x46\f\n"+
			"\x2\x2\x46G\a\x16\x2\x2GI\a\x1D\x2\x2H\x36\x3\x2\x2\x2H\x39\x3\x2\x2\x2"+
			"H<\x3\x2\x2\x2H?\x3\x2\x2\x2H\x42\x3\x2\x2\x2H\x45\x3\x2\x2\x2IL\x3\x2"+
			"\x2\x2JH\x3\x2\x2\x2JK\x3\x2\x2\x2K\x3\x3\x2\x2\x2LJ\x3\x2\x2\x2\a\x16"+
			"!\x34HJ";
		public static readonly ATN _ATN = new ATNDeserializer().Deserialize(_serializedATN.ToCharArray());

		public override string GrammarFileName { get { return "Conditions.g4"; } }
		public override string[] TokenNames { get { return tokenNames; } }
		public override string[] RuleNames { get { return ruleNames; } }
		public override string SerializedAtn { get { return _serializedATN; } }


		[RuleVersion(0)]
		public ExpressionContext expression() {
			return expression(0);
		}

		private ExpressionContext expression(int _p) {
			ParserRuleContext _parentctx = _ctx;
			int _parentState = State;
			ExpressionContext _localctx = new ExpressionContext(_ctx, _parentState);
			ExpressionContext _prevctx = _localctx;
			const int _startState = 0;
			EnterRecursionRule(_localctx, 0, RULE_expression, _p);
			int _la;
			int _alt;
			try {
				EnterOuterAlt(_localctx, 1);
				{
				State = 50;
				switch ( Interpreter.AdaptivePredict(_input,2,_ctx) ) {
				case 1:
					{
					_localctx = new SubExprContext(_localctx);
					_ctx = _localctx;
					_prevctx = _localctx;

					State = 3; Match(SUB);
					State = 4; expression(9);
					}
					break;
				case 2:
					{
					_localctx = new NumberContext(_localctx);
					_ctx = _localctx;
					_prevctx = _localctx;
					State = 5; Match(NUMBER);
					}
					break;
				case 3:
					{
					_localctx = new Vector3Context(_localctx);
					_ctx = _localctx;
					_prevctx = _localctx;
					State = 6; Match(LEFT_PAREN);
					State = 7; Match(NUMBER);
					State = 8; Match(2);
					State = 9; Match(NUMBER);
					State = 10; Match(2);
					State = 11; Match(NUMBER);
					State = 12; Match(RIGHT_PAREN);
					}
					break;
				case 4:
					{
					_localctx = new FunctionContext(_localctx);
					_ctx = _localctx;
					_prevctx = _localctx;
					State = 13; Match(VARIABLE);
					State = 14; Match(LEFT_PAREN);
					State = 15; expression(0);
					State = 20;
					_errHandler.Sync(this);
					_la = _input.La(1);
					while (_la==2) {
						{
						{
						State = 16; Match(2);
						State = 17; expression(0);
						}
						}
						State = 22;
						_errHandler.Sync(this);
						_la = _input.La(1);
					}
					State = 23; Match(RIGHT_PAREN);
					}
					break;
				case 5:
					{
					_localctx = new ArrayContext(_localctx);
					_ctx = _localctx;
					_prevctx = _localctx;
					State = 25; Match(1);
					State = 26; expression(0);
					State = 31;
					_errHandler.Sync(this);
					_la = _input.La(1);
					while (_la==2) {
						{
						{
						State = 27; Match(2);
						State = 28; expression(0);
						}
						}
						State = 33;
						_errHandler.Sync(this);
						_la = _input.La(1);
					}
					State = 34; Match(3);
					}
					break;
				case 6:
					{
					_localctx = new StringContext(_localctx);
					_ctx = _localctx;
					_prevctx = _localctx;
					State = 36; Match(STRING);
					}
					break;
				case 7:
					{
					_localctx = new LogicalFalseContext(_localctx);
					_ctx = _localctx;
					_prevctx = _localctx;
					State = 37; Match(6);
					}
					break;
				case 8:
					{
					_localctx = new LogicalTrueContext(_localctx);
					_ctx = _localctx;
					_prevctx = _localctx;
					State = 38; Match(5);
					}
					break;
				case 9:
					{
					_localctx = new VariableContext(_localctx);
					_ctx = _localctx;
					_prevctx = _localctx;
					State = 39; Match(VARIABLE);
					}
					break;
				case 10:
					{
					_localctx = new ParenContext(_localctx);
					_ctx = _localctx;
					_prevctx = _localctx;
					State = 40; Match(LEFT_PAREN);
					State = 41; expression(0);
					State = 42; Match(RIGHT_PAREN);
					}
					break;
				case 11:
					{
					_localctx = new LogicalConditionContext(_localctx);
					_ctx = _localctx;
					_prevctx = _localctx;
					State = 44; Match(IF);
					State = 45; Match(LEFT_PAREN);
					State = 46; expression(0);
					State = 47; Match(RIGHT_PAREN);
					State = 48; expression(0);
					}
					break;
				}
				_ctx.stop = _input.Lt(-1);
				State = 72;
				_errHandler.Sync(this);
				_alt = Interpreter.AdaptivePredict(_input,4,_ctx);
				while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.InvalidAltNumber ) {
					if ( _alt==1 ) {
						if ( _parseListeners!=null ) TriggerExitRuleEvent();
						_prevctx = _localctx;
						{
						State = 70;
						switch ( Interpreter.AdaptivePredict(_input,3,_ctx) ) {
						case 1:
							{
							_localctx = new MulDivContext(new ExpressionContext(_parentctx, _parentState));
							PushNewRecursionContext(_localctx, _startState, RULE_expression);
							State = 52;
							if (!(Precpred(_ctx, 7))) throw new FailedPredicateException(this, "Precpred(_ctx, 7)");
							State = 53;
							((MulDivContext)_localctx).op = _input.Lt(1);
							_la = _input.La(1);
							if ( !((((_la) & ~0x3f) == 0 && ((1L << _la) & ((1L << MUL) | (1L << DIV) | (1L << MOD))) != 0)) ) {
								((MulDivContext)_localctx).op = _errHandler.RecoverInline(this);
							}
							Consume();
							State = 54; expression(8);
							}
							break;
						case 2:
							{
							_localctx = new AddSubContext(new ExpressionContext(_parentctx, _parentState));
							PushNewRecursionContext(_localctx, _startState, RULE_expression);
							State = 55;
							if (!(Precpred(_ctx, 6))) throw new FailedPredicateException(this, "Precpred(_ctx, 6)");
							State = 56;
							((AddSubContext)_localctx).op = _input.Lt(1);
							_la = _input.La(1);
							if ( !(_la==ADD || _la==SUB) ) {
								((AddSubContext)_localctx).op = _errHandler.RecoverInline(this);
							}
							Consume();
							State = 57; expression(7);
							}
							break;
						case 3:
							{
							_localctx = new LogicalAssignContext(new ExpressionContext(_parentctx, _parentState));
							PushNewRecursionContext(_localctx, _startState, RULE_expression);
							State = 58;
							if (!(Precpred(_ctx, 4))) throw new FailedPredicateException(this, "Precpred(_ctx, 4)");
							State = 59; ((LogicalAssignContext)_localctx).op = Match(ASSIGN);
							State = 60; expression(5);
							}
							break;
						case 4:
							{
							_localctx = new LogicalOpContext(new ExpressionContext(_parentctx, _parentState));
							PushNewRecursionContext(_localctx, _startState, RULE_expression);
							State = 61;
							if (!(Precpred(_ctx, 3))) throw new FailedPredicateException(this, "Precpred(_ctx, 3)");
							State = 62;
							((LogicalOpContext)_localctx).op = _input.Lt(1);
							_la = _input.La(1);
							if ( !((((_la) & ~0x3f) == 0 && ((1L << _la) & ((1L << GREATE_THAN) | (1L << GREATE_EQUAL_THAN) | (1L << LESS_THAN) | (1L << LESS_EQUAL_THAN) | (1L << EQUAL) | (1L << NOT_EQUAL))) != 0)) ) {
								((LogicalOpContext)_localctx).op = _errHandler.RecoverInline(this);
							}
							Consume();
							State = 63; expression(4);
							}
							break;
						case 5:
							{
							_localctx = new LogicalAndOrNotContext(new ExpressionContext(_parentctx, _parentState));
							PushNewRecursionContext(_localctx, _startState, RULE_expression);
							State = 64;
							if (!(Precpred(_ctx, 2))) throw new FailedPredicateException(this, "Precpred(_ctx, 2)");
							State = 65;
							((LogicalAndOrNotContext)_localctx).op = _input.Lt(1);
							_la = _input.La(1);
							if ( !((((_la) & ~0x3f) == 0 && ((1L << _la) & ((1L << LOGICAL_AND) | (1L << LOGICAL_OR) | (1L << LOGICAL_NOT))) != 0)) ) {
								((LogicalAndOrNotContext)_localctx).op = _errHandler.RecoverInline(this);
							}
							Consume();
							State = 66; expression(3);
							}
							break;
						case 6:
							{
							_localctx = new MemberContext(new ExpressionContext(_parentctx, _parentState));
							PushNewRecursionContext(_localctx, _startState, RULE_expression);
							State = 67;
							if (!(Precpred(_ctx, 8))) throw new FailedPredicateException(this, "Precpred(_ctx, 8)");
							State = 68; Match(PTR);
							State = 69; Match(VARIABLE);
							}
							break;
						}
						} 
					}
					State = 74;
					_errHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(_input,4,_ctx);
				}
				}
			}
			catch (RecognitionException re) {
				_localctx.exception = re;
				_errHandler.ReportError(this, re);
				_errHandler.Recover(this, re);
			}
			finally {
				UnrollRecursionContexts(_parentctx);
			}
			return _localctx;
		}

		public override bool Sempred(RuleContext _localctx, int ruleIndex, int predIndex) {
			switch (ruleIndex) {
			case 0: return expression_sempred((ExpressionContext)_localctx, predIndex);
			}
			return true;
		}
		private bool expression_sempred(ExpressionContext _localctx, int predIndex) {
			switch (predIndex) {
			case 0: return Precpred(_ctx, 7);
			case 1: return Precpred(_ctx, 6);
			case 2: return Precpred(_ctx, 4);
			case 3: return Precpred(_ctx, 3);
			case 4: return Precpred(_ctx, 2);
			case 5: return Precpred(_ctx, 8);
			}
			return true;
		}
	}
}
