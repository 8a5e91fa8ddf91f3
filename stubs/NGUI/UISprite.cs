// Stand-in for NGUI's UISprite (third-party UI library): a sprite from a UIAtlas.
using UnityEngine;

public class UISprite : UIBasicSprite
{
	UIAtlas mAtlas;
	string mSpriteName;

	public UIAtlas atlas
	{
		get { return mAtlas; }
		set { if (mAtlas != value) { mAtlas = value; mChanged = true; } }
	}

	public string spriteName
	{
		get { return mSpriteName; }
		set { if (mSpriteName != value) { mSpriteName = value; mChanged = true; } }
	}

	UISpriteData sprite { get { return mAtlas != null ? mAtlas.GetSprite(mSpriteName) : null; } }

	protected override Vector4 outerUV
	{
		get
		{
			UISpriteData s = sprite;
			Texture tex = mAtlas != null ? mAtlas.texture : null;
			if (s == null || tex == null || tex.width == 0 || tex.height == 0) return base.outerUV;
			float w = tex.width, h = tex.height;
			return new Vector4(s.x / w, 1f - (s.y + s.height) / h, (s.x + s.width) / w, 1f - s.y / h);
		}
	}

	public override void MakePixelPerfect()
	{
		UISpriteData s = sprite;
		// Sets the size to the sprite's own width and height; NGUI's UISprite also adds the
		// sprite's padding and applies the atlas pixel size.
		if (s != null && (mType == Type.Simple || mType == Type.Filled)) SetDimensions(s.width, s.height);
	}
}
