/*
 * Schedules Android local notifications from the push table. Each entry's time string holds
 * hour#minute#second, which is turned into today's date at that time. A time still ahead today
 * gets one notification. Entries with loop set to 1 also get copies one to four days later,
 * skipping any delay that is not positive. CleanLocalNotifyMsg cancels every scheduled Android
 * notification as a coroutine.
 */
using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// 推送管理
/// </summary>
public class LocalNotify
{

    /// <summary>
    /// Used as the title of every notification; it is read from localization when the object is
    /// created.
    /// </summary>
    private string tipsName = Localization.Get("game_name");


    public void RegisterLocalNotify()
    {
    }

    public void NotifyAllLocalMsg()
    {
        TypePush[] pushs = TypePushMgr.It.GetItems();
        for (int i = 0; i < pushs.Length; i++)
        {
            bool isRepeet = pushs[i].loop == 1 ? true : false;
            string[] pushTimes = pushs[i].time.Split(new char[] { '#' });

            int[] timeParams = new int[3];
            for (int j = 0; j < 3; j++)
            {
                // Needs at least three '#'-separated integer fields; fewer fields, or a
                // non-numeric one, throws and stops the loop for the remaining entries.
                timeParams[j] = int.Parse(pushTimes[j]);
            }
            Debug.Log(timeParams[0] + ":" + timeParams[1] + ":" + timeParams[2]);
            NotificationMessage(pushs[i].desc, timeParams, isRepeet);
        }
    }

    private void NotificationMessage(String message, int[] notifyTime, bool isRepeatDay)
    {
        int year = DateTime.Now.Year;
        int month = DateTime.Now.Month;
        int day = DateTime.Now.Day;
        DateTime newDate = new DateTime(year, month, day, notifyTime[0], notifyTime[1], notifyTime[2]);

        NotificationMessage_Android(message, newDate, isRepeatDay);
    }

    private void NotificationMessage_Android(string message, DateTime newDate, bool isRepeatDay)
    {
        // Signed seconds from now to the target: positive if the time is later today, negative if
        // it has already passed.
        int dateSpace = 0;
        if (newDate > DateTime.Now)
        {
            TimeSpan time = newDate - DateTime.Now;
            dateSpace = (int)time.TotalSeconds;
            NotificationManager_Android.SendWithAppIcon(TimeSpan.FromSeconds(dateSpace), tipsName, message, new Color(0, 0.6f, 1), NotificationIcon.Message);
        }
        else
        {
            TimeSpan time = DateTime.Now - newDate;
            dateSpace = -(int)time.TotalSeconds;
        }

        if (isRepeatDay)
        {
            for (int i = 1; i < 5; i++)
            {
                // Example: a time two hours ago gives dateSpace -7200, so the day-1 copy fires
                // after 79200 s and the day-4 copy after 338400 s.
                int space = dateSpace + i * 24 * 3600;
                if (space > 0)
                {
                    NotificationManager_Android.SendWithAppIcon(TimeSpan.FromSeconds(space), tipsName, message, new Color(0, 0.6f, 1), NotificationIcon.Message);
                }
            }
        }
    }

    private void NotificationMessage_IOS(string message, DateTime newDate, bool isRepeatDay)
    {
        Debug.Log(newDate);
    }


    /// <summary>
    /// Cancels everything first, then yields once, so a caller running it as a coroutine resumes on
    /// the next frame.
    /// </summary>
    public IEnumerator CleanLocalNotifyMsg()
    {
        NotificationManager_Android.CancelAll();
        yield return null;
    }
}
