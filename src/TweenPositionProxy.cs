/*
 * Lets UITweener position tweening drive WidgetProxy objects. A single component added to the
 * tween root is shared by all tweens, and Create registers a TweenerData whose from and to both
 * start at zero. TweenerData.Update copies the current record's endpoints in through unserialize.
 * The value property goes to the current proxy's localPosition, so it only acts while
 * TweenerData.Current is set.
 */
using UnityEngine;

public class TweenPositionProxy : TweenPosition
{
	private static TweenPositionProxy mInstance = null;

	private static TweenerData.TweenerClass mClass;

	private static WidgetProxy.ProxyDataHandler initor = () =>
	{
		TweenerData.Current.from_vector3 = Vector3.zero;
		TweenerData.Current.to_vector3 = Vector3.zero;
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
			mInstance = WidgetProxyPanel.instance.tweenRoot.AddComponent<TweenPositionProxy>();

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
			return TweenerData.Current.proxy.localPosition;
		}
		set
		{
			TweenerData.Current.proxy.localPosition = value;
		}
	}
}
