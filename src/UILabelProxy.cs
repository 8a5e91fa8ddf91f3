/*
 * A hidden UILabel used as a template to build geometry for label WidgetProxy objects. Create adds
 * one shared instance under the proxy panel's inactive widget root and registers two handlers. The
 * initor sets a new proxy to 100x100 and centred. The unserialize handler copies the current
 * proxy's size, pivot, text, font size and fonts onto the shared label before
 * WidgetProxy.UpdateGeometry rebuilds it.
 */
using UnityEngine;

internal class UILabelProxy : UILabel
{
	static WidgetProxy.UIWidgetClass mClass = null;
    static WidgetProxy.ProxyDataHandler initHandler = () =>
    {
        WidgetProxy.Current.width = 100;
        WidgetProxy.Current.height = 100;
        WidgetProxy.Current.pivot = UIWidget.Pivot.Center;
    };
    static WidgetProxy.ProxyDataHandler unserializeHandler = () =>
    {
        mInstance.width = WidgetProxy.Current.width;
        mInstance.height = WidgetProxy.Current.height;
        mInstance.pivot = WidgetProxy.Current.pivot;
        mInstance.text = WidgetProxy.Current.text;
        mInstance.fontSize = WidgetProxy.Current.fontSize;
        mInstance.bitmapFont = WidgetProxy.Current.bitmapFont;
        mInstance.trueTypeFont = WidgetProxy.Current.trueTypeFont;
    };

	public UILabelProxy() {
	}
	
	static UILabelProxy mInstance = null;
	/// <summary>
	/// Every call returns a new proxy, while the label component and class record are created once
	/// and reused.
	/// </summary>
	public static new WidgetProxy Create() {
		if (mInstance == null){
            mInstance = WidgetProxyPanel.instance.widgetRoot.AddComponent<UILabelProxy>();
			if (mClass == null){
				mClass = new WidgetProxy.UIWidgetClass();
                mClass.initor = initHandler;
                mClass.unserialize = unserializeHandler;
			}
			mClass.widget = mInstance; 
		}
		return WidgetProxy.Create(mClass);
	}
	
	/// <summary>
	/// Sets only the changed flag rather than calling the base implementation.
	/// </summary>
	public override  void MarkAsChanged() {
		mChanged = true; 
	}

    /// <summary>
    /// Uses the current proxy's matrix so the built vertices follow that proxy, or identity when no
    /// proxy is current.
    /// </summary>
    protected override Matrix4x4 localToPanel
    {
		get {
			if (WidgetProxy.Current != null)
				return WidgetProxy.Current.localToWorldMatrix;
			return Matrix4x4.identity;
		}
    }
}
