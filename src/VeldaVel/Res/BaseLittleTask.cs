/*
 * Base for small tasks run by LittleTaskMgr, holding the run ID the manager assigns and a stop
 * flag. A task is removed once stopped or once IsOver is true, and by default IsOver is true at
 * once. A task that does work overrides IsOver and Update.
 */
using VeldaVel.Log;
using VeldaVel.Struct;

namespace VeldaVel.Res
{
	public class BaseLittleTask
	{		
		public void SetRunID(int id){
			_nRunID = id;
		}
		
		public int GetRunID(){
			return _nRunID;
		}
		
		public void Stop(){
			_bStoped = true;
		}
		
		public virtual void Update(){
		}
		
		public virtual bool IsOver(){
			return true;
		}
		
		public bool IsToRemove(){
			return _bStoped || IsOver();
		}
		
		/// <summary>
		/// Resets the stop flag; LittleTaskMgr calls this when it drops the task.
		/// </summary>
		public virtual void Cleanup(){
			_bStoped = false;
		}
		
		private int _nRunID=0;
		private bool _bStoped = false;
	}
}
