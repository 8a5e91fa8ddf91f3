/*
 * A singleton NGUI panel, created on first access, that survives scene loads and hosts the shared
 * proxy components. widgetRoot and tweenRoot are child objects, each created inactive on first
 * access. Its Update advances TweenerData once per frame on behalf of all tweeners.
 */
using UnityEngine;

internal class WidgetProxyPanel : UIPanel
{
    static WidgetProxyPanel mInstance = null;
    public static WidgetProxyPanel instance
    {
        get
        {
            if (mInstance == null)
            {
                GameObject go = new GameObject("WidgetProxyPanel");
                mInstance = go.AddComponent<WidgetProxyPanel>();
                GameObject.DontDestroyOnLoad(go);
            }
            return mInstance;
        }
    }

    protected GameObject mWidgetRoot;
    public GameObject widgetRoot
    {
        get
        {
            if (mWidgetRoot == null)
            {
                mWidgetRoot = new GameObject("WidgetsProxy");
                mWidgetRoot.transform.parent = this.transform;
                // Inactive, so the shared template widgets and tween components under it run no
                // Unity update or rendering of their own.
                mWidgetRoot.SetActive(false);
            }
            return mWidgetRoot;
        }
    }

    protected GameObject mTweenRoot;
    public GameObject tweenRoot
    {
        get
        {
            if (mTweenRoot == null)
            {
                mTweenRoot = new GameObject("TweensProxy");
                mTweenRoot.transform.parent = this.transform;
                mTweenRoot.SetActive(false);
            }
            return mTweenRoot;
        }
    }

    void Update()
    {
        TweenerData.Update();
    }

    void LateUpdate()
    {
    }
}
