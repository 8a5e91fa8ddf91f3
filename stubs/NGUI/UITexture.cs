// Stand-in for NGUI's UITexture (third-party UI library): a widget showing a whole texture.
using UnityEngine;

public class UITexture : UIBasicSprite
{
	Texture mTexture;
	Material mMat;
	Shader mShader;
	Rect mRect = new Rect(0f, 0f, 1f, 1f);
	Vector4 mBorder = Vector4.zero;

	public Texture mainTexture
	{
		get { return mTexture != null ? mTexture : (mMat != null ? mMat.mainTexture : null); }
		set { if (mTexture != value) { mTexture = value; mChanged = true; } }
	}

	public Material material { get { return mMat; } set { mMat = value; mChanged = true; } }
	public Shader shader { get { return mShader; } set { mShader = value; mChanged = true; } }
	public Rect uvRect { get { return mRect; } set { mRect = value; mChanged = true; } }
	public Vector4 border { get { return mBorder; } set { mBorder = value; mChanged = true; } }

	protected override Vector4 outerUV { get { return new Vector4(mRect.xMin, mRect.yMin, mRect.xMax, mRect.yMax); } }

	public override void MakePixelPerfect()
	{
		Texture tex = mainTexture;
		// Resizes for every sprite type; NGUI's UITexture leaves the size of tiled textures alone.
		if (tex != null) SetDimensions(Mathf.RoundToInt(tex.width * mRect.width), Mathf.RoundToInt(tex.height * mRect.height));
	}
}
