// Stand-ins for the Android device plug-ins: local notifications and APK install (device services; not rebuilt): requests are recorded.
using System;
using System.Collections.Generic;
using UnityEngine;

public static class NotificationManager_Android
{
    /// <summary>Notifications scheduled and not cancelled; icon is the game's NotificationIcon name.</summary>
    public static readonly List<(TimeSpan delay, string title, string message, Color color, string icon)> scheduled =
        new List<(TimeSpan delay, string title, string message, Color color, string icon)>();

    public static void SendWithAppIcon(TimeSpan delay, string title, string message, Color smallIconColor, Enum smallIcon)
    {
        scheduled.Add((delay, title, message, smallIconColor, smallIcon.ToString()));
        Debug.Log("[Notification] in " + delay + ": " + title + " / " + message);
    }

    public static void CancelAll()
    {
        scheduled.Clear();
        Debug.Log("[Notification] CancelAll");
    }
}

public static class UnityAndroidUtils
{
    public static readonly List<string> installRequests = new List<string>();

    public static void installApk(string path)
    {
        installRequests.Add(path);
        Debug.Log("[UnityAndroidUtils] installApk " + path);
    }
}
