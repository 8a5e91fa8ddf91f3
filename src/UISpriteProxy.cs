/*
 * A hidden UISprite used as a template to build geometry for sprite WidgetProxy objects. Create
 * adds one shared instance under the proxy panel's inactive widget root and registers two
 * handlers. The initor sets a new proxy to 100x100 and centred. The unserialize handler copies the
 * current proxy's size, pivot, type, atlas, sprite name, fill amount and fill direction onto the
 * shared sprite before a rebuild.
 */
using UnityEngine;

internal class UISpriteProxy : UISprite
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
        mInstance.type = WidgetProxy.Current.type;
        mInstance.atlas = WidgetProxy.Current.atlas;
        mInstance.spriteName = WidgetProxy.Current.spriteName;
        mInstance.fillAmount = WidgetProxy.Current.fillAmount;
        mInstance.fillDirection = WidgetProxy.Current.fillDirection;
    };
	
	public UISpriteProxy() { }
	
    static UISpriteProxy mInstance = null;

	/// <summary>
	/// Every call returns a new proxy, while the sprite component and class record are created once
	/// and reused.
	/// </summary>
	public static new WidgetProxy Create(){
		if (mInstance == null){
            mInstance = WidgetProxyPanel.instance.widgetRoot.AddComponent<UISpriteProxy>();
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
	public override void MarkAsChanged() {
		mChanged = true; 
	}
	
	/// <summary>
	/// Returns the current proxy's matrix, or identity when no proxy is current, like localToPanel
	/// below.
	/// </summary>
	public virtual Matrix4x4 localToWorldMatrix {
		get {
			if (WidgetProxy.Current != null)
				return WidgetProxy.Current.localToWorldMatrix;
			return Matrix4x4.identity;
		}
    }
    protected override Matrix4x4 localToPanel
    {
        get
        {
            if (WidgetProxy.Current != null)
                return WidgetProxy.Current.localToWorldMatrix;
            return Matrix4x4.identity;
        }
    }
}
