/*
 * Tweens the width of a WidgetProxy through one shared TweenWidth component. Create adds that
 * component under the proxy panel's tween root on first use and registers init and unserialize
 * handlers on a shared TweenerClass. The value property reads and writes the width of
 * TweenerData.Current's proxy, not a widget of its own, so it only acts while a current tweener is
 * set.
 */
using UnityEngine;

/// <summary>
/// Tween the UIWidget's rect dimensions.
/// </summary>

public class TweenWidthProxy : TweenWidth
{
	static TweenerData.TweenerClass mClass = null;
    static WidgetProxy.ProxyDataHandler initHandler = () =>
    {
        // New tweeners start with a range of 100 to 100, the same value as a fresh proxy's default
        // width.
        TweenerData.Current.from_number = 100;
        TweenerData.Current.to_number = 100;
    };
    static WidgetProxy.ProxyDataHandler unserializeHandler = () =>
    {
        // Copies the current tweener's range onto the shared component, truncating each value to
        // int.
        mInstance.from = (int)TweenerData.Current.from_number;
        mInstance.to = (int)TweenerData.Current.to_number;
    };
	
	public TweenWidthProxy() {
	}
	
    static TweenWidthProxy mInstance = null;

    public static TweenerData Create(WidgetProxy proxy)
	{
		if (mInstance == null)
        {	
			mInstance = WidgetProxyPanel.instance.tweenRoot.AddComponent<TweenWidthProxy>();
			if (mClass == null)
            {
				mClass = new TweenerData.TweenerClass();
                mClass.initor = initHandler;
                mClass.unserialize = unserializeHandler;
			}
			mClass.tweener = mInstance;
		}
		return TweenerData.Create(mClass, proxy);
	}
	
	/// <summary>
	/// Tween's current value.
	/// </summary>
	
	public override int value
    {
		get
        {
            return TweenerData.Current.proxy.width;
		}
		set
        {
            TweenerData.Current.proxy.width = value;
		}
	}
}
