// Stand-in for NGUI's UICamera (third-party UI library): event-camera state; the host feeds touches, nothing is raycast here.
using System.Collections.Generic;
using UnityEngine;

public class UICamera : MonoBehaviour
{
	public class MouseOrTouch
	{
		public Vector2 pos, delta;
		public GameObject last, current, pressed, dragged;
	}

	public delegate void OnScreenResize();

	static List<UICamera> sList = new List<UICamera>();
	static int sWidth = -1, sHeight = -1;

	public static MouseOrTouch currentTouch = null;
	public static OnScreenResize onScreenResize;
	public static Ray currentRay { get; set; }

	public LayerMask eventReceiverMask = -1;

	Camera mCam;

	/// <summary>The first enabled UI event camera.</summary>
	public static UICamera eventHandler
	{
		get
		{
			foreach (UICamera c in sList) if (c != null && c.enabled && c.gameObject.activeInHierarchy) return c;
			return null;
		}
	}

	public Camera cachedCamera { get { if (mCam == null) mCam = GetComponent<Camera>(); return mCam; } }

	public static bool IsPressed(GameObject go)
	{
		return go != null && currentTouch != null && currentTouch.pressed == go;
	}

	/// <summary>
	/// Cameras stay in the order they were enabled, so eventHandler returns the earliest enabled
	/// one; NGUI sorts its camera list by camera depth, highest first.
	/// </summary>
	protected void OnEnable() { if (!sList.Contains(this)) sList.Add(this); }
	protected void OnDisable() { sList.Remove(this); }

	protected void Update()
	{
		if (sWidth == Screen.width && sHeight == Screen.height) return;
		bool first = sWidth < 0;
		sWidth = Screen.width;
		sHeight = Screen.height;
		if (!first && onScreenResize != null) onScreenResize();
	}
}
