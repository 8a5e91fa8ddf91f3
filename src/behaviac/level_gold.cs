/*
 * Builds the behaviac tree for the gold level, plus its node classes. The root sequence node6 runs
 * node0, which opens manual skills 1 and 3 and then auto skills 1, 2 and 3. Only after that does
 * node6 set the battle mode to gold, call InstallBTHP with zero arguments and call InstallBTLabel,
 * all as direct children of the root. WaitforSignal node10 then waits for isLoadEnd and runs
 * node12: reset duration, InstallStick, InstallBTSkills and WaitForBattleEnd, with no InstallBTTop
 * step as the defense tree has. An action that returns failure stops the sequence holding it.
 */
namespace behaviac
{
	[GeneratedTypeMetaInfoAttribute()]
	internal class Action_bt_level_level_gold_node1 : Action
	{
		private int method_p0 = (int)(1);
		public Action_bt_level_level_gold_node1() : base()
		{
			m_resultOption = EBTStatus.BT_INVALID;
		}
		/// <summary>
		/// A static call with argument 1, so pAgent is not used; the returned status decides
		/// whether node0 goes on.
		/// </summary>
		protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
		{
			EBTStatus result = Level.OpenSkillManual(method_p0);

			return	 result;
		}
	}

	[GeneratedTypeMetaInfoAttribute()]
	internal class Action_bt_level_level_gold_node3 : Action
	{
		private int method_p0 = (int)(3);
		public Action_bt_level_level_gold_node3() : base()
		{
			m_resultOption = EBTStatus.BT_INVALID;
		}
		protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
		{
			EBTStatus result = Level.OpenSkillManual(method_p0);

			return	 result;
		}
	}

	[GeneratedTypeMetaInfoAttribute()]
	internal class Action_bt_level_level_gold_node2 : Action
	{
		private int method_p0 = (int)(1);
		public Action_bt_level_level_gold_node2() : base()
		{
			m_resultOption = EBTStatus.BT_INVALID;
		}
		protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
		{
			// The auto skills come after the manual ones here, so a failing manual call keeps
			// these from running.
			EBTStatus result = Level.OpenSkillAuto(method_p0);

			return	 result;
		}
	}

	[GeneratedTypeMetaInfoAttribute()]
	internal class Action_bt_level_level_gold_node4 : Action
	{
		private int method_p0 = (int)(2);
		public Action_bt_level_level_gold_node4() : base()
		{
			m_resultOption = EBTStatus.BT_INVALID;
		}
		protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
		{
			EBTStatus result = Level.OpenSkillAuto(method_p0);

			return	 result;
		}
	}

	[GeneratedTypeMetaInfoAttribute()]
	internal class Action_bt_level_level_gold_node5 : Action
	{
		private int method_p0 = (int)(3);
		public Action_bt_level_level_gold_node5() : base()
		{
			m_resultOption = EBTStatus.BT_INVALID;
		}
		protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
		{
			EBTStatus result = Level.OpenSkillAuto(method_p0);

			return	 result;
		}
	}

	[GeneratedTypeMetaInfoAttribute()]
	internal class Assignment_bt_level_level_gold_node7 : Assignment
	{
		public Assignment_bt_level_level_gold_node7() : base()
		{

		}
		/// <summary>
		/// Sets the static battle mode to gold and always succeeds. This node runs after node0, so
		/// the skill calls above happen while battle_mode still holds its earlier value.
		/// </summary>
		protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
		{
			EBTStatus result = EBTStatus.BT_SUCCESS;
			behaviac.eBattleMode value = eBattleMode.BATTLE_GOLD;
			Level.battle_mode = value;

			return	 result;
		}
	}

	[GeneratedTypeMetaInfoAttribute()]
	internal class Action_bt_level_level_gold_node9 : Action
	{
		/// <summary>
		/// All three InstallBTHP arguments are zero in this tree.
		/// </summary>
		private int method_p0 = (int)(0);
		private int method_p1 = (int)(0);
		private int method_p2 = (int)(0);
		public Action_bt_level_level_gold_node9() : base()
		{
			m_resultOption = EBTStatus.BT_INVALID;
		}
		/// <summary>
		/// Casts pAgent to Level; running the tree on any other agent throws InvalidCastException.
		/// </summary>
		protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
		{
			//pAgent is a Level

			EBTStatus result = ((behaviac.Level)pAgent).InstallBTHP(method_p0, method_p1, method_p2);

			return	 result;
		}
	}

