/*
 * Gives a display character on a stage an idle loop driven by a two-state machine. Idle lasts a
 * random 20 to 39 seconds, then usually repeats idle and sometimes plays victory. Victory lasts
 * the victory clip's length and then returns to idle. Awake adds a CharacterController, collects
 * the child Animation components, builds the machine and enters idle. Update ticks the machine and
 * mirrors its state into currFSM. Animations are played on every child Animation that has the
 * named clip.
 */
using UnityEngine;
using System.Collections.Generic;

public class StageRoleAI : MonoBehaviour
{
	/// <summary>
	/// Only idle and victory have registered states; changing to any other value leaves the machine
	/// with no current state, so Update does nothing.
	/// </summary>
	public enum FSMState
	{
		FSM_IDLE	= 1,				//闲置
		FSM_MOVE,						//移动
		FSM_SKILL,						//发动技能
		FSM_VICTORY,					//胜利
		FSM_TURNTO		,				//转向
	}

	

	StateMechine<StageRoleAI> mStateMachine;

	public class IRoleState : IState
	{
		public StageRoleAI RealOwner { get { return Owner as StageRoleAI; } }

		/// <summary>
		/// lastTime is the state's length in seconds; at 0 or below, Execute never calls Break.
		/// lastTimer counts up toward it.
		/// </summary>
		protected float lastTime;

		protected float lastTimer;

		public override void Enter()
		{

		}

		public override void Execute()
		{
			if (lastTime > 0)
			{
				lastTimer += Time.deltaTime;

				if (lastTimer > lastTime)
				{
					Break();
				}
			}
		}

		public override void Exit()
		{
			// Resetting here makes the next Enter time from zero.
			lastTimer = 0;
		}

		public override void SetParam(params object [] args)
		{

		}

		public virtual void Break()
		{

		}
	}

	public class CIdleState : IRoleState
	{
		public override void Enter()
		{
			base.Enter();
			// The integer overload of Random.Range gives whole seconds from 20 to 39.
			lastTime = Random.Range(20, 40);
			RealOwner.Appear(FSMState.FSM_IDLE);
		}

		public override void Execute()
		{
			base.Execute();
		}

		public override void Break()
		{
			// n runs from 0 to 9, so 7 of 10 picks stay idle.
			int n = Random.Range(0, 10);
			if (n < 7)
			{
				// The machine ignores a change to its current state, so idle is not re-entered and
				// its timer stays expired. Break then runs again every frame until the 3-in-10
				// victory pick comes, usually within a few frames.
				RealOwner.ChangeState(FSMState.FSM_IDLE);
			}
			else
			{
				RealOwner.ChangeState(FSMState.FSM_VICTORY);
			}

		}
	}

	public class CVictoryState : IRoleState
	{
		public override void Enter()
		{
			base.Enter();
			// victoryTime is the victory clip's length, taken in Awake, or 1.7 s when there is no
			// such clip.
			lastTime = RealOwner.victoryTime;
			RealOwner.Appear(FSMState.FSM_VICTORY);
		}
		public override void Execute()
		{
			base.Execute();
		}

		public override void Break()
		{
			RealOwner.ChangeState(FSMState.FSM_IDLE);
		}
	}


	public FSMState currFSM;
	public NoneParamCallBack onClick;

	Camera mRenderCamera;

	public float victoryTime = 1.7f;
	Animation[] mAnimations;

	void Awake()
	{
		CharacterController controller = gameObject.AddComponent<CharacterController>();
		// Only the y of the controller's center is moved, to 1.
		controller.center = new Vector3(controller.center.x, 1, controller.center.z);

		if (mAnimations == null)
		{
			// Animations must be collected before GetAnim and before idle is entered, because both
			// read this array.
			mAnimations = transform.GetComponentsInChildren<Animation>();
		}
		AnimationClip clip = GetAnim("victory");
		if (clip != null)
		{
			victoryTime = clip.length;
		}

		mStateMachine = new StateMechine<StageRoleAI>(this);

		mStateMachine.AddFSM((int)FSMState.FSM_IDLE, new CIdleState());
		mStateMachine.AddFSM((int)FSMState.FSM_VICTORY, new CVictoryState());

		// Entering idle here plays the idle animation right away and starts its random timer.
		mStateMachine.ChangeState((int)FSMState.FSM_IDLE);
	}

	void Start()
	{
		mRenderCamera = transform.GetComponentInParent<Camera>();

		AddShadow();
	}

	static Shader shader;

	void Update()
	{
		mStateMachine.Update();
		// The machine's id is cast back to the enum, so the public field always shows the state
		// actually running.
		currFSM = (FSMState)mStateMachine.CurrStateID;
	}

	public void PlayVictory()
	{
		if (currFSM == FSMState.FSM_VICTORY)
			return;
		ChangeState(FSMState.FSM_VICTORY, GetAnim("victory"));
	}

	private void AddShadow()
	{
		GameObject shadow = ResourcesLoader.Load<GameObject>("Effect/shadow", true);
		if (shadow != null)
		{
			shadow.transform.parent = transform;
			shadow.transform.localPosition = Vector3.zero;
			// The shadow is parented under this character, centred, scaled by 200 and put on the
			// character's layer.
			shadow.transform.localScale = new Vector3(200, 200, 200);
			shadow.layer = gameObject.layer;
			List<MeshRenderer> meshs = new List<MeshRenderer>();
			if (shader == null)
			{
				// The shader is looked up once and shared by every instance through the static
				// field.
				shader = Shader.Find("Unlit/Transparent Colored MultA");
			}
			shadow.GetComponentsInChildren<MeshRenderer>(meshs);
			for (int i = 0; i < meshs.Count; i++)
			{
				// Renderer.material gives each renderer its own material instance, so only this
				// shadow's materials change.
				meshs[i].material.shader = shader;
			}
		}
	}

	#region play animations
	private void PlayAnim(string animName, WrapMode mode)
	{
		if (mAnimations != null)
		{
			for (int j = 0; j < mAnimations.Length; j++)
			{
				Animation anim = mAnimations[j];
				// The wrap mode is set on every Animation, even on ones that lack the clip.
				anim.wrapMode = mode;
				if (anim[animName] != null)
				{
					anim[animName].wrapMode = mode;
					anim.Play(animName);
				}
			}
		}
	}

	private void OnIdle()
	{
		PlayAnim("idle", WrapMode.Loop);
	}

	private void OnVictory()
	{
		PlayAnim("victory", WrapMode.Once);
	}
	#endregion

	public void Appear(FSMState fsm)
	{
		switch (fsm)
		{
			case FSMState.FSM_IDLE: OnIdle(); break;
			case FSMState.FSM_VICTORY: OnVictory(); break;
		}
	}

	public AnimationClip GetAnim(string animName)
	{
		if (mAnimations != null)
		{
			for (int j = 0; j < mAnimations.Length; j++)
			{
				Animation anim = mAnimations[j];
				if (anim[animName] != null)
				{
					// Returns the clip from the first Animation that has this name.
					return mAnimations[j].GetClip(animName);
				}
			}
		}
		return null;
	}

	public void ChangeState(FSMState state, params object[] args)
	{
		mStateMachine.ChangeState((int)state, args);
		// currFSM is updated even when the machine ignored a repeat change.
		currFSM = state;
	}

}
