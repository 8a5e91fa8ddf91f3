/*
 * Builds, on the first Instance call, a root GameObject named Clock that carries ClockGameObject
 * and survives scene loads.
 */
using UnityEngine;


public class Clocker{
	private static Clocker mInstance = null;

	public static Clocker Instance()
	{
		if(mInstance == null)
		{
			mInstance = new Clocker();
		}
		return mInstance;	
	}


	public Clocker () {
		GameObject go = new GameObject ();
		go.name = "Clock";
		go.transform.parent = null;
		go.AddComponent<ClockGameObject> ();
		MonoBehaviour.DontDestroyOnLoad(go);
	}
}
