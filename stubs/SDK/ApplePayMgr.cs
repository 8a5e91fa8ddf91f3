// Stand-in for the App Store billing plug-in's manager (billing service; not rebuilt): purchases answer unpaid.
using System.Collections.Generic;
using UnityEngine;

public class ApplePayMgr : MonoBehaviour
{
    /// <summary>Test-only switch: a purchase is reported paid only while a test has set this. Nothing in the program sets it.</summary>
    public static bool testPaid;
    public static readonly List<string> calls = new List<string>();

    static ApplePayMgr s_it;
    public static ApplePayMgr It
    {
        get
        {
            if (s_it == null)
                s_it = new GameObject("ApplePayMgr").AddComponent<ApplePayMgr>();
            return s_it;
        }
    }

    public List<string> productInfo { get; set; }
    public string appPayId { get; set; }
    public int chargeId { get; set; }
    public int rmb { get; set; }

    public void SetCharge(int id)
    {
        chargeId = id;
        SdkLog.Add(calls, "ApplePay", "SetCharge " + id);
    }

    public void LockScreen(bool locked)
    {
        SdkLog.Add(calls, "ApplePay", "LockScreen " + locked);
    }

    /// <summary>Ends the purchase at once, unpaid (unless testPaid), and unlocks the screen as the store's answer does.</summary>
    public void RequestApplePay(string productId)
    {
        appPayId = productId;
        SdkLog.Add(calls, "ApplePay", "RequestApplePay " + productId + (testPaid ? " paid" : " unpaid"));
        LockScreen(false);
    }
}
