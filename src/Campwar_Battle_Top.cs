/*
 * Draws the camp-war battle header: the crystal carry countdown and remaining carries, kill honor,
 * kill count, rank, and a chat line with an input box. Start caches the labels, wires the pause
 * and chat buttons, and seeds every value from the enter-room acknowledgement and option settings.
 * While a carry runs, ShowTime is registered as a one-second clock callback that counts carry_time
 * down. RefreshCrystalView restarts that countdown for a new carry, and ResetCrystal lets it
 * expire. The Refresh methods write to labels cached in Start, and OnDestroy unregisters the
 * clock.
 */
using UnityEngine;


public class Campwar_Battle_Top : MonoBehaviour {

    private static Campwar_Battle_Top mInstance;
    private UIProgressBar progress;
    private UILabel time_label;
    private UILabel count_label;
    private UILabel honor_value_label;
    private UILabel honor_max;
    private UILabel kill_count;
    private UILabel rank_value;

    /// <summary>
    /// max_times is kept as the raw option string and shown as the denominator of the carry count,
    /// as in "2/5". max_time is the parsed full carry duration, shown whenever no carry is running.
    /// </summary>
    private string max_times;
    private int max_time;
    private int rest_times;
    private int carry_time;

    private UILabel chat_label;

    bool alive;
    /// <summary>
    /// m_chat_time and m_chat_flag time how long the latest chat line stays visible.
    /// </summary>
    private float m_chat_time;
    private bool m_chat_flag;

    public static Campwar_Battle_Top Intance
    {
        get
        {
            if (mInstance == null)
            {
                GameObject obj = ResourcesLoader.Load<GameObject>("UI/BattleUI/campwar_battle_top", true);
                Luncher.AddToUIRoot(obj.transform);
                mInstance = obj.AddComponent<Campwar_Battle_Top>();
            }
            return mInstance;
        }
    }
    

    public void Init()
    {
      
    }

    // Use this for initialization
    void Start()
    {
        // alive stays true until OnDestroy. ShowTime checks it, so a tick after that only
        // unregisters and never writes labels.
        alive = true;
        progress = transform.Find("offset/top/crystal/progress").GetComponent<UIProgressBar>();
        time_label = transform.Find("offset/top/crystal/progress/Label").GetComponent<UILabel>();
        count_label = transform.Find("offset/top/crystal/count").GetComponent<UILabel>();
        honor_value_label = transform.Find("offset/top/honor/Label").GetComponent<UILabel>();
        honor_max = transform.Find("offset/top/honor/max").GetComponent<UILabel>();
        kill_count = transform.Find("offset/top/kill/Label").GetComponent<UILabel>();
        rank_value = transform.Find("offset/top/rank/Label").GetComponent<UILabel>();
        chat_label = transform.Find("offset/top/chat/Label").GetComponent<UILabel>();

        transform.Find("offset/top/pause").GetComponent<UIEventListener>().onClick = (GameObject go) =>
        {
            UIBattlepause.Intance.Init();
        };

        LitJson.JsonData data = Level.scene.levelConfig.raid;
        GameObject chatinput = transform.Find("offset/top/chatinput").gameObject;
        // This button only toggles the input box; sending is done by the box's own send button.
        transform.Find("offset/top/chat").GetComponent<UIEventListener>().onClick = (GameObject go) =>
        {
            if (chatinput.activeSelf)
            {
                chatinput.SetActive(false);
            }
            else
            {
                chatinput.SetActive(true);
            }
        };

        UIInput chat_content = chatinput.transform.Find("Label").GetComponent<UIInput>();

        // Player id and name are read once here and captured by the send handler.
        long playerid = (long)(data["Info"]["PlayerID"]);
        string name = (string)(data["Info"]["Name"]);
        chatinput.transform.Find("send").GetComponent<UIEventListener>().onClick = (GameObject go) =>
        {
            // Empty input is ignored. The message is sent only when a battle connection exists,
            // but it is always echoed locally and the input is cleared.
            if (chat_content.value.Length > 0)
            {
                PacketWriter instance = PacketWriter.GetInstance();
                MSG_CmapBatChat_Req req = new MSG_CmapBatChat_Req();
                req.PlayerID = playerid;
                req.MsgNo = PacketHandler.MsgNo;
                req.Name = name;
                req.Content = chat_content.value;
                instance.BeginWrite((short)ScriptState.Instance.MID(ScriptState.MessageID.MSG_CAMPBAT_CHAT_REQ));
                req.Write(instance);
                int curLen = instance.GetDataLen();
                byte[] buffer = instance.EndWrite();
                if (PacketHandler.battleThread != null)
                {
                    PacketHandler.battleThread.SendByPackWriter(buffer, curLen);
                }

                SetChatContent(req);
                chat_content.value = string.Empty;
            }
        };

        string m_move_time = GTTools.GetOptionDB("campbat_max_move_time");
        // If the option is missing or not a number, TryParse leaves max_time at 0.
        int.TryParse(m_move_time, out max_time);
        max_times = GTTools.GetOptionDB("campbat_move_crystal_times");

        honor_max.text = GTTools.GetOptionDB("campbat_kill_honor_max");

        LitJson.JsonData honor = data["Info"]["Honor"];

        string icon = (string)(honor["icon"]);
        FunctionClass.ChangeTexture(transform.Find("offset/top/honor"),icon, false);

        MSG_EnterRoom_Ack ack = PacketHandler.GetCampwarEnterInfo();
        // A nonzero MoveEndTime means a carry is already under way, and the remaining time is the
        // end time minus the current server time, e.g. 1000 - 940 = 60, before the countdown
        // starts. Otherwise the full duration is shown and no clock is registered.
        if (ack.MoveEndTime != 0)
        {
            carry_time = ack.MoveEndTime - GTTools.GetCurSvrTime();
            GTTools.registerClockFun(1, new NoneParamCallBack(ShowTime), 0);
        }
        else
        {
            carry_time = max_time;
        }

        time_label.text = GTTools.TimeToString(carry_time);

        // The label holds only the current honor and a slash; the honor_max label beside it shows
        // the cap.
        honor_value_label.text = ack.KillHonor + "/";
        rest_times = ack.LeftTimes;

        count_label.text = GTTools.formatString("{0}/{1}", rest_times, max_times);
        kill_count.text = ack.KillNum.ToString();
        // A rank of -1 shows the localized outrank text instead of a number.
        if (ack.CurRank != -1)
        {
            rank_value.text = ack.CurRank.ToString();
        }
        else
        {
            rank_value.text = Localization.Get("campwar_outrank");
        }

    }

