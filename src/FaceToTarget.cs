/*
 * Each frame, including in the editor, turns this object toward target, but only while
 * Role.runAsAutoMode is true.
 */
using UnityEngine;

[ExecuteInEditMode]
public class FaceToTarget : MonoBehaviour {
	public Transform target;
	
	private Transform m_Tran;
	
	void Start()
	{
		m_Tran = this.transform;
	}

	void Update () 
	{
		if (target != null && Role.runAsAutoMode)
		{
			m_Tran.LookAt (target);
		}
	}
}
