/*
 * Node classes for the hostage level's behaviac tree. They match the defense level's nodes, except
 * that the mode assignment uses BATTLE_HOSTAGE. Assignment nodes always return success, action
 * nodes return whatever status their Level call gives, and the condition node succeeds only once
 * the Level agent's isLoadEnd is true.
 */
namespace behaviac
{
	[GeneratedTypeMetaInfoAttribute()]
	internal class Assignment_bt_level_level_hostage_node10 : Assignment
	{
		public Assignment_bt_level_level_hostage_node10() : base()
		{

		}
		/// <summary>
		/// Writes the static Level.battle_mode, so the mode applies to the class as a whole; pAgent
		/// is not read.
		/// </summary>
		protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
		{
			EBTStatus result = EBTStatus.BT_SUCCESS;
			behaviac.eBattleMode value = eBattleMode.BATTLE_HOSTAGE;
			Level.battle_mode = value;

			return	 result;
		}
	}

	[GeneratedTypeMetaInfoAttribute()]
	internal class Action_bt_level_level_hostage_node16 : Action
	{
		private int method_p0 = (int)(1);
		public Action_bt_level_level_hostage_node16() : base()
		{
			m_resultOption = EBTStatus.BT_INVALID;
		}
		/// <summary>
		/// A static OpenSkillAuto call with argument 1; its returned status is this node's status.
		/// </summary>
		protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
		{
			EBTStatus result = Level.OpenSkillAuto(method_p0);

			return	 result;
		}
	}

	[GeneratedTypeMetaInfoAttribute()]
	internal class Action_bt_level_level_hostage_node18 : Action
	{
		private int method_p0 = (int)(2);
		public Action_bt_level_level_hostage_node18() : base()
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
	internal class Action_bt_level_level_hostage_node19 : Action
	{
		private int method_p0 = (int)(3);
		public Action_bt_level_level_hostage_node19() : base()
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
	internal class Action_bt_level_level_hostage_node7 : Action
	{
		private int method_p0 = (int)(1);
		public Action_bt_level_level_hostage_node7() : base()
		{
			m_resultOption = EBTStatus.BT_INVALID;
		}
		protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
		{
			// The manual counterpart, called with argument 1.
			EBTStatus result = Level.OpenSkillManual(method_p0);

			return	 result;
		}
	}

	[GeneratedTypeMetaInfoAttribute()]
	internal class Action_bt_level_level_hostage_node21 : Action
	{
		private int method_p0 = (int)(3);
		public Action_bt_level_level_hostage_node21() : base()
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
	internal class Action_bt_level_level_hostage_node2 : Action
	{
		/// <summary>
		/// Passed to InstallBTHP as they stand; these are the same values as the defense tree's
		/// node2.
		/// </summary>
		private int method_p0 = (int)(6);
		private int method_p1 = (int)(7);
		private int method_p2 = (int)(65535);
		public Action_bt_level_level_hostage_node2() : base()
		{
			m_resultOption = EBTStatus.BT_INVALID;
		}
		/// <summary>
		/// pAgent must be a Level, or the cast throws InvalidCastException.
		/// </summary>
		protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
		{
			//pAgent is a Level

			EBTStatus result = ((behaviac.Level)pAgent).InstallBTHP(method_p0, method_p1, method_p2);

			return	 result;
		}
	}

	[GeneratedTypeMetaInfoAttribute()]
	internal class Action_bt_level_level_hostage_node3 : Action
	{
		public Action_bt_level_level_hostage_node3() : base()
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
	internal class Condition_bt_level_level_hostage_node15 : Condition
	{
		public Condition_bt_level_level_hostage_node15() : base()
		{
		}
		/// <summary>
		/// Returns BT_SUCCESS only while isLoadEnd is true and BT_FAILURE otherwise, so anything
		/// gated on it waits for loading to finish.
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
	internal class Assignment_bt_level_level_hostage_node9 : Assignment
	{
		public Assignment_bt_level_level_hostage_node9() : base()
		{

		}
		/// <summary>
		/// Sets the agent's duration to 0 and always succeeds.
		/// </summary>
		protected override EBTStatus update_impl(Agent pAgent, EBTStatus childStatus)
		{
			EBTStatus result = EBTStatus.BT_SUCCESS;
			float value = 0f;
			((behaviac.Level)pAgent).duration = value;

			return	 result;
		}
	}
}
