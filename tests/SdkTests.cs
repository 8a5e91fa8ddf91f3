/*
 * Exercises the SDK-facing paths: SDK initialisation during the boot on two platforms, a login
 * reaching a Lua handler, a pay request, push scheduling on pause and its cancellation on resume,
 * and parsing of callback JSON. Each test instance collects every log message as "<LogType>
 * <message>" in its own list. Dispose unhooks that handler and puts the platform back to
 * WindowsPlayer, because one theory changes it. The recorded call lists (HaiWaiCallBack.calls,
 * ApplePayMgr.calls, NotificationManager_Android.scheduled) are static, so tests read them as a
 * count difference or by their last entry.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using VeldaVel.AutoUpdate;
using Xunit;

public class SdkTests : IDisposable
{
    readonly List<string> logs = new List<string>();
    public SdkTests() { Application.logMessageReceived += Log; }
    public void Dispose() { Application.logMessageReceived -= Log; Application.platform = RuntimePlatform.WindowsPlayer; }
    void Log(string message, string stack, LogType type) { logs.Add(type + " " + message); }

    [Theory]
    [InlineData(RuntimePlatform.WindowsPlayer, 1)]
    [InlineData(RuntimePlatform.IPhonePlayer, 0)]
    public void SdkInitCallsBackAndBootGoesOn(RuntimePlatform platform, int haiwaiInits)
    {
        Host.Start();
        Application.platform = platform;
        // Measured as a difference because calls is static and keeps earlier tests' entries;
        // WindowsPlayer adds one init call and IPhonePlayer none.
        int before = HaiWaiCallBack.calls.Count;
        // Emptying AccountHost and seeing it set again within 30 frames shows the boot went on
        // past the SDK init.
        UpdateCfg.It.AccountHost = "";
        Assert.True(Host.RunUntil(() => UpdateCfg.It.AccountHost != "", 30));
        Assert.Equal(haiwaiInits, HaiWaiCallBack.calls.Count - before);
        Assert.True(CyriZoApp.It.panel.activeSelf);
    }

    [Fact]
    public void UcLoginReachesTheLuaHandler()
    {
        TableTests.StartToLuncher();
        // Login waits until Lua has defined SendSDKCallBack, so the handler exists to receive the
        // sid.
        Assert.True(Host.RunUntil(() => ScriptState.Instance.GetLuaFunction("SendSDKCallBack") != null, 30));
        UCGameSdk.login();
        Assert.StartsWith("sid-", UCConfig.sid);
        Assert.Contains("Log SendSDKCallBack\t" + UCConfig.sid, logs);
    }

    [Fact]
    public void HaiWaiPayIsAnsweredUnpaid()
    {
        Host.Start();
        UCSDKUtils.GetInstance().HaiWaiPay(3, 1001L, "gem_60", "order-7", 6f);
        Assert.Equal("showPay {\"server_id\":3,\"character_id\":1001,\"product_id\":\"gem_60\",\"cp_order_number\":\"order-7\",\"total\":6.0} Main Camera unpaid",
            HaiWaiCallBack.calls[^1]);
        Assert.Equal("LockScreen True", ApplePayMgr.calls[^1]);
    }

    [Fact]
    public void PauseSchedulesPushRowsAndResumeCancels()
    {
        TableTests.StartToLuncher();
        InputTests.Play("1 resume", "2 pause"); // the app's resume, then pause, from the start's input
        // Seconds since midnight; delay plus now must land on each expected offset from today's
        // midnight within 2 s. For example, the daily 0#0#0 row has already passed today, so its
        // first delay reaches 86400, tomorrow's midnight.
        double now = DateTime.Now.TimeOfDay.TotalSeconds;
        // type_push: 0#0#0 daily (passed today: the next 4 days), 23#59#59 once, 0#0#0 once (passed: none)
        var expected = new[] { ("Wake up", 86400), ("Wake up", 172800), ("Wake up", 259200), ("Wake up", 345600), ("Night, stamina", 86399) };
        Assert.Equal(expected.Length, NotificationManager_Android.scheduled.Count);
        for (int i = 0; i < expected.Length; i++)
        {
            Assert.Equal(expected[i].Item1, NotificationManager_Android.scheduled[i].message);
            Assert.InRange(NotificationManager_Android.scheduled[i].delay.TotalSeconds + now - expected[i].Item2, -2, 2);
        }
        InputTests.Play("1 resume");
        // A second resume cancels every scheduled push.
        Assert.Empty(NotificationManager_Android.scheduled);
    }

    [Theory]
    [InlineData("onCreateOrderSucc", "{\"orderId\":\"A1\"}", "Log 支付订单成功：订单号=A1")]
    [InlineData("onPayUserExit", "{\"orderId\":\"A2\"}", "Log 用户取消支付：订单号=A2")]
    [InlineData("onShowPageResult", "{\"business\":\"b\",\"result\":\"ok\"}", "Log 打开指定页面回调：ok")]
    [InlineData("onCreateOrderSucc", "{\"orderId\":5}", "Exception System.InvalidCastException")]
    [InlineData("onPayUserExit", "{}", "Exception System.Collections.Generic.KeyNotFoundException")]
    public void UcCallbackParsesOrderJson(string callback, string json, string log)
    {
        Host.Start();
        // SendMessage delivers the JSON to the SDK's callback object. A number orderId logs an
        // InvalidCastException, and a missing key logs a KeyNotFoundException.
        GameObject.Find(UCGameSdk.callbackObject).SendMessage(callback, json);
        Assert.Contains(logs, l => l.StartsWith(log));
    }
}
