// Stand-in for NGUI's UIPanel (third-party UI library) with the game's additions SetDepth/addUISort/removeUISort.
using System.Collections.Generic;
using UnityEngine;

public class UIPanel : UIRect
{
	/// <summary>Enabled panels, sorted by depth.</summary>
	public static List<UIPanel> list = new List<UIPanel>();

	static int sSeq = 0;
	readonly int mSeq = ++sSeq;

	public List<UIDrawCall> drawCalls = new List<UIDrawCall>();
	public int startingRenderQueue = 3000;
	public UIDrawCall.Clipping clipping = UIDrawCall.Clipping.None;

	int mDepth = 0;
	float mAlpha = 1f;
	Vector4 mClipRange = new Vector4(0f, 0f, 300f, 200f);
	Vector2 mClipOffset = Vector2.zero;
	List<MonoBehaviour> mSorted = new List<MonoBehaviour>();

	public static int CompareFunc(UIPanel a, UIPanel b)
	{
		if (a == b || a == null || b == null) return 0;
		if (a.mDepth != b.mDepth) return a.mDepth < b.mDepth ? -1 : 1;
		return a.mSeq < b.mSeq ? -1 : 1;
	}

	public int depth
	{
		get { return mDepth; }
		set { if (mDepth != value) { mDepth = value; list.Sort(CompareFunc); } }
	}

	/// <summary>Sets the depth without re-sorting the panel list; callers sort it once afterwards.</summary>
	public void SetDepth(int d) { mDepth = d; }

	public override float alpha
	{
		get { return mAlpha; }
		set { mAlpha = Mathf.Clamp01(value); }
	}

	public Vector4 baseClipRegion { get { return mClipRange; } set { mClipRange = value; } }
	public Vector2 clipOffset { get { return mClipOffset; } set { mClipOffset = value; } }

	/// <summary>Clip centre (offset applied) and size in panel space; the whole screen when not clipping.</summary>
	public Vector4 finalClipRegion
	{
		get
		{
			if (clipping == UIDrawCall.Clipping.None) return new Vector4(0f, 0f, Screen.width, Screen.height);
			return new Vector4(mClipRange.x + mClipOffset.x, mClipRange.y + mClipOffset.y, mClipRange.z, mClipRange.w);
		}
	}

	/// <summary>Registers an object whose public UpdateSortUI() is called whenever the panel refreshes its render queues.</summary>
	public void addUISort(MonoBehaviour effect) { if (effect != null && !mSorted.Contains(effect)) mSorted.Add(effect); }

	public void removeUISort(MonoBehaviour effect) { mSorted.Remove(effect); }

	protected void OnEnable()
	{
		if (!list.Contains(this)) { list.Add(this); list.Sort(CompareFunc); }
	}

	protected void OnDisable() { list.Remove(this); }

	/// <summary>The first panel hands out render queues in depth order; every panel then updates its sorted effects.</summary>
	public void LateUpdate()
	{
		if (list.Count > 0 && list[0] == this)
		{
			int rq = 3000;
			foreach (UIPanel p in list)
			{
				p.startingRenderQueue = rq;
				rq += Mathf.Max(1, p.drawCalls.Count);
			}
		}
		for (int i = mSorted.Count - 1; i >= 0; --i)
		{
			MonoBehaviour m = mSorted[i];
			if (m == null) { mSorted.RemoveAt(i); continue; }
			System.Reflection.MethodInfo mi = m.GetType().GetMethod("UpdateSortUI", System.Type.EmptyTypes);
			if (mi != null) mi.Invoke(m, null);
		}
	}
}
