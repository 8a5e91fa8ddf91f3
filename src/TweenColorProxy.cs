/*
 * Lets the UITweener color tween animate WidgetProxy colors. One shared component on the tween
 * root serves every tween, and Create registers a TweenerData whose from and to start as white.
 * Inside TweenerData.Update, unserialize loads the current record's endpoints into that component.
 * The value property reads and writes the current proxy's color, so it needs TweenerData.Current
 * to be set.
 */
using UnityEngine;

public class TweenColorProxy : TweenColor 
{
	private static TweenColorProxy mInstance = null;
	
	private static TweenerData.TweenerClass mClass;
	
	private static WidgetProxy.ProxyDataHandler initor = () =>
	{
		TweenerData.Current.from_color = Color.white;
		TweenerData.Current.to_color = Color.white;
	};
	
	private static WidgetProxy.ProxyDataHandler unserialize = () =>
	{
		mInstance.from = TweenerData.Current.from_color;
		mInstance.to = TweenerData.Current.to_color;
	};	
	
	public static TweenerData Create(WidgetProxy proxy)
	{
		if(mInstance == null)
		{
			mInstance = WidgetProxyPanel.instance.tweenRoot.AddComponent<TweenColorProxy>();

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

	/// <summary>
	/// The rate comes from the current record's duration rather than from this component's own.
	/// </summary>
	public override float amountPerDelta { get { return TweenerData.GetAmountPerDelta(base.amountPerDelta); } }

	public override Color value
	{
		get
		{
			return TweenerData.Current.proxy.color;
		}
		set
		{
			TweenerData.Current.proxy.color = value;
		}
	}
}
