/*
 * Action that completes once a condition expression evaluates to a non-empty result. The condition
 * is parsed with ANTLR at load time. Each instance listens for GuideEventOccur, re-evaluates only
 * after such an event, and marks itself DONE on success. The handler is unregistered both on
 * success and on exit.
 */
using Antlr4.Runtime;
using Antlr4.Runtime.Tree;
using System;
namespace RALNONO
{
	public class Wait : AC
	{
		private IParseTree mParseTree;
		private bool _entironmentChanged = true;
		/// <summary>
		/// Registers for guide events on construction, so every clone listens from the moment it is
		/// created.
		/// </summary>
		private Wait()
		{
			EventManager.RegisterEvent(EventID.GuideEventOccur, new EventManager.Handler(this.OnGuideEventOccur));
		}
		private void OnGuideEventOccur(ClientEvent e)
		{
			this._entironmentChanged = true;
			if (this.CheckCondition() == AC.CheckResult.Success)
			{
				this.status = AC.RunStatus.DONE;
			}
		}
		public override AC.CheckResult CheckCondition()
		{
			// The tree is visited once on the first call, because the flag starts true, and then
			// once per guide event. Between events this returns Again without visiting the tree.
			if (this.data == null || !this._entironmentChanged)
			{
				return AC.CheckResult.Again;
			}
			this._entironmentChanged = false;
			VisitResult visitResult = ConditionsVisitor.Get(this.data).Visit(this.mParseTree);
			// Any non-empty visitor result counts as true, and the result is handed to
			// VisitResult.Release after the test.
			bool result = !VisitResult.IsNullOrEmpty(visitResult);
			VisitResult.Release(visitResult);
			if (result)
			{
				// A new delegate over the same method and instance compares equal, so this removes
				// the handler registered in the constructor.
				EventManager.UnRegisterEvent(EventID.GuideEventOccur, new EventManager.Handler(this.OnGuideEventOccur));
				return AC.CheckResult.Success;
			}
			return AC.CheckResult.Again;
		}
		protected override bool AttributeParser(string k, string v)
		{
			if (k.Equals("condition", StringComparison.OrdinalIgnoreCase))
			{
				AntlrInputStream input = new AntlrInputStream(v);
				ConditionsLexer lexer = new ConditionsLexer(input);
				CommonTokenStream tokenStream = new CommonTokenStream(lexer);
				ConditionsParser conditionsParser = new ConditionsParser(tokenStream);
				this.mParseTree = conditionsParser.expression();
			}
			else
			{
				return base.AttributeParser(k, v);
			}
			return true;
		}
		public override AC Clone()
		{
			// Clones share the parsed tree instead of parsing the condition again.
			return new Wait
			{
				mParseTree = this.mParseTree
			};
		}
		public override void OnExit(AC.RunStatus state)
		{
			base.OnExit(state);
			EventManager.UnRegisterEvent(EventID.GuideEventOccur, new EventManager.Handler(this.OnGuideEventOccur));
		}
	}
}
