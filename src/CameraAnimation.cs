using VeldaVel.Res;
using UnityEngine;

public class CameraAnimation : MonoBehaviour
{ 
    /// <summary>
    /// 委托：表现动画播放完毕
    /// </summary>
    public delegate void DelAnimEnd();

    /// <summary>
    /// 动画播放完毕执行的事件
    /// </summary>
    public DelAnimEnd  on_anim_end;

    /// <summary>
    /// 动画播放完毕的函数
    /// </summary>
    void OnAnimEnd()
    {
        // Invoking a delegate with no handlers attached throws, so it is checked for null first.
        if (on_anim_end != null)
        {
            on_anim_end();
        }
    }
}
