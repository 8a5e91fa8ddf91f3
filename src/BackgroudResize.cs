/*
 * At Start, resizes the attached widget to the scaled screen size, 180 units shorter unless
 * full-screen. It then shifts the widget and the listed scroll views by the size change so their
 * content stays lined up.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 背景窗口自动大小脚本
/// </summary>
public class BackgroudResize : MonoBehaviour
{
    public List<UIScrollView> scroll;
    public bool isFullScreen;
    public UIWidget.Pivot scrollPivot = UIWidget.Pivot.Top;

    // Use this for initialization
    void Start()
    {
        UIWidget widget = transform.GetComponent<UIWidget>();
        if (widget == null)
            return;

        widget.pivot = UIWidget.Pivot.Top;
        int oldwidth = widget.width;
        int oldheight = widget.height;
        if (!isFullScreen)
        {
            widget.SetDimensions((int)(UnityEngine.Screen.width * GTUIManagerBase.GetScreenScale_w()), (int)(UnityEngine.Screen.height * GTUIManagerBase.GetScreenScale_h() - 120f - 60f));
        }
        else
        {
            widget.SetDimensions((int)(UnityEngine.Screen.width * GTUIManagerBase.GetScreenScale_w()), (int)(UnityEngine.Screen.height * GTUIManagerBase.GetScreenScale_h()));
        }
        // Old size minus new size. For example, a height of 640 shrinking to 540 gives offsety
        // 100, so the widget moves down by 49: 50 from integer division, less the added 1.
        int offsetx = oldwidth - widget.width;
        int offsety = oldheight - widget.height;
        transform.localPosition = new Vector3
            (
                transform.localPosition.x,
                transform.localPosition.y - offsety / 2 + 1,
                transform.localPosition.z
            );

        if (scroll == null || scroll.Count == 0)
            return;

        for (int i = 0; i < scroll.Count; i++)
        {
            scroll[i].contentPivot = scrollPivot;
			UIPanel panel = scroll[i].GetComponent<UIPanel>();
            // The two-argument Vector3 constructor sets z to 0. The panel is updated right away so
            // the new position takes effect.
            scroll[i].transform.localPosition = new Vector3(scroll[i].transform.localPosition.x - offsetx / 2, scroll[i].transform.localPosition.y - offsety / 2);
            panel.Update();
        }
    }
}
