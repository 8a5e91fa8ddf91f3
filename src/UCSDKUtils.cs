/*
 * Wraps the UC channel SDK so that each UC call (init, login, logout, exit, role data) reaches
 * UCGameSdk only when LuaDefine.UNITY_UCJY() is true. Overseas login and logoff go through
 * HaiWaiCallBack's manager only when UNITY_HAIWAI() is true, while HaiWaiPay runs with no platform
 * check. Utils supplies the MD5 hex digest, the millisecond timestamp and the request signature.
 */
using System;
using UnityEngine;
using LitJson;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Diagnostics;
using XUPorterJSON;
using System.Security.Cryptography;
/// <summary>
/// UC SDK工具类
/// </summary>
public class UCSDKUtils: SingletonIns<UCSDKUtils>
{
    public const int Channel_ID = 999;
    public const int HaiWaiChanel_ID = 1000;
    public const int BeiJingChanel_ID = 1001;
    public UCSDKUtils() { }
    public static UCSDKUtils GetInstance()
    {
        return Instance;
    }

    public void InitSDK()
    {
        if (LuaDefine.UNITY_UCJY())
        {
            UnityEngine.Debug.Log("init  --");
            // The game id and the pay-history and user-change switches come from UCConfig and are
            // wrapped under the single key "gameParams".
            GameParamInfo gameParamInfo = new GameParamInfo();
            gameParamInfo.GameId = UCConfig.gameId;
            gameParamInfo.EnablePayHistory = UCConfig.enablePayHistory;
            gameParamInfo.EnableUserChange = UCConfig.enableUserChange;
            gameParamInfo.Orientation = UCOrientation.LANDSCAPE;
            SDKParams sdkParams = new SDKParams();
            sdkParams.Add("gameParams", gameParamInfo);
            // 横竖屏显示需要在游戏启动时设置好。
            UCGameSdk.initSDK(sdkParams);
        }
    }

    public void ChageOrientation(bool IPORTRAIT)
    {
        if (LuaDefine.UNITY_UCJY())
        {
            // The choice is kept in UCConfig and also applied to Unity's screen at once: true
            // gives Portrait, false gives LandscapeLeft.
            UCConfig.orientation = IPORTRAIT ? UCOrientation.PORTRAIT : UCOrientation.LANDSCAPE;
            // 横竖屏显示需要在游戏启动时设置好。
            if (IPORTRAIT)
                Screen.orientation = ScreenOrientation.Portrait;
            else
                Screen.orientation = ScreenOrientation.LandscapeLeft;
        }
    }
    public void LoginSDK()
    {
        if (LuaDefine.UNITY_UCJY())
        {
            UCGameSdk.login();
        }
    }


    public void LogoutSDK(bool pause)
    {
        // Both conditions must hold; with pause false nothing happens, even on the UC channel.
        if (LuaDefine.UNITY_UCJY() && pause)
        {
            UCGameSdk.logout();
        }
    }

    public void ExitSDK()
    {
        if (LuaDefine.UNITY_UCJY())
        {
            UCGameSdk.exitSDK();
        }
    }

    public void SumitRoleData(string accountID, string roleName, long lvl, long CTime, string serverID, string serverName)
    {
        if (LuaDefine.UNITY_UCJY())
        {
            SDKParams sdkParams = new SDKParams();
            // The account id is what the SDK receives as the role id; level and creation time go
            // in as longs.
            sdkParams.Add("roleId", accountID);
            sdkParams.Add("roleName", roleName);
            sdkParams.Add("roleLevel", lvl);
            sdkParams.Add("roleCTime", CTime);
            sdkParams.Add("zoneId", serverID);
            sdkParams.Add("zoneName", serverName);
            UCGameSdk.submitRoleData(sdkParams);
        }
    }

    public void HaiWaiLogin()
    {
        UnityEngine.Debug.Log("haiwai login");
        if (LuaDefine.UNITY_HAIWAI())
        {
            // "Main Camera" is the same string that HaiWaiPay passes to showPay.
            HaiWaiCallBack.GetHaiwaiMgr().showLogin("Main Camera");
        }
    }

    public void HaiWaiLogOff()
    {
        if (LuaDefine.UNITY_HAIWAI())
        {
            HaiWaiCallBack.GetHaiwaiMgr().loginOff();
        }
    }

    public void HaiWaiPay(int serverId, long characterId, string productId, string cpOrder, float total)
    {
        JsonData data = new JsonData();
        data["server_id"] = serverId;
        data["character_id"] = characterId;
        data["product_id"] = productId;
        data["cp_order_number"] = cpOrder;
        // The float total is cast to double before it is stored in the JSON.
        data["total"] = (double)total;
        UnityEngine.Debug.Log("haiwaipay " + data.ToJson());
        HaiWaiCallBack.GetHaiwaiMgr().showPay(data.ToJson(), "Main Camera");
        // The screen is locked through ApplePayMgr right after the pay view is requested.
        ApplePayMgr.It.LockScreen(true);
    }

}	// UCSDKUtils

public class Utils
{
     
    
    public static string MD5Encrypt(string str)
    {
        using (var md5 = new MD5CryptoServiceProvider())
        {
            // Hashes the UTF-8 bytes, and "x2" turns each byte into two lowercase hex digits. For
            // example, "abc" gives 900150983cd24fb0d6963f7d28e17f72.
            byte[] result = md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(str));
            StringBuilder tmp = new StringBuilder();
            for (int i = 0; i < result.Length; i++)
            {
                tmp.Append(result[i].ToString("x2"));
            }
            return tmp.ToString().ToLower();
        }
    }

	/// <summary>
	/// 获取13位时间戳
	/// </summary>
	/// <param name="time"></param>
	/// <returns></returns>
	public static long ConvertDateTimeInt(System.DateTime time)
	{
		// The epoch is shifted to local time, so the gap is measured from local midnight of
		// 1970-01-01.
		System.DateTime startTime = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1, 0, 0, 0, 0));
		// A tick is 100 ns, so dividing by 10000 gives milliseconds; one second later is
		// 10,000,000 ticks, which gives 1000.
		long t = (time.Ticks - startTime.Ticks) / 10000;    //除10000调整为13位 
		return t;
	}

    public static string sign(Dictionary<string, object> reqMap, string apiKey)
    {
        // Keys are ordered with the default string comparer. Each pair is then written as
        // key=value with no separator, skipping sign, signType and null values.
        Dictionary<string, object> sortedMap = reqMap.OrderBy(p => p.Key).ToDictionary(p => p.Key, o => o.Value);

        // 替换签名
        StringBuilder sb = new StringBuilder();
        foreach (var kv in sortedMap)
        {
            if ("sign".Equals(kv.Key) || "signType".Equals(kv.Key))
            {
                // 避免之前计算的sign值被包含到这次计算sign的内容中。
                continue;
            }
            else if (kv.Value != null)
            {
                sb.Append(kv.Key).Append("=").Append(kv.Value);
            }
        }
        sb.Append(apiKey);
        // The apiKey is appended last, then every '&' is removed, including any inside values. For
        // example, {b:2, a:1, sign:x} with key K gives "a=1b=2K", and that string is hashed.
        string signSrc = sb.ToString().Replace("&", string.Empty);
        string signMd5 = MD5Encrypt(signSrc).ToLower();
        UCGameSdk.log("signMd5 > " + signMd5);
        return signMd5;
    }
}	// Utils
