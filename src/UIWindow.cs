/*
 * Keeps UI windows in a shared list ordered by depth and gives each new window NGUI panel depths
 * above the window before it. AjustDepth finds the insertion point, takes the deepest panel of the
 * preceding window plus two, and numbers this window's panels consecutively from there; OnDestroy
 * drops the window from the list. Close deactivates windows whose name contains UICamp, so they
 * stay listed, and destroys the rest.
 */
using UnityEngine;
using System.Collections.Generic;

public class UIWindow : GameObjectMonitor {

	public static UIWindow Load(string prefab, string name)
	{
		return GameObjectMonitor.Load<UIWindow>(prefab, name);
	}
	protected override void OnDestroy()
	{
		base.OnDestroy();
		mWindowList.Remove(this);
	}

	protected static BetterList<UIWindow> mWindowList = new BetterList<UIWindow>();
	static public BetterList<UIWindow> list { get { return mWindowList; } }

	public static Transform mCachedCamera = null;
	/// <summary>
	/// First panel depth given to this window by AjustDepth.
	/// </summary>
	protected int m_depth = 0;

	protected virtual int default_min { get { return 0; } }
	/// <summary>
	/// Insertion stops at the first listed window deeper than this bound.
	/// </summary>
	protected virtual int default_max { get { return 10000; } }
	public int depth
	{
		get
		{
			return m_depth;
		}
	}

	/// <summary>
	/// Returns the transform of the current UI event camera, cached after the first lookup.
	/// </summary>

	static public Transform cachedCamera
	{
		get
		{
			if (mCachedCamera == null)
			{
				UICamera c = UICamera.eventHandler;
				if (c != null)
				{
					mCachedCamera = c.transform;
				}

			}
			return mCachedCamera;
		}
	}
	static private List<UIPanel> mPanelBuffer = new List<UIPanel>();
	protected override void AjustDepth()
	{
		base.AjustDepth();

		int newIndex = 0;
		UIWindow preWindowInList = null;

		for (newIndex = 0; newIndex < mWindowList.size; ++newIndex)
		{
			UIWindow win = mWindowList[newIndex];
			if (win.depth > default_max)
			{
				break;
			}
			preWindowInList = win;
		}
		mWindowList.Insert(newIndex, this);

		// Example: default_min 0 starts at 2; if the preceding window's deepest panel is 15, this
		// window starts at 17.
		m_depth = default_min + 2;
		if (preWindowInList != null)
		{
			mPanelBuffer.Clear();
			preWindowInList.cachedTransform.GetComponents<UIPanel>(mPanelBuffer);
			preWindowInList.cachedTransform.GetComponentsInChildren<UIPanel>(true, mPanelBuffer);
			foreach (UIPanel temp in mPanelBuffer)
			{
				if (temp.depth > m_depth)
				{
					m_depth = temp.depth;
				}
			}
			m_depth += 2;
		}


		mPanelBuffer.Clear();
		cachedTransform.GetComponents<UIPanel>(mPanelBuffer);
		cachedTransform.GetComponentsInChildren<UIPanel>(true, mPanelBuffer);

		if (mPanelBuffer.Count > 0)
		{
			int d = depth;
			// Panels keep their relative order and take consecutive depths, such as 17, 18, 19;
			// the global panel list is then resorted to match.
			mPanelBuffer.Sort(UIPanel.CompareFunc);
			foreach (UIPanel temp in mPanelBuffer)
			{
				temp.SetDepth(d++);
			}
			mPanelBuffer.Clear();
			UIPanel.list.Sort(UIPanel.CompareFunc);
		}
	}

	public virtual	void	Close()
	{
		if (gameObject.name.Contains("UICamp"))
		{
			gameObject.SetActive(false);
		}
		else
		{
			Object.Destroy(gameObject);
		}
		
	}
}
