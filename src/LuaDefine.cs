/*
 * Build switches answered at run time as methods. Each returns a fixed value, and some depend only
 * on whether the player runs on iOS.
 */
using UnityEngine;

public class LuaDefine
{
    //Android版本：
    public static bool UNITY_ANDROID()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
            return false;
        return true;
    }
    //UC九游版本
    public static bool UNITY_UCJY()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
            return false;
        return false;
    }
    //普通客户端的定义
    public static bool UNITY_NORMAL()
    {
        // UNITY_NORMAL is true only when none of these five flags is true; UNITY_TRAKING is not
        // part of the check. With the shown values it is false off iOS, where UNITY_HAIWAI is
        // true, and true on iOS, where all five return false.
        bool UnityUcJy = UNITY_UCJY();
        bool UnityTalkingData = UNITY_TALKINGDATA();
        bool UnityHaiwai = UNITY_HAIWAI();
        bool UnityBeijing = UNITY_BEIJING();
        bool UnityApplepay = UNITY_APPLEPAY();
        bool normal = (UnityUcJy || UnityTalkingData || UnityHaiwai || UnityBeijing || UnityApplepay);
        return (!normal);
    }
    //第三方数据统计TalkingData
    public static bool UNITY_TALKINGDATA()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
            return false;
        return false;
    }

    //海外平台
    public static bool UNITY_HAIWAI()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
            return false;
        return true;
    }

    //北京平台
    public static bool UNITY_BEIJING()
    {
        return false;
    }

    public static bool UNITY_APPLEPAY()
    {
        return false;
    }

    public static bool UNITY_TRAKING() 
    {
        return false;
    }
}
