// Stand-in for NGUI's NGUIMath (third-party UI library): widget bounds, pivots and spring motion.
using UnityEngine;

public static class NGUIMath
{
	/// <summary>(0..1, 0..1) position of a pivot, with x growing right and y growing up.</summary>
	public static Vector2 GetPivotOffset(UIWidget.Pivot pv)
	{
		Vector2 v = Vector2.zero;
		if (pv == UIWidget.Pivot.Top || pv == UIWidget.Pivot.Center || pv == UIWidget.Pivot.Bottom) v.x = 0.5f;
		else if (pv == UIWidget.Pivot.TopRight || pv == UIWidget.Pivot.Right || pv == UIWidget.Pivot.BottomRight) v.x = 1f;
		if (pv == UIWidget.Pivot.Left || pv == UIWidget.Pivot.Center || pv == UIWidget.Pivot.Right) v.y = 0.5f;
		else if (pv == UIWidget.Pivot.TopLeft || pv == UIWidget.Pivot.Top || pv == UIWidget.Pivot.TopRight) v.y = 1f;
		return v;
	}

	/// <summary>Bounds of the widgets under trans (itself included), in trans's own space.</summary>
	public static Bounds CalculateRelativeWidgetBounds(Transform trans, bool considerInactive)
	{
		return CalculateRelativeWidgetBounds(trans, trans, considerInactive);
	}

	public static Bounds CalculateRelativeWidgetBounds(Transform relativeTo, Transform content)
	{
		return CalculateRelativeWidgetBounds(relativeTo, content, false);
	}

	public static Bounds CalculateRelativeWidgetBounds(Transform relativeTo, Transform content, bool considerInactive)
	{
		if (relativeTo == null || content == null) return new Bounds(Vector3.zero, Vector3.zero);
		bool any = false;
		Bounds b = new Bounds(Vector3.zero, Vector3.zero);
		foreach (UIWidget w in content.GetComponentsInChildren<UIWidget>(considerInactive))
		{
			if (!considerInactive && !w.enabled) continue;
			foreach (Vector3 c in w.localCorners)
			{
				Vector3 p = relativeTo.InverseTransformPoint(w.cachedTransform.TransformPoint(c));
				if (!any) { b = new Bounds(p, Vector3.zero); any = true; }
				else b.Encapsulate(p);
			}
		}
		return b;
	}

	/// <summary>World-space bounds of the widgets under trans.</summary>
	public static Bounds CalculateAbsoluteWidgetBounds(Transform trans)
	{
		bool any = false;
		Bounds b = new Bounds(Vector3.zero, Vector3.zero);
		if (trans == null) return b;
		foreach (UIWidget w in trans.GetComponentsInChildren<UIWidget>())
		{
			if (!w.enabled) continue;
			foreach (Vector3 c in w.localCorners)
			{
				Vector3 p = w.cachedTransform.TransformPoint(c);
				if (!any) { b = new Bounds(p, Vector3.zero); any = true; }
				else b.Encapsulate(p);
			}
		}
		return b;
	}

	/// <summary>Offset that moves the rect (minRect..maxRect) inside the area, or the area inside it when it is larger.</summary>
	public static Vector2 ConstrainRect(Vector2 minRect, Vector2 maxRect, Vector2 minArea, Vector2 maxArea)
	{
		Vector2 offset = Vector2.zero;
		for (int i = 0; i < 2; ++i)
		{
			float diff = (maxRect[i] - minRect[i]) - (maxArea[i] - minArea[i]);
			float lo = minArea[i], hi = maxArea[i];
			if (diff > 0f) { lo -= diff; hi += diff; }
			if (minRect[i] < lo) offset[i] += lo - minRect[i];
			if (maxRect[i] > hi) offset[i] -= maxRect[i] - hi;
		}
		return offset;
	}

	/// <summary>Moves from towards to, a fraction strength/1000 per elapsed millisecond.</summary>
	public static Vector3 SpringLerp(Vector3 from, Vector3 to, float strength, float deltaTime)
	{
		if (deltaTime > 1f) deltaTime = 1f;
		int ms = Mathf.RoundToInt(deltaTime * 1000f);
		float keep = Mathf.Pow(1f - Mathf.Clamp01(strength * 0.001f), ms);
		return to + (from - to) * keep;
	}

	/// <summary>Decays velocity for deltaTime and returns the distance travelled meanwhile.</summary>
	public static Vector3 SpringDampen(ref Vector3 velocity, float strength, float deltaTime)
	{
		if (deltaTime > 1f) deltaTime = 1f;
		float f = 1f - strength * 0.001f;
		int ms = Mathf.RoundToInt(deltaTime * 1000f);
		float total = Mathf.Pow(f, ms);
		Vector3 travelled = velocity * ((total - 1f) / Mathf.Log(f));
		velocity = velocity * total;
		return travelled * 0.06f;
	}
}
