// Stand-in for NGUI's UIScrollView (third-party UI library): moves its panel's content and clip offset, with momentum and
// spring back into bounds; dragging input comes through Press and MoveRelative. LateUpdate is public as in the game's copy.
using UnityEngine;

public class UIScrollView : MonoBehaviour
{
	public enum Movement { Horizontal, Vertical, Unrestricted }
	public enum DragEffect { None, Momentum, MomentumAndSpring }

	public Movement movement = Movement.Horizontal;
	public DragEffect dragEffect = DragEffect.MomentumAndSpring;
	public UIWidget.Pivot contentPivot = UIWidget.Pivot.TopLeft;
	public bool restrictWithinPanel = true;

	protected Transform mTrans;
	protected UIPanel mPanel;
	protected Bounds mBounds;
	protected bool mCalculatedBounds = false;
	protected bool mPressed = false;
	protected Vector3 mMomentum = Vector3.zero;

	public UIPanel panel { get { if (mPanel == null) mPanel = GetComponent<UIPanel>(); return mPanel; } }

	Transform trans { get { if (mTrans == null) mTrans = transform; return mTrans; } }

	public Vector3 currentMomentum { get { return mMomentum; } set { mMomentum = value; } }

	public bool canMoveHorizontally { get { return movement != Movement.Vertical; } }
	public bool canMoveVertically { get { return movement != Movement.Horizontal; } }

	/// <summary>Bounds of the child widgets in the scroll view's own space.</summary>
	public virtual Bounds bounds
	{
		get
		{
			if (!mCalculatedBounds)
			{
				mCalculatedBounds = true;
				mBounds = NGUIMath.CalculateRelativeWidgetBounds(trans, trans);
			}
			return mBounds;
		}
	}

	/// <summary>Moves the content by a local offset and the clip region the opposite way, so the view stays put.</summary>
	public virtual void MoveRelative(Vector3 relative)
	{
		trans.localPosition = trans.localPosition + relative;
		if (panel != null)
		{
			Vector2 co = panel.clipOffset;
			co.x -= relative.x;
			co.y -= relative.y;
			panel.clipOffset = co;
		}
		UpdateScrollbars(false);
	}

	public void MoveAbsolute(Vector3 absolute)
	{
		MoveRelative(trans.InverseTransformPoint(absolute) - trans.InverseTransformPoint(Vector3.zero));
	}

	public bool RestrictWithinBounds(bool instant) { return RestrictWithinBounds(instant, true, true); }

	/// <summary>Pulls the content back inside the clip region: springs there, or jumps when instant or without spring.</summary>
	public virtual bool RestrictWithinBounds(bool instant, bool horizontal, bool vertical)
	{
		if (panel == null) return false;
		Bounds b = bounds;
		Vector4 cr = panel.finalClipRegion;
		Vector2 half = new Vector2(cr.z * 0.5f, cr.w * 0.5f);
		Vector3 constraint = NGUIMath.ConstrainRect(b.min, b.max,
			new Vector2(cr.x - half.x, cr.y - half.y), new Vector2(cr.x + half.x, cr.y + half.y));
		if (!horizontal) constraint.x = 0f;
		if (!vertical) constraint.y = 0f;
		if (constraint.sqrMagnitude <= 0.1f) return false;
		if (!instant && dragEffect == DragEffect.MomentumAndSpring)
		{
			SpringPanel.Begin(panel.gameObject, trans.localPosition + constraint, 13f);
		}
		else
		{
			MoveRelative(constraint);
			mMomentum = Vector3.zero;
		}
		return true;
	}

	public void DisableSpring()
	{
		SpringPanel sp = GetComponent<SpringPanel>();
		if (sp != null) sp.enabled = false;
	}

	public virtual void UpdateScrollbars(bool recalculateBounds)
	{
		if (recalculateBounds) mCalculatedBounds = false;
	}

	/// <summary>Scrolls so the content point at (x, y) — 0..1 from left and top — sits on the matching point of the view.</summary>
	public virtual void SetDragAmount(float x, float y, bool updateScrollbars)
	{
		if (panel == null) return;
		DisableSpring();
		Bounds b = bounds;
		if (b.min.x == b.max.x || b.min.y == b.max.y) return;
		Vector4 clip = panel.finalClipRegion;
		float hx = clip.z * 0.5f, hy = clip.w * 0.5f;
		float ox = Mathf.Lerp(b.min.x + hx, b.max.x - hx, x);
		float oy = Mathf.Lerp(b.max.y - hy, b.min.y + hy, y);
		if (!updateScrollbars)
		{
			Vector3 pos = trans.localPosition;
			if (canMoveHorizontally) pos.x += clip.x - ox;
			if (canMoveVertically) pos.y += clip.y - oy;
			trans.localPosition = pos;
		}
		if (canMoveHorizontally) clip.x = ox;
		if (canMoveVertically) clip.y = oy;
		Vector4 cr = panel.baseClipRegion;
		panel.clipOffset = new Vector2(clip.x - cr.x, clip.y - cr.y);
		if (updateScrollbars) UpdateScrollbars(false);
	}

	/// <summary>Re-measures the content and scrolls it to the content pivot.</summary>
	public void ResetPosition()
	{
		if (!NGUITools.GetActive(this)) return;
		mCalculatedBounds = false;
		Vector2 pv = NGUIMath.GetPivotOffset(contentPivot);
		SetDragAmount(pv.x, 1f - pv.y, false);
		SetDragAmount(pv.x, 1f - pv.y, true);
	}

	public void UpdatePosition()
	{
		mCalculatedBounds = false;
		Vector2 pv = NGUIMath.GetPivotOffset(contentPivot);
		SetDragAmount(pv.x, 1f - pv.y, false);
	}

	public virtual void Press(bool pressed)
	{
		if (pressed)
		{
			mMomentum = Vector3.zero;
			DisableSpring();
		}
		mPressed = pressed;
		if (!pressed && restrictWithinPanel && panel != null && panel.clipping != UIDrawCall.Clipping.None)
			RestrictWithinBounds(dragEffect == DragEffect.None, canMoveHorizontally, canMoveVertically);
	}

	protected void Awake()
	{
		mTrans = transform;
		mPanel = GetComponent<UIPanel>();
	}

	/// <summary>Spends the momentum (world units) while not pressed, then keeps the content within the panel.</summary>
	public void LateUpdate()
	{
		if (mPressed || dragEffect == DragEffect.None) return;
		if (mMomentum.sqrMagnitude > 1e-8f)
		{
			MoveAbsolute(NGUIMath.SpringDampen(ref mMomentum, 9f, RealTime.deltaTime));
			if (restrictWithinPanel && panel != null && panel.clipping != UIDrawCall.Clipping.None)
				RestrictWithinBounds(false, canMoveHorizontally, canMoveVertically);
		}
		else mMomentum = Vector3.zero;
	}
}
