// Stand-in for the UC (9game) channel SDK's Unity bridge: UCGameSdk, UCConfig, GameParamInfo (sign-in service; not rebuilt).
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Answers at once, as the real SDK does through UnitySendMessage: SendMessage to the GameObject named
/// <see cref="callbackObject"/> (the one carrying the game's UCCallbackMessage).
/// </summary>
public static class UCGameSdk
{
    public static string callbackObject = "UCCallbackMessage";
    public static readonly List<string> calls = new List<string>();

    public static void initSDK(Dictionary<string, object> sdkParams)
    {
        SdkLog.Add(calls, "UCGameSdk", "initSDK " + string.Join(",", sdkParams.Keys));
        Answer("onInitSucc", null);
    }

    /// <summary>Signs in at once with a new session id (onLoginSucc).</summary>
    public static void login()
    {
        SdkLog.Add(calls, "UCGameSdk", "login");
        Answer("onLoginSucc", "sid-" + Guid.NewGuid().ToString("N"));
    }

    public static void logout()
    {
        SdkLog.Add(calls, "UCGameSdk", "logout");
        Answer("onLogoutSucc", null);
    }

    /// <summary>The exit dialog is confirmed (onExitSucc).</summary>
    public static void exitSDK()
    {
        SdkLog.Add(calls, "UCGameSdk", "exitSDK");
        Answer("onExitSucc", null);
    }

    public static void submitRoleData(Dictionary<string, object> sdkParams)
    {
        var parts = new List<string>();
        foreach (var kv in sdkParams)
            parts.Add(kv.Key + "=" + kv.Value);
        SdkLog.Add(calls, "UCGameSdk", "submitRoleData " + string.Join(",", parts));
    }

    public static void log(string msg)
    {
        Debug.Log("[UCGameSdk] " + msg);
    }

    static void Answer(string message, string arg)
    {
        GameObject go = GameObject.Find(callbackObject);
        if (go == null)
            Debug.LogWarning("[UCGameSdk] no GameObject '" + callbackObject + "' for " + message);
        else if (arg == null)
            go.SendMessage(message);
        else
            go.SendMessage(message, arg);
    }
}

/// <summary>The game's UC settings; orientation holds the game's UCOrientation value.</summary>
public static class UCConfig
{
    public static int gameId;
    public static bool enablePayHistory = true;
    public static bool enableUserChange = true;
    public static Enum orientation;
    public static string sid;
}

public class GameParamInfo
{
    public int GameId;
    public bool EnablePayHistory;
    public bool EnableUserChange;
    public Enum Orientation;
}

static class SdkLog
{
    internal static void Add(List<string> calls, string who, string what)
    {
        calls.Add(what);
        Debug.Log("[" + who + "] " + what);
    }
}
