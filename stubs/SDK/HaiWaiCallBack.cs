// Stand-in for the overseas channel SDK bridge (sign-in and billing service; not rebuilt).
using System.Collections.Generic;

/// <summary>
/// Records each call. The game has no C# receiver for this SDK's answers on the object it names,
/// so none is sent; CyriZoApp goes on by itself after appInit, and showPay is never paid.
/// </summary>
public class HaiWaiCallBack
{
    static readonly HaiWaiCallBack s_mgr = new HaiWaiCallBack();
    public static readonly List<string> calls = new List<string>();

    public static HaiWaiCallBack GetHaiwaiMgr()
    {
        return s_mgr;
    }

    public void appInit(string callbackObject)
    {
        SdkLog.Add(calls, "HaiWai", "appInit " + callbackObject);
    }

    public void showLogin(string callbackObject)
    {
        SdkLog.Add(calls, "HaiWai", "showLogin " + callbackObject);
    }

    public void showPay(string orderJson, string callbackObject)
    {
        SdkLog.Add(calls, "HaiWai", "showPay " + orderJson + " " + callbackObject + " unpaid");
    }

    public void loginOff()
    {
        SdkLog.Add(calls, "HaiWai", "loginOff");
    }
}
