// Stand-in for NGUI's UIBasicSprite (third-party UI library): sprite type, fill and flip kept; fill builds one cropped quad.
using UnityEngine;

public abstract class UIBasicSprite : UIWidget
{
	public enum Type { Simple, Sliced, Tiled, Filled, Advanced }
	public enum FillDirection { Horizontal, Vertical, Radial90, Radial180, Radial360 }
	public enum Flip { Nothing, Horizontally, Vertically, Both }

	protected Type mType = Type.Simple;
	protected FillDirection mFillDirection = FillDirection.Radial360;
	protected float mFillAmount = 1f;
	protected Flip mFlip = Flip.Nothing;

	public virtual Type type
	{
		get { return mType; }
		set { if (mType != value) { mType = value; MarkAsChanged(); } }
	}

	public Flip flip
	{
		get { return mFlip; }
		set { if (mFlip != value) { mFlip = value; MarkAsChanged(); } }
	}

	public FillDirection fillDirection
	{
		get { return mFillDirection; }
		set { if (mFillDirection != value) { mFillDirection = value; mChanged = true; } }
	}

	public float fillAmount
	{
		get { return mFillAmount; }
		set
		{
			float v = Mathf.Clamp01(value);
			if (mFillAmount != v) { mFillAmount = v; mChanged = true; }
		}
	}

	/// <summary>Texture coordinates of the sprite: left, bottom, right, top.</summary>
	protected virtual Vector4 outerUV { get { return new Vector4(0f, 0f, 1f, 1f); } }

	public override void OnFill(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color> cols)
	{
		Vector4 d = drawingDimensions;
		Vector4 u = outerUV;
		if (mFlip == Flip.Horizontally || mFlip == Flip.Both) { float t = u.x; u.x = u.z; u.z = t; }
		if (mFlip == Flip.Vertically || mFlip == Flip.Both) { float t = u.y; u.y = u.w; u.w = t; }
		if (mType == Type.Filled)
		{
			if (mFillAmount < 0.001f) return;
			// Linear fills crop the quad; radial fills are approximated by the whole quad.
			if (mFillDirection == FillDirection.Horizontal)
			{
				d.z = d.x + (d.z - d.x) * mFillAmount;
				u.z = u.x + (u.z - u.x) * mFillAmount;
			}
			else if (mFillDirection == FillDirection.Vertical)
			{
				d.w = d.y + (d.w - d.y) * mFillAmount;
				u.w = u.y + (u.w - u.y) * mFillAmount;
			}
		}
		AddQuad(verts, uvs, cols, d.x, d.y, d.z, d.w, u.x, u.y, u.z, u.w);
	}
}
