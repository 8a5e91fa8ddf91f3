/*
 * Keeps one static crystal-task state that Init resets and ChageCSState changes, firing an event
 * so listeners can read the new state.
 */
using UnityEngine;

public class CrystalData
{
    public CrystalData() { }
    /// <summary>
    /// 分享状态
    /// </summary>
    public enum CSState
    {
        none = 1,//未开始
        runing,//执行中
        done,//完成任务
    }
    private static CSState curstate;
    public static CSState GetCrystalState
    {
        get
        {
            return curstate;
        }
    }
    public static void Init()
    {
        curstate = CSState.none;
    }
    public static void ChageCSState(int state)
    {
        if (state < 0 || state > System.Enum.GetNames(typeof(CSState)).Length)
            return;

        // The event fires after the state is stored, so handlers reading GetCrystalState see the
        // new value.
        curstate = (CSState)state;
        EventManager.FireEvent(ClientEvent.Create(EventID.CrystalCreate));
    }
}
