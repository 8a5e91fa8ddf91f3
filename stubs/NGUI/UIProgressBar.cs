// Stand-in for NGUI's UIProgressBar (third-party UI library): a 0..1 value shown as the fill of its foreground sprite.
using UnityEngine;

public class UIProgressBar : UIWidgetContainer
{
	public UIWidget foregroundWidget;

	float mValue = 1f;

	public float value
	{
		get { return mValue; }
		set
		{
			mValue = Mathf.Clamp01(value);
			UIBasicSprite s = foregroundWidget as UIBasicSprite;
			if (s != null && s.type == UIBasicSprite.Type.Filled) s.fillAmount = mValue;
		}
	}
}
