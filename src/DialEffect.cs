/*
 * Runs a spinning-dial highlight over a list of objects. A coroutine turns on one named child at a
 * time, moves forward each step, stops on a given index after a minimum run time, and then calls
 * back. SetDialEffectForLua checks its input, hides every highlight and restarts the coroutine on
 * the shared GTCoroutineManager.
 */
using UnityEngine;
using System.Collections;

public class DialEffect
{
	//停止时间 .   max+decelerate

	private int max_time=3;
	//减速时间
	private int decelerate_time=1;
	//非减速间隔
	private float interval_time=0.08f;

	//减速间隔起始值。
	private float start_decelerate_interval_time = 0.15f;
	//每次循环间隔减值值
	private float decelerate_ratio=0.03f;

	IEnumerator showDialEffect(int startIndex,GameObject[] list,string showHideName,int finalIndex,NoneParamCallBack callback)
	{
		int decelerate_count = 0;
		bool end_flag=true;
		GameObject last=null;
		GameObject now=null;

		int total_time=GTTools.GetCurSvrTime()+max_time;
		int total_decelerate_time = GTTools.GetCurSvrTime() + decelerate_time;
		
		while (end_flag)
		{
			if(last!=null)
			{
				last.SetActive (false);
			}

			GameObject go=now=list[startIndex%list.Length];

			// A null element or a missing named child ends the run without calling back.
			if(go==null)
			{
				end_flag=false;
				break;
			}

			Transform nowTrans=go.transform.Find(showHideName);
			now=nowTrans!=null?nowTrans.gameObject:null;
			
			if(now==null)
			{
				end_flag=false;
				break;
			}
            now.SetActive(true);
            last = now;
			// Stopping needs both conditions: max_time seconds of server time have passed, and the
			// lit index equals finalIndex. The dial may therefore keep cycling for up to one more
			// lap.
			if(total_time<=GTTools.GetCurSvrTime()&&startIndex%list.Length==finalIndex)
			{
				end_flag=false;
				if(callback!=null)
					callback();
				
				break;
			}
			
			startIndex++;

			// After decelerate_time, each step waits longer, giving 0.18, 0.21, 0.24 seconds and
			// so on; before that, each step waits 0.08.
			if(total_decelerate_time<GTTools.GetCurSvrTime())
			{
				decelerate_count++;
				yield return new WaitForSeconds(start_decelerate_interval_time+decelerate_ratio*decelerate_count);
			}
			else
			{
				yield return new WaitForSeconds(interval_time);
			}
		}
	}

    static DialEffect m_instance;
    public static DialEffect instance
    {
        get
        {
            if (m_instance == null)
            {
                m_instance = new DialEffect();
            }
            return m_instance;
        }
    }

	public void SetDialEffectForLua(int startIndex,GameObject[] list,string showHideName,int finalIndex,NoneParamCallBack callback)
	{
		if(startIndex<0||finalIndex>=list.Length||string.IsNullOrEmpty(showHideName)||list.Length<=0)
		{
			return;
		}

		for(int i=0;i<list.Length;i++)
		{
			GameObject go=list[i];
			if(go!=null)
			{
				Transform tran=go.transform.Find(showHideName);
				if(tran!=null)
				{
					tran.gameObject.SetActive(false);
				}
			}
		}

        // Stops every coroutine on the manager, not just an earlier dial, so only one dial runs at
        // a time.
        GTCoroutineManager.GetInstance().StopAllCoroutines();
        GTCoroutineManager.GetInstance().StartCoroutine(showDialEffect(startIndex, list, showHideName, finalIndex, callback));                
	}

}