    public void RefreshKillView(MSG_KillEvent_Ack ack)
    {
        if (this.gameObject != null)
        {
            kill_count.text = ack.KillNum.ToString();
            honor_value_label.text = ack.KillHonor.ToString() + "/";
            if (ack.CurRank != -1)
            {
                rank_value.text = ack.CurRank.ToString();
            }
            else
            {
                rank_value.text = Localization.Get("campwar_outrank");
            }
        }
    }

    void ShowTime()
    {
        // The decrement comes first. In the example above, 60 ticks bring the label to 0. The 61st
        // tick drives carry_time to -1, which shows the full duration again and unregisters the
        // clock.
        --carry_time;

        if (alive)
        {
            if (carry_time >= 0)
            {
                time_label.text = GTTools.TimeToString(carry_time);
            }
            else
            {
                time_label.text = GTTools.TimeToString(max_time);
                GTTools.unregisterClockFun(new NoneParamCallBack(ShowTime));
            }
        }
        else
        {
            GTTools.unregisterClockFun(new NoneParamCallBack(ShowTime));
        }
    }


    public void SetChatContent(MSG_CmapBatChat_Req content)
    {
        // Restarts the three-second display window that Update checks. The name is wrapped in an
        // NGUI color tag.
        m_chat_time = 0;
        m_chat_flag = true;
        chat_label.text = GTTools.formatString("[d96916]{0}[-]:{1}", content.Name,content.Content);
    }

    public void RefreshCrystalView(MSG_StartCarry_Ack ack)
    {
        if (gameObject != null)
        {
            rest_times = ack.LeftTimes;
            // Recomputes the remaining time from the server end time and registers ShowTime again,
            // so each carry starts a fresh countdown.
            carry_time = ack.EndTime - GTTools.GetCurSvrTime();
            time_label.text = GTTools.TimeToString(carry_time);
            count_label.text = GTTools.formatString("{0}/{1}", rest_times, max_times);
            GTTools.registerClockFun(1, new NoneParamCallBack(ShowTime), 0);
        }
    }

    public void ResetCrystal()
    {
        if (gameObject != null)
        {
            // With carry_time at 0, a ShowTime that is still registered drops it to -1 on the next
            // tick and unregisters itself.
            carry_time = 0;
            time_label.text = GTTools.TimeToString(max_time);
        }
    }

    void Update()
    {
        m_chat_time += Time.deltaTime;
        // Clears the chat line once it has been shown for more than 3 seconds; the flag makes this
        // happen only once per message.
        if (m_chat_time > 3 && m_chat_flag)
        {
            m_chat_flag = false;
            chat_label.text = string.Empty;
        }
    }

    /// <summary>
    /// Clearing alive makes any later ShowTime call only unregister.
    /// </summary>
    void OnDestroy()
    {
        alive = false;
        // The delegate for ShowTime is built the same way as at registration in Start or
        // RefreshCrystalView.
        GTTools.unregisterClockFun(new NoneParamCallBack(ShowTime));
    }
}
