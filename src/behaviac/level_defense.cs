/*
 * Builds the behaviac tree for the defense level, plus the node classes it uses. The root sequence
 * node6 first runs setup sequence node0: set the battle mode to defense, open auto skills 1, 2 and
 * 3 and manual skills 1 and 3 in node20, then call InstallBTHP and InstallBTLabel. Next,
 * WaitforSignal node14 holds until the Level agent's isLoadEnd is true and runs node17: reset
 * duration, then InstallStick, InstallBTTop, InstallBTSkills and WaitForBattleEnd. Each node class
 * makes one call on Level in update_impl, and a failing status stops the sequence it sits in.
 */
namespace behaviac
{
	/// <summary>
	/// Always succeeds. battle_mode is static on Level, so the value is set for the class, and
	/// pAgent is not read.
	/// </summary>
	[GeneratedTypeMetaInfoAttribute()]
	internal class Assignment_bt_level_level_defense_node10 : Assignment
	{
		public Assignment_bt_level_level_defense_node10() : base()
		{

		}
		protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
		{
			EBTStatus result = EBTStatus.BT_SUCCESS;
			behaviac.eBattleMode value = eBattleMode.BATTLE_DEFENSE;
			Level.battle_mode = value;

			return	 result;
		}
	}

	[GeneratedTypeMetaInfoAttribute()]
	internal class Action_bt_level_level_defense_node16 : Action
	{
		/// <summary>
		/// The argument passed to Level.OpenSkillAuto, fixed when the node is built.
		/// </summary>
		private int method_p0 = (int)(1);
		public Action_bt_level_level_defense_node16() : base()
		{
			// m_resultOption stays BT_INVALID; the status returned by update_impl below is what
			// the node reports.
			m_resultOption = EBTStatus.BT_INVALID;
		}
		protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
		{
			// A static call, so pAgent is ignored; if OpenSkillAuto returns failure, node20 stops
			// before the later skill calls run.
			EBTStatus result = Level.OpenSkillAuto(method_p0);

			return	 result;
		}
	}

	[GeneratedTypeMetaInfoAttribute()]
	internal class Action_bt_level_level_defense_node18 : Action
	{
		private int method_p0 = (int)(2);
		public Action_bt_level_level_defense_node18() : base()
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
	internal class Action_bt_level_level_defense_node19 : Action
	{
		private int method_p0 = (int)(3);
		public Action_bt_level_level_defense_node19() : base()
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
	internal class Action_bt_level_level_defense_node7 : Action
	{
		private int method_p0 = (int)(1);
		public Action_bt_level_level_defense_node7() : base()
		{
			m_resultOption = EBTStatus.BT_INVALID;
		}
		protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
		{
			// Same pattern with OpenSkillManual; node7 and node21 run after the three auto calls
			// in node20.
			EBTStatus result = Level.OpenSkillManual(method_p0);

			return	 result;
		}
	}

	[GeneratedTypeMetaInfoAttribute()]
	internal class Action_bt_level_level_defense_node21 : Action
	{
		private int method_p0 = (int)(3);
		public Action_bt_level_level_defense_node21() : base()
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
	internal class Action_bt_level_level_defense_node2 : Action
	{
		/// <summary>
		/// These three values are passed to InstallBTHP as they stand.
		/// </summary>
		private int method_p0 = (int)(6);
		private int method_p1 = (int)(7);
		private int method_p2 = (int)(65535);
		public Action_bt_level_level_defense_node2() : base()
		{
			m_resultOption = EBTStatus.BT_INVALID;
		}
		/// <summary>
		/// The cast throws InvalidCastException if the tree runs on an agent that is not a Level;
		/// InstallBTHP's status is returned unchanged.
		/// </summary>
		protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
		{
			//pAgent is a Level

			EBTStatus result = ((behaviac.Level)pAgent).InstallBTHP(method_p0, method_p1, method_p2);

			return	 result;
		}
	}

