/*
 * Exposes the component instance whose Start ran last; GetInstance returns null before any Start
 * has run.
 */
using UnityEngine;

public class GTCoroutineManager : MonoBehaviour
{

	private static GTCoroutineManager m_instance;

	public static GTCoroutineManager GetInstance()
	{
		return m_instance;
	}

	// Use this for initialization
	void Start ()
	{
		m_instance = this;
	}
}
