/*
 * Answers device-level queries: a lazily created shared instance, a cached Android activity object
 * and device identifiers. The IMEI lookup goes through the activity, so it depends on
 * GetAndroidActivity succeeding.
 */
using UnityEngine;

public class GTApplication
{
    private static GTApplication mInstance = null;

    public static GTApplication GetInstance()
    {
        if (mInstance == null)
        {
            mInstance = new GTApplication();
        }
        return mInstance;
    }

    private static AndroidJavaObject android_activity;
    public static AndroidJavaObject GetAndroidActivity()
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            //获取Activity
                if (android_activity == null)
                {
                    // The activity is read from a static field of the Java player class. If it
                    // comes back null, the error is logged, and the next call tries again because
                    // the cache is still null.
                    android_activity = new AndroidJavaClass("com.zero.aoh.UnityPlayerNativeActivity")
                        .GetStatic<AndroidJavaObject>("myActivity");
                    if (android_activity == null)
                    {
                        GTDebug.LogError("android_activity == null ");
                    }
                }
                return android_activity;
        }
        else
        {
            return null;
        }
    }
    
    public virtual string GetADID()
    {
        return SystemInfo.deviceUniqueIdentifier;
    }

    public virtual string GetDeviceIMEI()
    {
        // Off Android GetAndroidActivity returns null, so this returns null there.
        AndroidJavaObject activity = GetAndroidActivity();
        if (activity == null)
        {
            return null;
        }
        return activity.Call<string>("GetIMEI");
    }
}
