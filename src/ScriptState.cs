using System;
using System.IO;
using SLua;

/// <summary>
/// Hosts the Lua VM and forwards game events, battle data and network packets to Lua globals of
/// the same names. Before Init has started a script, calls to Lua do nothing.
/// </summary>
public class ScriptState
{
    /// <summary>
    /// Event ids passed to the Lua global FireEvent. SocketThread casts PacketHandler's socket
    /// status ids to this type, so NET_CONNECTED and NET_ERROR are those ids.
    /// </summary>
    public enum ID
    {
        NET_CONNECTED = 1,
        NET_ERROR = 2,
        SCENE_LOADED = 3,
        ENTER_LEAVE_CAMPWAR_SAFE_AREA = 4,
        ENTER_LEAVE_CAMPWAR_CRYSTAL_AREA = 5,
    }

    /// <summary>
    /// Battle-server message ids; the value is the id on the wire (MID and DIM map 1:1).
    /// </summary>
    public enum MessageID
    {
        MSG_HEART_BEAT = 1,
        MSG_ENTER_ROOM_REQ,
        MSG_ENTER_ROOM_ACK,
        MSG_ENTER_ROOM_NTY,
        MSG_LEAVE_ROOM_REQ,
        MSG_LEAVE_ROOM_NTY,
        MSG_MOVE_STATE,
        MSG_SKILL_STATE,
        MSG_HERO_STATE,
        MSG_NEW_SKILL_NTY,
        MSG_REVIVE_NTY,
        MSG_PLAYER_REVIVE_REQ,
        MSG_ALL_DIE_NTY,
        MSG_KILL_EVENT_ACK,
        MSG_PLAYER_QUERY_REQ,
        MSG_PLAYER_QUERY_ACK,
        MSG_PLAYER_CHANGE_REQ,
        MSG_PLAYER_CHANGE_ACK,
        MSG_START_CARRY_REQ,
        MSG_START_CARRY_ACK,
        MSG_FINISH_CARRY_REQ,
        MSG_FINISH_CARRY_ACK,
        MSG_CAMPBAT_CHAT_REQ,
        MSG_KICKOFF_OLD_CONNECTION_PLAYER,
        GUILDMSG_ENTER_ROOM_ACK,
        GUILDMSG_ENTER_ROOM_NTY,
        GUILDMSG_LEAVE_ROOM_NTY,
        GUILDMSG_MOVE_STATE,
        GUILDMSG_SKILL_STATE,
        GUILDMSG_ALL_DIE_NTY,
    }

    private static ScriptState sInstance;
    public static ScriptState Instance
    {
        get
        {
            if (sInstance == null)
                sInstance = new ScriptState();
            return sInstance;
        }
    }

    private LuaSvr mSvr;
    private bool mReady;

    /// <summary>
    /// Starts the VM once, then runs the script (a module name such as "main" or
    /// "game/model/BattleResult", read from &lt;ext&gt;/lua) and calls onReady.
    /// </summary>
    public void Init(string script, Action onReady)
    {
        if (mSvr != null)
        {
            mSvr.start(script);
            if (onReady != null) onReady();
            return;
        }
        LuaState.loaderDelegate = LoadScript;
        mSvr = new LuaSvr();
        mSvr.init(null, () =>
        {
            mReady = true;
            mSvr.start(script);
            if (onReady != null) onReady();
        });
    }

    private static byte[] LoadScript(string name)
    {
        // A script the patch update delivered comes first, then the copy extracted from the package.
        string file = "lua/" + name.Replace('.', '/') + ".lua";
        string path = VeldaVel.AutoUpdate.UpdateCfg.It.GetTargetPath() + file;
        if (!File.Exists(path)) path = GTResourceManagerBase.GetExtPath() + "/" + file;
        return File.Exists(path) ? File.ReadAllBytes(path) : null;
    }

    /// <summary>
    /// The Lua global function of that name, or null when it is not defined or Lua is not running.
    /// </summary>
    public LuaFunction GetLuaFunction(string name)
    {
        return mReady ? mSvr.luaState.getFunction(name) : null;
    }

    /// <summary>
    /// Calls the Lua global if it exists and returns its result, else null.
    /// </summary>
    public object CallLua(string name, params object[] args)
    {
        LuaFunction f = GetLuaFunction(name);
        return f == null ? null : f.call(args);
    }

    public void FireEvent(ID id, string data = null) { CallLua("FireEvent", (int)id, data); }
    public void DisPatchNetPack(int id, string data) { CallLua("DisPatchNetPack", id, data); }
    public void DisPatchNetPack(string key, string data) { CallLua("DisPatchNetPack", key, data); }
    public void PlatformEvent(string param) { CallLua("PlatformEvent", param); }

    public void BattleStart(eBattleMode mode, string raid) { CallLua("BattleStart", (int)mode, raid); }
    public void BattleEnd() { CallLua("BattleEnd"); }
    /// <summary>
    /// Asks the result script whether the battle is decided (Lua returns decided, win). A decision
    /// fires BattleEND with win under NameID.name, which ends the level.
    /// </summary>
    public bool CheckBattleResult()
    {
        object r = CallLua("CheckBattleResult");
        object[] a = r as object[] ?? new object[] { r, null };
        if (!(a[0] is bool b && b)) return false;
        EventManager.FireEvent(ClientEvent.Create(EventID.BattleEND).Set(NameID.name, a[1] is bool w && w));
        return true;
    }
    public void EnableBattleEndEvent(bool enable) { CallLua("EnableBattleEndEvent", enable); }
    public void SetFloatToBattleRunTimeData(string name, float value) { CallLua("SetFloatToBattleRunTimeData", name, value); }
    public void SetBooleanToBattleRunTimeData(string name, bool value) { CallLua("SetBooleanToBattleRunTimeData", name, value); }
    public void LoadWizardithScene(string scene) { CallLua("LoadWizardithScene", scene); }
    public void Showmessage() { CallLua("Showmessage"); }

    public int MID(MessageID id) { return (int)id; }
    public MessageID DIM(short id) { return (MessageID)id; }
    /// <summary>
    /// One more than the largest id, so every id is a valid index of a table this long.
    /// </summary>
    public int MID_COUNT() { return (int)MessageID.GUILDMSG_ALL_DIE_NTY + 1; }
}
