/*
 * Full-screen input-catching layer for guide screens. Attach loads a prefab, adds the mask
 * component with a BoxCollider and a UIEventListener, and parents it under the UI root. It then
 * sizes the mask and orders it above other panels. The collider is resized on each screen-resize
 * notification until OnDestroy unsubscribes.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
public class GuideMask : MonoBehaviour
{
    protected BoxCollider mCollider;
    protected UIEventListener mListener;

    private Transform mTrans;
    public Transform cachedTransform
    {
        get
        {
            if (null == mTrans)
            {
                mTrans = transform;
            }
            return mTrans;
        }
    }

    public UIEventListener listener
    {
        get
        {
            return mListener;
        }
    }

    void AjustSize()
    {
        UICamera ev = UICamera.eventHandler;
        if(null == ev || null == ev.cachedCamera)
        {
            return;
        }
        // Four times the camera's pixel size, so the mask covers the screen with margin; for
        // example, 1920x1080 gives a 7680x4320 collider.
        int width = ev.cachedCamera.pixelWidth * 4;
        int height = ev.cachedCamera.pixelHeight * 4;
        mCollider.size = new Vector3(width, height, 0);
    }

    void AjustDepth()
    {
        List<UIPanel> panelList = new List<UIPanel>();
        cachedTransform.GetComponents<UIPanel>(panelList);
        cachedTransform.GetComponentsInChildren<UIPanel>(true, panelList);
        if(panelList.Count > 1)
        {
            panelList.Sort(UIPanel.CompareFunc);
        }
        // Panels keep their relative order but are renumbered from 45000 up; for example, three
        // panels get 45000, 45001 and 45002. NGUI's global panel list is then re-sorted so its
        // ordering reflects the new depths.
        int depth = 45000;
        foreach(var it in panelList)
        {
            it.SetDepth(depth++);
        }

        UIPanel.list.Sort(UIPanel.CompareFunc);
    }

    protected virtual void OnDestroy()
    {
        // Unsubscribing matters because the resize event is static and would otherwise keep
        // calling into a destroyed mask; subclasses must call this base method.
        UICamera.onScreenResize -= AjustSize;
    }

    public static T Attach<T>(String prefab) where T : GuideMask
    {
        if (string.IsNullOrEmpty(prefab))
        {
            return null;
        }
        GameObject holder = ResourcesLoader.Load<GameObject>(prefab, true);
        if (null == holder)
        {
            return null;
        }
        T comp = holder.AddComponent<T>();
        comp.mCollider = holder.AddComponent<BoxCollider>();
        comp.mListener = holder.AddComponent<UIEventListener>();
        UICamera.onScreenResize += comp.AjustSize;
        Luncher.AddToUIRoot(holder.transform);
        comp.AjustSize();
        comp.AjustDepth();
        return comp;
    }
}