	[GeneratedTypeMetaInfoAttribute()]
	internal class Action_bt_level_level_gold_node8 : Action
	{
		public Action_bt_level_level_gold_node8() : base()
		{
			m_resultOption = EBTStatus.BT_INVALID;
		}
		protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
		{
			//pAgent is a Level

			EBTStatus result = ((behaviac.Level)pAgent).InstallBTLabel();

			return	 result;
		}
	}

	[GeneratedTypeMetaInfoAttribute()]
	internal class Condition_bt_level_level_gold_node11 : Condition
	{
		public Condition_bt_level_level_gold_node11() : base()
		{
		}
		/// <summary>
		/// Gate for node10: succeeds once isLoadEnd is true and fails before that.
		/// </summary>
		protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
		{
			// isLoadEnd == true
			var opl_p0 = ((behaviac.Level)pAgent).isLoadEnd;
			var opl_p1 = true;
			bool opl_exp = (opl_p0 == opl_p1);

			EBTStatus result = (opl_exp ? EBTStatus.BT_SUCCESS : EBTStatus.BT_FAILURE);
			return	 result;
		}
	}

	[GeneratedTypeMetaInfoAttribute()]
	internal class Assignment_bt_level_level_gold_node16 : Assignment
	{
		public Assignment_bt_level_level_gold_node16() : base()
		{

		}
		/// <summary>
		/// Zeroes duration at the start of node12 and always succeeds.
		/// </summary>
		protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
		{
			EBTStatus result = EBTStatus.BT_SUCCESS;
			float value = 0f;
			((behaviac.Level)pAgent).duration = value;

			return	 result;
		}
	}

	[GeneratedTypeMetaInfoAttribute()]
	internal class Action_bt_level_level_gold_node13 : Action
	{
		public Action_bt_level_level_gold_node13() : base()
		{
			m_resultOption = EBTStatus.BT_INVALID;
		}
		protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
		{
			//pAgent is a Level

			EBTStatus result = ((behaviac.Level)pAgent).InstallStick();

			return	 result;
		}
	}

	[GeneratedTypeMetaInfoAttribute()]
	internal class Action_bt_level_level_gold_node14 : Action
	{
		public Action_bt_level_level_gold_node14() : base()
		{
			m_resultOption = EBTStatus.BT_INVALID;
		}
		protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
		{
			//pAgent is a Level

			EBTStatus result = ((behaviac.Level)pAgent).InstallBTSkills();

			return	 result;
		}
	}

	[GeneratedTypeMetaInfoAttribute()]
	internal class Action_bt_level_level_gold_node15 : Action
	{
		public Action_bt_level_level_gold_node15() : base()
		{
			m_resultOption = EBTStatus.BT_INVALID;
		}
		/// <summary>
		/// The last step of node12; its status passes up through node10 to the root.
		/// </summary>
		protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
		{
			//pAgent is a Level

			EBTStatus result = ((behaviac.Level)pAgent).WaitForBattleEnd();

			return	 result;
		}
	}

