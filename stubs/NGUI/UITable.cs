// Stand-in for NGUI's UITable (third-party UI library): lays out children in columns sized by their widget bounds.
using System.Collections.Generic;
using UnityEngine;

public class UITable : UIWidgetContainer
{
	public delegate void OnReposition();

	public enum Direction { Down, Up }

	public int columns = 0;
	public Direction direction = Direction.Down;
	public Vector2 padding = Vector2.zero;
	public bool hideInactive = true;
	public OnReposition onReposition;

	protected bool mReposition = false;

	public bool repositionNow { set { if (value) { mReposition = true; enabled = true; } } }

	public List<Transform> GetChildList()
	{
		Transform t = transform;
		List<Transform> list = new List<Transform>();
		for (int i = 0; i < t.childCount; ++i)
		{
			Transform c = t.GetChild(i);
			if (!hideInactive || c.gameObject.activeSelf) list.Add(c);
		}
		return list;
	}

	protected virtual void Start()
	{
		Reposition();
		enabled = false;
	}

	protected virtual void Update()
	{
		if (mReposition) Reposition();
		enabled = false;
	}

	/// <summary>Column width is the widest child in the column and row height the tallest in the row, plus padding on both sides; each child's bounds start at its cell's top-left corner.</summary>
	public virtual void Reposition()
	{
		mReposition = false;
		List<Transform> list = GetChildList();
		int n = list.Count, cols = columns > 0 ? Mathf.Min(columns, Mathf.Max(n, 1)) : Mathf.Max(n, 1);
		int rows = (n + cols - 1) / cols;
		Bounds[] b = new Bounds[n];
		float[] colW = new float[cols], rowH = new float[Mathf.Max(rows, 1)];
		for (int i = 0; i < n; ++i)
		{
			Bounds bb = NGUIMath.CalculateRelativeWidgetBounds(list[i], !hideInactive);
			Vector3 s = list[i].localScale;
			bb.SetMinMax(Vector3.Scale(bb.min, s), Vector3.Scale(bb.max, s));
			b[i] = bb;
			colW[i % cols] = Mathf.Max(colW[i % cols], bb.size.x);
			rowH[i / cols] = Mathf.Max(rowH[i / cols], bb.size.y);
		}
		float yOffset = 0f;
		for (int r = 0; r < rows; ++r)
		{
			float xOffset = 0f;
			for (int c = 0; c < cols && r * cols + c < n; ++c)
			{
				int i = r * cols + c;
				Vector3 pos = list[i].localPosition;
				pos.x = xOffset + padding.x - b[i].min.x;
				pos.y = direction == Direction.Down ? -yOffset - padding.y - b[i].max.y : yOffset + padding.y - b[i].min.y;
				list[i].localPosition = pos;
				xOffset += colW[c] + padding.x * 2f;
			}
			yOffset += rowH[r] + padding.y * 2f;
		}
		if (onReposition != null) onReposition();
	}
}
