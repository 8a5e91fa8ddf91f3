// Stand-in for NGUI's UIFont (third-party UI library): a bitmap font holding glyph rectangles.
using UnityEngine;

public class UIFont : MonoBehaviour
{
	BMFont mFont = new BMFont();
	Material mMat;

	public BMFont bmFont { get { return mFont; } set { mFont = value; } }
	public Material material { get { return mMat; } set { mMat = value; } }
}
