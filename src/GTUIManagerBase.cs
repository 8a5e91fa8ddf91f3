/*
 * Computes UI scale factors by comparing the screen size with a design canvas of 720–768 by
 * 1024–1280. When the device model matches one of two listed identifiers, it also applies a height
 * correction.
 */
using UnityEngine;

public class GTUIManagerBase{

   

	//iPhoneX使用顶部底部的Offset
	public static float IphoneXBootom = 0.032f; //86/2688   
	public static float IphoneXHeight  = 0.93f; //(2550-168)/2688
   


    // 游戏画布映射，4:3标准
    private static readonly float m_win_w_min = 720;
	private static readonly float m_win_w_max = 768;
	private static readonly float m_win_h_min = 1024;
    private static readonly float m_win_h_max = 1280;


     

    //获取iPhone机型（主要判断iPhone X）
    public static bool IphoneX
    {
        get
        {
            // Only these two exact model strings count; every other device takes the normal path.
            if (SystemInfo.deviceModel == "iPhone10,3" || SystemInfo.deviceModel == "iPhone10,6")
            {
                return true;
            }
            return false;
        }
    }

   

	//游戏屏幕宽高缩放比
	public static float GetScreenScale(){
		float offsetScale = 1;
		float w = (float)Screen.width;
		float h = (float)Screen.height;
        float TestScale = 1.0f;
        if (IphoneX) //适配iPhoneX
        {
             TestScale = 1 / IphoneXHeight;
        }

		// This is the result for screens narrower than 768:1024, a ratio of 0.75. For example,
		// 1080x1920 has ratio 0.5625, so the result is 720/1080 ≈ 0.667. On a matching model it
		// becomes 720*0.93/w.
		offsetScale = m_win_w_min / w / TestScale;

		if((w/h) >= (m_win_w_max/m_win_h_min))
		{
			if(w < m_win_w_min || h < m_win_h_min)
			{
				float offsetScale_x = m_win_w_min / w;
				float offsetScale_y = m_win_h_min / h;
				offsetScale = Mathf.Max(offsetScale_x,offsetScale_y);
				return offsetScale;
			}

			// For example, 1536x2048 has ratio 0.75 and is above both maxima, so the result is
			// min(768/1536, 1280/2048) = 0.5.
			if(w > m_win_w_max || h > m_win_h_max)
			{
				float offsetScale_x = m_win_w_max / w;
				float offsetScale_y = m_win_h_max / h;
				offsetScale = Mathf.Min(offsetScale_x,offsetScale_y);
				return offsetScale;
			}
		}
		return offsetScale;
	}

    //游戏屏幕宽高缩放比，w方向要尽可能适配屏幕边缘
    public static float GetScreenScale_w()
    {
        float TestScale = 1.0f;
        if (IphoneX)//适配iPhoneX
             TestScale = 1 / IphoneXHeight;
        // On the narrow-aspect path this undoes the earlier division, so a matching model gets
        // 720/w again.
        return GetScreenScale() * TestScale;
    }

  

    //游戏屏幕宽高缩放比,h方向
    public static float GetScreenScale_h()
    {
        return GetScreenScale() ;
    }


    public static float GetBGScale()
    {
        
        return 1;
    }

}