	[GeneratedTypeMetaInfoAttribute()]
	internal class Action_bt_level_level_defense_node3 : Action
	{
		public Action_bt_level_level_defense_node3() : base()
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
	internal class Condition_bt_level_level_defense_node15 : Condition
	{
		public Condition_bt_level_level_defense_node15() : base()
		{
		}
		/// <summary>
		/// Succeeds only when isLoadEnd is true and fails otherwise; node14 uses it as its gate, so
		/// the battle sequence waits until loading ends.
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
	internal class Assignment_bt_level_level_defense_node9 : Assignment
	{
		public Assignment_bt_level_level_defense_node9() : base()
		{

		}
		/// <summary>
		/// Zeroes the agent's duration at the start of node17 and always succeeds.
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
	internal class Action_bt_level_level_defense_node1 : Action
	{
		public Action_bt_level_level_defense_node1() : base()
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
	internal class Action_bt_level_level_defense_node4 : Action
	{
		public Action_bt_level_level_defense_node4() : base()
		{
			m_resultOption = EBTStatus.BT_INVALID;
		}
		protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
		{
			//pAgent is a Level

			EBTStatus result = ((behaviac.Level)pAgent).InstallBTTop();

			return	 result;
		}
	}

	[GeneratedTypeMetaInfoAttribute()]
	internal class Action_bt_level_level_defense_node5 : Action
	{
		public Action_bt_level_level_defense_node5() : base()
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
	internal class Action_bt_level_level_defense_node8 : Action
	{
		public Action_bt_level_level_defense_node8() : base()
		{
			m_resultOption = EBTStatus.BT_INVALID;
		}
		/// <summary>
		/// The last step of node17; its status passes up through node17 and node14 to the root
		/// sequence.
		/// </summary>
		protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
		{
			//pAgent is a Level

			EBTStatus result = ((behaviac.Level)pAgent).WaitForBattleEnd();

			return	 result;
		}
	}

