// Stand-ins for the analytics SDKs TalkingData, TrackingIO and the BeiJing channel's SDK manager (analytics services; not rebuilt): calls are recorded.
using System.Collections.Generic;

public class TalkingDataUtil
{
    static readonly TalkingDataUtil s_instance = new TalkingDataUtil();
    public static readonly List<string> calls = new List<string>();

    public static TalkingDataUtil GetInstance()
    {
        return s_instance;
    }

    public void Init() { SdkLog.Add(calls, "TalkingData", "Init"); }
    public void OnApplicationPause(bool pause) { SdkLog.Add(calls, "TalkingData", "OnApplicationPause " + pause); }
    public void OnDestroy() { SdkLog.Add(calls, "TalkingData", "OnDestroy"); }
}

public class TrackingIO
{
    public static TrackingIO Instance { get; } = new TrackingIO();
    public static readonly List<string> calls = new List<string>();

    public void init() { SdkLog.Add(calls, "TrackingIO", "init"); }
}

public class BeiJingSdkMgr
{
    public static BeiJingSdkMgr It { get; } = new BeiJingSdkMgr();
    public static readonly List<string> calls = new List<string>();

    public void Init() { SdkLog.Add(calls, "BeiJingSdk", "Init"); }
}
