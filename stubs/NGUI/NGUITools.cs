// Stand-in for NGUI's NGUITools (third-party UI library): layer, activity and parent lookups, and the default UI hierarchy.
using UnityEngine;

public static class NGUITools
{
	public static void SetLayer(GameObject go, int layer)
	{
		if (go == null) return;
		go.layer = layer;
		Transform t = go.transform;
		for (int i = 0, imax = t.childCount; i < imax; ++i) SetLayer(t.GetChild(i).gameObject, layer);
	}

	public static T FindInParents<T>(GameObject go) where T : Component
	{
		if (go == null) return null;
		for (Transform t = go.transform; t != null; t = t.parent)
		{
			T comp = t.GetComponent<T>();
			if (comp != null) return comp;
		}
		return null;
	}

	public static bool GetActive(Behaviour mb)
	{
		return mb != null && mb.enabled && mb.gameObject.activeInHierarchy;
	}

	/// <summary>Creates "UI Root" (UIRoot, UIPanel) on the UI layer with an orthographic child camera carrying UICamera.</summary>
	public static UIPanel CreateUI(bool advanced3D)
	{
		const int layer = 5;
		GameObject root = new GameObject("UI Root");
		root.layer = layer;
		UIRoot uiRoot = root.AddComponent<UIRoot>();
		if (advanced3D) uiRoot.scalingStyle = UIRoot.Scaling.Constrained;

		GameObject camGo = new GameObject("Camera");
		camGo.layer = layer;
		camGo.transform.parent = root.transform;
		Camera cam = camGo.AddComponent<Camera>();
		cam.orthographic = !advanced3D;
		cam.orthographicSize = 1f;
		cam.cullingMask = 1 << layer;
		cam.clearFlags = CameraClearFlags.Depth;
		cam.nearClipPlane = -10f;
		cam.farClipPlane = 10f;
		camGo.AddComponent<UICamera>();
		return root.AddComponent<UIPanel>();
	}
}
