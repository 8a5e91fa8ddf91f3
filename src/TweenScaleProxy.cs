/*
 * Lets UITweener scale tweening drive WidgetProxy objects through one component on the tween root,
 * shared by every TweenerData that Create makes. From and to start at Vector3.one, so a tween
 * whose endpoints are never set holds the scale at one. Reads and writes of value go to
 * TweenerData.Current.proxy.localScale, which is only valid during TweenerData.Update.
 */
using UnityEngine;

public class TweenScaleProxy : TweenScale
{
	private static TweenScaleProxy mInstance = null;

	private static TweenerData.TweenerClass mClass;

	private static WidgetProxy.ProxyDataHandler initor = () =>
	{
		TweenerData.Current.from_vector3 = Vector3.one;
		TweenerData.Current.to_vector3 = Vector3.one;
	};
	
	private static WidgetProxy.ProxyDataHandler unserialize = () =>
	{
		mInstance.from = TweenerData.Current.from_vector3;
		mInstance.to = TweenerData.Current.to_vector3;
	};
	
	public static TweenerData Create(WidgetProxy proxy)
	{
		if(mInstance == null)
		{
			mInstance = WidgetProxyPanel.instance.tweenRoot.AddComponent<TweenScaleProxy>();

			if(mClass == null)
			{
				mClass = new TweenerData.TweenerClass();

				mClass.initor = initor;
				mClass.unserialize = unserialize;
			}

			mClass.tweener = mInstance;
		}

		return TweenerData.Create(mClass, proxy);
	}

	public override float amountPerDelta { get { return TweenerData.GetAmountPerDelta(base.amountPerDelta); } }

	public override Vector3 value
	{
		get
		{
			return TweenerData.Current.proxy.localScale;
		}
		set
		{
			TweenerData.Current.proxy.localScale = value;
		}
	}
}