	public static class bt_level_level_gold
	{
		/// <summary>
		/// Same build pattern as the defense tree: create each node, set its class name and id,
		/// attach it to its parent, then merge its HasEvents flag upward. Always returns true.
		/// </summary>
		public static bool build_behavior_tree(behaviac.BehaviorTree bt)
		{
			bt.SetClassNameString("BehaviorTree");
			bt.SetId(-1);
			bt.SetName("level/level_gold");
			bt.IsFSM = false;
			behaviac.Sequence node6 = new behaviac.Sequence();
			node6.SetClassNameString("Sequence");
			node6.SetId(6);
			bt.AddChild(node6);
			// node0 holds only the five skill calls; the mode, HP and label steps are added
			// straight to node6 after it.
			behaviac.Sequence node0 = new behaviac.Sequence();
			node0.SetClassNameString("Sequence");
			node0.SetId(0);
			node6.AddChild(node0);
			behaviac.Action_bt_level_level_gold_node1 node1 = new behaviac.Action_bt_level_level_gold_node1();
			node1.SetClassNameString("Action");
			node1.SetId(1);
			node0.AddChild(node1);
			node0.SetHasEvents(node0.HasEvents() | node1.HasEvents());
			behaviac.Action_bt_level_level_gold_node3 node3 = new behaviac.Action_bt_level_level_gold_node3();
			node3.SetClassNameString("Action");
			node3.SetId(3);
			node0.AddChild(node3);
			node0.SetHasEvents(node0.HasEvents() | node3.HasEvents());
			behaviac.Action_bt_level_level_gold_node2 node2 = new behaviac.Action_bt_level_level_gold_node2();
			node2.SetClassNameString("Action");
			node2.SetId(2);
			node0.AddChild(node2);
			node0.SetHasEvents(node0.HasEvents() | node2.HasEvents());
			behaviac.Action_bt_level_level_gold_node4 node4 = new behaviac.Action_bt_level_level_gold_node4();
			node4.SetClassNameString("Action");
			node4.SetId(4);
			node0.AddChild(node4);
			node0.SetHasEvents(node0.HasEvents() | node4.HasEvents());
			behaviac.Action_bt_level_level_gold_node5 node5 = new behaviac.Action_bt_level_level_gold_node5();
			node5.SetClassNameString("Action");
			node5.SetId(5);
			node0.AddChild(node5);
			node0.SetHasEvents(node0.HasEvents() | node5.HasEvents());
			node6.SetHasEvents(node6.HasEvents() | node0.HasEvents());
			// Added to node6 after node0, so the mode is set only after every skill call has
			// succeeded.
			behaviac.Assignment_bt_level_level_gold_node7 node7 = new behaviac.Assignment_bt_level_level_gold_node7();
			node7.SetClassNameString("Assignment");
			node7.SetId(7);
			node6.AddChild(node7);
			node6.SetHasEvents(node6.HasEvents() | node7.HasEvents());
			behaviac.Action_bt_level_level_gold_node9 node9 = new behaviac.Action_bt_level_level_gold_node9();
			node9.SetClassNameString("Action");
			node9.SetId(9);
			node6.AddChild(node9);
			node6.SetHasEvents(node6.HasEvents() | node9.HasEvents());
			behaviac.Action_bt_level_level_gold_node8 node8 = new behaviac.Action_bt_level_level_gold_node8();
			node8.SetClassNameString("Action");
			node8.SetId(8);
			node6.AddChild(node8);
			node6.SetHasEvents(node6.HasEvents() | node8.HasEvents());
			// node10's gate is node11, set through SetCustomCondition; node12 is its single child.
			behaviac.WaitforSignal node10 = new behaviac.WaitforSignal();
			node10.SetClassNameString("WaitforSignal");
			node10.SetId(10);
			node6.AddChild(node10);
			behaviac.Condition_bt_level_level_gold_node11 node11 = new behaviac.Condition_bt_level_level_gold_node11();
			node11.SetClassNameString("Condition");
			node11.SetId(11);
			node10.SetCustomCondition(node11);
			node10.SetHasEvents(node10.HasEvents() | node11.HasEvents());
			behaviac.Sequence node12 = new behaviac.Sequence();
			node12.SetClassNameString("Sequence");
			node12.SetId(12);
			node10.AddChild(node12);
			behaviac.Assignment_bt_level_level_gold_node16 node16 = new behaviac.Assignment_bt_level_level_gold_node16();
			node16.SetClassNameString("Assignment");
			node16.SetId(16);
			node12.AddChild(node16);
			node12.SetHasEvents(node12.HasEvents() | node16.HasEvents());
			behaviac.Action_bt_level_level_gold_node13 node13 = new behaviac.Action_bt_level_level_gold_node13();
			node13.SetClassNameString("Action");
			node13.SetId(13);
			node12.AddChild(node13);
			node12.SetHasEvents(node12.HasEvents() | node13.HasEvents());
			behaviac.Action_bt_level_level_gold_node14 node14 = new behaviac.Action_bt_level_level_gold_node14();
			node14.SetClassNameString("Action");
			node14.SetId(14);
			node12.AddChild(node14);
			node12.SetHasEvents(node12.HasEvents() | node14.HasEvents());
			behaviac.Action_bt_level_level_gold_node15 node15 = new behaviac.Action_bt_level_level_gold_node15();
			node15.SetClassNameString("Action");
			node15.SetId(15);
			node12.AddChild(node15);
			node12.SetHasEvents(node12.HasEvents() | node15.HasEvents());
			node10.SetHasEvents(node10.HasEvents() | node12.HasEvents());
			node6.SetHasEvents(node6.HasEvents() | node10.HasEvents());
			// bt receives the merged flag last.
			bt.SetHasEvents(bt.HasEvents() | node6.HasEvents());
			return true;
		}
	}
}