	public static class bt_level_level_defense
	{
		/// <summary>
		/// Wires the node graph into bt and always returns true. Node ids match the class suffixes,
		/// and children are added in run order, so moving an AddChild call changes when that step
		/// runs.
		/// </summary>
		public static bool build_behavior_tree(behaviac.BehaviorTree bt)
		{
			bt.SetClassNameString("BehaviorTree");
			// The tree itself takes id -1; its nodes take their own ids below.
			bt.SetId(-1);
			bt.SetName("level/level_defense");
			// Built as a plain behavior tree, not a state machine.
			bt.IsFSM = false;
			behaviac.Sequence node6 = new behaviac.Sequence();
			node6.SetClassNameString("Sequence");
			node6.SetId(6);
			bt.AddChild(node6);
			// node0 groups the setup steps so they all finish before the wait on isLoadEnd begins.
			behaviac.Sequence node0 = new behaviac.Sequence();
			node0.SetClassNameString("Sequence");
			node0.SetId(0);
			node6.AddChild(node0);
			behaviac.Assignment_bt_level_level_defense_node10 node10 = new behaviac.Assignment_bt_level_level_defense_node10();
			node10.SetClassNameString("Assignment");
			node10.SetId(10);
			node0.AddChild(node10);
			// After each child is added, its HasEvents flag is ORed into the parent, so a flag on
			// any leaf reaches bt by the end.
			node0.SetHasEvents(node0.HasEvents() | node10.HasEvents());
			behaviac.Sequence node20 = new behaviac.Sequence();
			node20.SetClassNameString("Sequence");
			node20.SetId(20);
			node0.AddChild(node20);
			behaviac.Action_bt_level_level_defense_node16 node16 = new behaviac.Action_bt_level_level_defense_node16();
			node16.SetClassNameString("Action");
			node16.SetId(16);
			node20.AddChild(node16);
			node20.SetHasEvents(node20.HasEvents() | node16.HasEvents());
			behaviac.Action_bt_level_level_defense_node18 node18 = new behaviac.Action_bt_level_level_defense_node18();
			node18.SetClassNameString("Action");
			node18.SetId(18);
			node20.AddChild(node18);
			node20.SetHasEvents(node20.HasEvents() | node18.HasEvents());
			behaviac.Action_bt_level_level_defense_node19 node19 = new behaviac.Action_bt_level_level_defense_node19();
			node19.SetClassNameString("Action");
			node19.SetId(19);
			node20.AddChild(node19);
			node20.SetHasEvents(node20.HasEvents() | node19.HasEvents());
			behaviac.Action_bt_level_level_defense_node7 node7 = new behaviac.Action_bt_level_level_defense_node7();
			node7.SetClassNameString("Action");
			node7.SetId(7);
			node20.AddChild(node7);
			node20.SetHasEvents(node20.HasEvents() | node7.HasEvents());
			behaviac.Action_bt_level_level_defense_node21 node21 = new behaviac.Action_bt_level_level_defense_node21();
			node21.SetClassNameString("Action");
			node21.SetId(21);
			node20.AddChild(node21);
			node20.SetHasEvents(node20.HasEvents() | node21.HasEvents());
			// node20's flag is merged into node0 only after all five skill actions are added, so
			// it already carries theirs.
			node0.SetHasEvents(node0.HasEvents() | node20.HasEvents());
			behaviac.Action_bt_level_level_defense_node2 node2 = new behaviac.Action_bt_level_level_defense_node2();
			node2.SetClassNameString("Action");
			node2.SetId(2);
			node0.AddChild(node2);
			node0.SetHasEvents(node0.HasEvents() | node2.HasEvents());
			behaviac.Action_bt_level_level_defense_node3 node3 = new behaviac.Action_bt_level_level_defense_node3();
			node3.SetClassNameString("Action");
			node3.SetId(3);
			node0.AddChild(node3);
			node0.SetHasEvents(node0.HasEvents() | node3.HasEvents());
			node6.SetHasEvents(node6.HasEvents() | node0.HasEvents());
			// node14 gets its gate through SetCustomCondition rather than as a child; node17 is
			// its only child.
			behaviac.WaitforSignal node14 = new behaviac.WaitforSignal();
			node14.SetClassNameString("WaitforSignal");
			node14.SetId(14);
			node6.AddChild(node14);
			behaviac.Condition_bt_level_level_defense_node15 node15 = new behaviac.Condition_bt_level_level_defense_node15();
			node15.SetClassNameString("Condition");
			node15.SetId(15);
			node14.SetCustomCondition(node15);
			node14.SetHasEvents(node14.HasEvents() | node15.HasEvents());
			behaviac.Sequence node17 = new behaviac.Sequence();
			node17.SetClassNameString("Sequence");
			node17.SetId(17);
			node14.AddChild(node17);
			behaviac.Assignment_bt_level_level_defense_node9 node9 = new behaviac.Assignment_bt_level_level_defense_node9();
			node9.SetClassNameString("Assignment");
			node9.SetId(9);
			node17.AddChild(node9);
			node17.SetHasEvents(node17.HasEvents() | node9.HasEvents());
			behaviac.Action_bt_level_level_defense_node1 node1 = new behaviac.Action_bt_level_level_defense_node1();
			node1.SetClassNameString("Action");
			node1.SetId(1);
			node17.AddChild(node1);
			node17.SetHasEvents(node17.HasEvents() | node1.HasEvents());
			behaviac.Action_bt_level_level_defense_node4 node4 = new behaviac.Action_bt_level_level_defense_node4();
			node4.SetClassNameString("Action");
			node4.SetId(4);
			node17.AddChild(node4);
			node17.SetHasEvents(node17.HasEvents() | node4.HasEvents());
			behaviac.Action_bt_level_level_defense_node5 node5 = new behaviac.Action_bt_level_level_defense_node5();
			node5.SetClassNameString("Action");
			node5.SetId(5);
			node17.AddChild(node5);
			node17.SetHasEvents(node17.HasEvents() | node5.HasEvents());
			behaviac.Action_bt_level_level_defense_node8 node8 = new behaviac.Action_bt_level_level_defense_node8();
			node8.SetClassNameString("Action");
			node8.SetId(8);
			node17.AddChild(node8);
			node17.SetHasEvents(node17.HasEvents() | node8.HasEvents());
			node14.SetHasEvents(node14.HasEvents() | node17.HasEvents());
			node6.SetHasEvents(node6.HasEvents() | node14.HasEvents());
			// The root's combined flag lands on bt last, after every subtree has been merged.
			bt.SetHasEvents(bt.HasEvents() | node6.HasEvents());
			return true;
		}
	}
}
