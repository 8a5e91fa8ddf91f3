// Stand-in for NGUI's UILabel (third-party UI library): text and style kept; size approximated from text length x font size.
using UnityEngine;

public class UILabel : UIWidget
{
	public enum Effect { None, Shadow, Outline, Outline8 }
	public enum Overflow { ShrinkContent, ClampContent, ResizeFreely, ResizeHeight }

	string mText = "";
	Font mTrueTypeFont;
	UIFont mFont;
	int mFontSize = 16;
	Overflow mOverflow = Overflow.ShrinkContent;
	Effect mEffectStyle = Effect.None;
	Color mEffectColor = Color.black;
	Vector2 mEffectDistance = Vector2.one;
	Color mGradientTop = Color.white;
	Color mGradientBottom = new Color(0.7f, 0.7f, 0.7f);
	int mSpacingX, mSpacingY;

	public string text
	{
		get { return mText; }
		set { if (mText != value) { mText = value ?? ""; Resize(); } }
	}

	public Font trueTypeFont { get { return mTrueTypeFont; } set { mTrueTypeFont = value; if (value != null) mFont = null; mChanged = true; } }
	public UIFont bitmapFont { get { return mFont; } set { mFont = value; if (value != null) mTrueTypeFont = null; mChanged = true; } }

	public int fontSize
	{
		get { return mFontSize; }
		set { if (mFontSize != value) { mFontSize = value; Resize(); } }
	}

	public Overflow overflowMethod
	{
		get { return mOverflow; }
		set { if (mOverflow != value) { mOverflow = value; Resize(); } }
	}

	/// <summary>
	/// Effect and gradient settings are only stored here: OnFill adds no shadow or outline copies
	/// and applies no gradient colours, whereas NGUI draws extra quads for these effects.
	/// </summary>
	public Effect effectStyle { get { return mEffectStyle; } set { mEffectStyle = value; mChanged = true; } }
	public Color effectColor { get { return mEffectColor; } set { mEffectColor = value; mChanged = true; } }
	public Vector2 effectDistance { get { return mEffectDistance; } set { mEffectDistance = value; mChanged = true; } }
	public Color gradientTop { get { return mGradientTop; } set { mGradientTop = value; mChanged = true; } }
	public Color gradientBottom { get { return mGradientBottom; } set { mGradientBottom = value; mChanged = true; } }
	public int spacingX { get { return mSpacingX; } set { mSpacingX = value; Resize(); } }
	public int spacingY { get { return mSpacingY; } set { mSpacingY = value; Resize(); } }

	/// <summary>Approximate printed size: ASCII characters half as wide as the font size, others full width.</summary>
	public Vector2 printedSize
	{
		get
		{
			string[] lines = mText.Split('\n');
			float w = 0f;
			foreach (string l in lines)
			{
				float lw = 0f;
				foreach (char c in l) lw += (c < 128 ? mFontSize * 0.5f : mFontSize) + mSpacingX;
				w = Mathf.Max(w, lw);
			}
			return new Vector2(w, lines.Length * (mFontSize + mSpacingY) - mSpacingY);
		}
	}

	void Resize()
	{
		mChanged = true;
		// ShrinkContent and ClampContent leave the size and font size untouched in this stub,
		// while NGUI shrinks the text or cuts it off to fit the widget.
		if (mOverflow != Overflow.ResizeFreely && mOverflow != Overflow.ResizeHeight) return;
		Vector2 s = printedSize;
		if (mOverflow == Overflow.ResizeFreely) mWidth = Mathf.Max(2, Mathf.CeilToInt(s.x));
		mHeight = Mathf.Max(2, Mathf.CeilToInt(s.y));
	}

	/// <summary>One quad per glyph of the bitmap font on a single line; true-type text builds no geometry.</summary>
	public override void OnFill(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color> cols)
	{
		BMFont bm = mFont != null ? mFont.bmFont : null;
		if (bm == null || string.IsNullOrEmpty(mText)) return;
		float scale = bm.charSize > 0 ? (float)mFontSize / bm.charSize : 1f;
		float tw = bm.texWidth > 0 ? bm.texWidth : 1f, th = bm.texHeight > 0 ? bm.texHeight : 1f;
		int start = verts.size;
		float x = 0f;
		foreach (char c in mText)
		{
			BMGlyph g = bm.GetGlyph(c, false);
			if (g == null) continue;
			float x0 = x + g.offsetX * scale, y1 = -g.offsetY * scale;
			AddQuad(verts, uvs, cols, x0, y1 - g.height * scale, x0 + g.width * scale, y1,
				g.x / tw, 1f - (g.y + g.height) / th, (g.x + g.width) / tw, 1f - g.y / th);
			x += (g.advance + mSpacingX) * scale;
		}
		Vector2 po = pivotOffset;
		Vector3 shift = new Vector3(-po.x * x, (1f - po.y) * mFontSize);
		for (int i = start; i < verts.size; ++i) verts[i] = verts[i] + shift;
	}
}
