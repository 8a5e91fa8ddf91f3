/*
 * Holds the settings for one notification: id, delay, texts, icons and small-icon colour, with
 * sound, vibration and light on by default.
 */
using UnityEngine;

public class NotificationParams
{
    public int Id;
    public bool Sound = true;
    public bool Vibrate = true;
    public bool Light = true;
    public System.TimeSpan Delay;

    public string Title;
    public string Message;
    public string Ticker;
    public NotificationIcon SmallIcon;
    public Color SmallIconColor;
    public string LargeIcon;
}
