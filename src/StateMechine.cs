/*
 * Keeps states by integer id and runs one at a time for an owner. ChangeState exits the previous
 * state, passes the arguments to the new one and enters it. Update calls Execute on the current
 * state each frame.
 */
using System.Collections.Generic;
using UnityEngine;

public class StateMechine<T> where T:class,new ()
{
	private Dictionary<int, IState> mStates = new Dictionary<int, IState> ();
	private bool mHasState;
	public T Owner { get; private set; }
	public int StateID { get; private set; }
	public int CurrStateID { get; private set; }
	public int PrevStateID { get; private set; }

	public StateMechine (T owner)
	{
		this.Owner = owner;
	}

	public void ChangeState(int newStateID, params object [] args)
	{
		// mHasState lets the first change go through even when its id equals the default 0; after
		// that, a change to the current id is ignored.
		if (mHasState && StateID == newStateID)
		{
			return;
		}
		mHasState = true;
		StateID = newStateID;

		PrevStateID = CurrStateID;
		IState prevState = GetState(PrevStateID);
		if (prevState != null)
		{
			prevState.Exit();
		}

		CurrStateID = newStateID;
		IState currState = GetState(CurrStateID);
		if (currState != null)
		{
			// Arguments are set before Enter, so Enter can use them.
			currState.SetParam(args);
			currState.Enter();
		}
	}

	public IState GetState(int id)
	{
		if (mStates.ContainsKey(id))
		{
			return mStates[id];
		}
		return null;
	}

	public IState GetCurrState()
	{
		return GetState(CurrStateID);
	}

	public IState GetPrevState()
	{
		return GetState(PrevStateID);
	}

	public void AddFSM(int id, IState state)
	{
		// A repeated id is ignored, and the first state registered for it stays.
		if (!mStates.ContainsKey(id))
		{
			mStates.Add(id, state);
			state.Owner = this.Owner;
			state.StateID = id;
		}
	}

	public void Update()
	{
		// An unregistered current id makes Update a no-op.
		if (GetCurrState() == null)
		{
			return;
		}
		GetCurrState().Execute();
	}
}
