/*
 * Abstract state for StateMechine, which sets Owner and StateID and calls SetParam, Enter, Execute
 * and Exit.
 */
using UnityEngine;

public abstract class IState
{
	public object Owner { get; set; }
	public int StateID { get; set; }

	public abstract void Enter();
	public abstract void Execute();
	public abstract void Exit();
	public abstract void SetParam(params object [] args);
}
