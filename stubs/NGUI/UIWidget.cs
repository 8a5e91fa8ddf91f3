// Stand-in for NGUI's UIWidget (third-party UI library): size, pivot, colour and depth kept; geometry built as quads, not drawn.
using UnityEngine;

public class UIWidget : UIRect
{
	public enum Pivot { TopLeft, Top, TopRight, Left, Center, Right, BottomLeft, Bottom, BottomRight }

	public UIPanel panel;
	public UIGeometry geometry = new UIGeometry();

	protected Color mColor = Color.white;
	protected Pivot mPivot = Pivot.Center;
	protected int mWidth = 100;
	protected int mHeight = 100;
	protected int mDepth = 0;

	public Color color
	{
		get { return mColor; }
		set { if (mColor != value) { mColor = value; mChanged = true; } }
	}

	public override float alpha
	{
		get { return mColor.a; }
		set { if (mColor.a != value) { mColor.a = value; mChanged = true; } }
	}

	public virtual int width
	{
		get { return mWidth; }
		// Any value is stored as given; NGUI's UIWidget raises it to a minimum size and resizes
		// around the pivot and anchors (height likewise).
		set { if (mWidth != value) { mWidth = value; mChanged = true; } }
	}

	public virtual int height
	{
		get { return mHeight; }
		set { if (mHeight != value) { mHeight = value; mChanged = true; } }
	}

	public Pivot pivot
	{
		get { return mPivot; }
		set { if (mPivot != value) { mPivot = value; mChanged = true; } }
	}

	public int depth
	{
		get { return mDepth; }
		// Only stores the value; NGUI's UIWidget also moves the widget to its new place in its
		// panel and refreshes the panel.
		set { mDepth = value; }
	}

	public Vector2 pivotOffset { get { return NGUIMath.GetPivotOffset(mPivot); } }

	/// <summary>Left, bottom, right and top edges in widget space.</summary>
	public virtual Vector4 drawingDimensions
	{
		get
		{
			Vector2 po = pivotOffset;
			float x0 = -po.x * mWidth, y0 = -po.y * mHeight;
			return new Vector4(x0, y0, x0 + mWidth, y0 + mHeight);
		}
	}

	internal Vector3[] localCorners
	{
		get
		{
			Vector4 d = drawingDimensions;
			return new Vector3[] { new Vector3(d.x, d.y), new Vector3(d.x, d.w), new Vector3(d.z, d.w), new Vector3(d.z, d.y) };
		}
	}

	public void SetDimensions(int w, int h)
	{
		width = w;
		height = h;
	}

	public virtual void MarkAsChanged() { mChanged = true; }

	/// <summary>
	/// Empty here; NGUI's UIWidget rounds the local position to whole units and resets the scale to
	/// unit size.
	/// </summary>
	public virtual void MakePixelPerfect() { }

	/// <summary>This widget's transform relative to its panel.</summary>
	protected virtual Matrix4x4 localToPanel
	{
		get
		{
			if (panel == null) panel = NGUITools.FindInParents<UIPanel>(gameObject);
			Matrix4x4 m = Matrix4x4.identity;
			for (Transform t = cachedTransform; t != null; t = t.parent)
			{
				if (panel != null && t == panel.cachedTransform) break;
				m = Matrix4x4.TRS(t.localPosition, t.localRotation, t.localScale) * m;
			}
			return m;
		}
	}

	/// <summary>Rebuilds the geometry when something changed; returns whether it did.</summary>
	public bool UpdateGeometry(int frame)
	{
		if (!mChanged) return false;
		mChanged = false;
		geometry.Clear();
		if (mColor.a > 0.001f) OnFill(geometry.verts, geometry.uvs, geometry.cols);
		if (geometry.hasVertices) geometry.ApplyTransform(localToPanel, false);
		return true;
	}

	public virtual void OnFill(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color> cols) { }

	/// <summary>Adds one quad: corners (x0,y0)-(x1,y1) with texture coordinates (u0,v0)-(u1,v1).</summary>
	protected void AddQuad(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color> cols,
		float x0, float y0, float x1, float y1, float u0, float v0, float u1, float v1)
	{
		verts.Add(new Vector3(x0, y0)); uvs.Add(new Vector2(u0, v0));
		verts.Add(new Vector3(x0, y1)); uvs.Add(new Vector2(u0, v1));
		verts.Add(new Vector3(x1, y1)); uvs.Add(new Vector2(u1, v1));
		verts.Add(new Vector3(x1, y0)); uvs.Add(new Vector2(u1, v0));
		for (int i = 0; i < 4; ++i) cols.Add(mColor);
	}
}
