/*
 * Turns binary battle packets into game-side effects: scene roles are spawned, moved, damaged or
 * removed, skills are replayed, and JSON summaries go to the script layer through
 * ScriptState.DisPatchNetPack. PreDispatch is the single entry point; it fills a table from
 * message IDs to handlers on first use, then finds the handler by wire id. Every handler shares
 * m_role_dict, which maps object ids to live roles, and m_creat_role_temp, which holds heroes that
 * arrive while no scene exists. Scene events keep both in step: SceneLoadBegin clears them,
 * SceneLoadEnd spawns the queued heroes, and RoleCreate registers local roles.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using LitJson;
using ICSharpCode.SharpZipLib.Zip.Compression;
using Antlr4.Runtime;
using Ionic.Zip;
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;
using Antlr4.Runtime.Atn;
using System.Runtime.CompilerServices;
using position = System.Int32;
using position_or_int = System.Int32;
using ICSharpCode.SharpZipLib.Zip;
using UnityEngine.UI;

public class PacketHandler
{

    /// <summary>
    /// Public static slot for the socket thread; nothing in this class reads or assigns it.
    /// </summary>
    public static SocketThread	battleThread = null;
    /// <summary>
    /// Mirrors two ScriptState.ID values as int constants so callers can compare them with plain
    /// ints.
    /// </summary>
    public const int ST_NET_CONNECTED = (int)ScriptState.ID.NET_CONNECTED, ST_NET_ERROR = (int)ScriptState.ID.NET_ERROR;

    /// <summary>
    /// A handler gets the wire id and the raw payload and returns whether the packet was consumed;
    /// every handler here returns true once it is reached.
    /// </summary>
    delegate bool	Handler(short id, byte[] data);
    /// <summary>
    /// Pairs the wire id that the script layer assigns to a message with the handler that decodes
    /// it.
    /// </summary>
    class Uncompressor
    {
        public int id;
        public Handler handler;

        public Uncompressor(int i, Handler h)
        {
            id = i;
            handler = h;
        }
    };
    /// <summary>
    /// Built lazily by PreDispatch and indexed by the MessageID enum; slots that get no entry stay
    /// null.
    /// </summary>
    static Uncompressor[] mProcessors = null;

	/// <summary>
	/// Invoked after MainRoleNewSkill stores a new skill id, so listeners can re-read skill_id.
	/// </summary>
	public static NoneParamCallBack new_skill_coming;
	/// <summary>
	/// Skill ids for the main role; MainRoleEnterRoom replaces the whole array, and
	/// MainRoleNewSkill writes slot 3, so the array must hold at least four entries.
	/// </summary>
	private static int[] m_skill_id = new int[4];
    /// <summary>
    /// The last enter-room acknowledgement, from either the team or the guild path, returned by
    /// GetCampwarEnterInfo.
    /// </summary>
    private static MSG_EnterRoom_Ack enter_info = null;
    /// <summary>
    /// Counter behind MsgNo, seeded from BeginMsgNo in the enter-room acknowledgements.
    /// </summary>
    private static int _MsgNo = 0;
    /// <summary>
    /// Maps object_id to Role for every role that the handlers can address; move, skill, state and
    /// leave packets for ids missing here are ignored.
    /// </summary>
    private static Dictionary<int, Role> m_role_dict = new Dictionary<int, Role>();
    public PacketHandler()
    {
    }
    /// <summary>
    /// Runs before the first use of any static member, so the scene and role events are hooked up
    /// by the time PreDispatch first runs.
    /// </summary>
    static PacketHandler()
    {
        EventManager.RegisterEvent(EventID.SceneLoadEnd, new EventManager.Handler(onLevelLoadEnd));
        EventManager.RegisterEvent(EventID.RoleCreate, new EventManager.Handler(onRoleCreate));
        EventManager.RegisterEvent(EventID.SceneLoadBegin, new EventManager.Handler(clearTempData));
    }

    /// <summary>
    /// Called on SceneLoadBegin: roles from the old scene and heroes still waiting for a scene are
    /// dropped, so no stale Role references are kept.
    /// </summary>
    private static void clearTempData(ClientEvent e)
    {
        m_role_dict.Clear();
        m_creat_role_temp.Clear();
    }

    /// <summary>
    /// Handles RoleCreate: only roles in the local group are added here, because remote heroes are
    /// registered by OnCreateRole; an id that is already present keeps its first role.
    /// </summary>
    private static void onRoleCreate(ClientEvent e)
    {
        var r = e.target as Role;
        // Assumes the event target is a Role; any other target makes r null and this line throws.
        if (r.is_in_local_group) {
            if (!m_role_dict.ContainsKey(r.object_id))
                m_role_dict.Add(r.object_id, r);
        }
    }

    /// <summary>
    /// Entry point for every incoming battle packet: it builds the handler table if needed, then
    /// finds the entry whose id equals the wire id and returns that handler's result, or false when
    /// no entry matches.
    /// </summary>
    public static bool PreDispatch(short id, byte[] data)
    {
        // The table is built once; later calls reuse it.
        if (mProcessors == null)
        {
            ScriptState script = ScriptState.Instance;
            // Without a script state or message count, false is returned and nothing is cached, so
            // the next packet tries to build the table again.
            if (script == null || script.MID_COUNT() <= 0)
                return false;
            // MID_COUNT must be larger than every MessageID value used as an index below, or the
            // assignments throw IndexOutOfRangeException.
            mProcessors = new Uncompressor[script.MID_COUNT()];

            // Each slot is indexed by the MessageID enum, but stores the wire id that the script
            // layer returns through MID, and incoming ids are matched against that value.
            mProcessors[(int)MessageID.MSGID_MSG_ENTER_ROOM_ACK] = new Uncompressor(
                script.MID(ScriptState.MessageID.MSG_ENTER_ROOM_ACK),
                MainRoleEnterRoom);

            mProcessors[(int)MessageID.MSGID_MSG_ENTER_ROOM_NTY] = new Uncompressor(
                script.MID(ScriptState.MessageID.MSG_ENTER_ROOM_NTY),
                OtherRoleEnterRoom);

            mProcessors[(int)MessageID.MSGID_MSG_MOVE_STATE] = new Uncompressor(
                script.MID(ScriptState.MessageID.MSG_MOVE_STATE),
                RoleMove);

            mProcessors[(int)MessageID.MSGID_MSG_LEAVE_ROOM_NTY] = new Uncompressor(
                script.MID(ScriptState.MessageID.MSG_LEAVE_ROOM_NTY),
                OtherRoleLeave);

            mProcessors[(int)MessageID.MSGID_MSG_SKILL_STATE] = new Uncompressor(
                script.MID(ScriptState.MessageID.MSG_SKILL_STATE),
                OtherRoleReleaseSkill);

            mProcessors[(int)MessageID.MSGID_MSG_HERO_STATE] = new Uncompressor(
                script.MID(ScriptState.MessageID.MSG_HERO_STATE),
                HeroState);
            mProcessors[(int)MessageID.MSGID_MSG_NEW_SKILL_NTY] = new Uncompressor(
                script.MID(ScriptState.MessageID.MSG_NEW_SKILL_NTY),
                MainRoleNewSkill);

            mProcessors[(int)MessageID.MSGID_MSG_REVIVE_NTY] = new Uncompressor(
                script.MID(ScriptState.MessageID.MSG_REVIVE_NTY),
                OnRoleRevive);
            //查询碎片品质
            mProcessors[(int)MessageID.MSGID_MSG_PLAYER_QUERY_ACK] = new Uncompressor(
                script.MID(ScriptState.MessageID.MSG_PLAYER_QUERY_ACK),
                OnRoleRequestCrystalInfo);
            //更换碎片品质
            mProcessors[(int)MessageID.MSGID_MSG_PLAYER_CHANGE_ACK] = new Uncompressor(
                script.MID(ScriptState.MessageID.MSG_PLAYER_CHANGE_ACK),
                OnRoleChangeCrystal);
            //开始运送碎片
            mProcessors[(int)MessageID.MSGID_MSG_START_CARRY_ACK] = new Uncompressor(
                script.MID(ScriptState.MessageID.MSG_START_CARRY_ACK),
                OnRoleStartCarryCrystal);
            //击杀反馈
            mProcessors[(int)MessageID.MSGID_MSG_KILL_EVENT_ACK] = new Uncompressor(
                script.MID(ScriptState.MessageID.MSG_KILL_EVENT_ACK),
                OnPlayerKillEvent);
            //英雄阵亡界面推送
            mProcessors[(int)MessageID.MSGID_MSG_ALL_DIE_NTY] = new Uncompressor(
                script.MID(ScriptState.MessageID.MSG_ALL_DIE_NTY),
                NotifiRevieView);
            //完成运送
            mProcessors[(int)MessageID.MSGID_MSG_FINISH_CARRY_ACK] = new Uncompressor(
                script.MID(ScriptState.MessageID.MSG_FINISH_CARRY_ACK),
                OnRoleFinishCarryCrystal);

            //聊天
            mProcessors[(int)MessageID.MSGID_MSG_CAMPBAT_CHAT_REQ] = new Uncompressor(
                script.MID(ScriptState.MessageID.MSG_CAMPBAT_CHAT_REQ),
                OnRecvBattleChat);

            mProcessors[(int)MessageID.MSGID_MSG_HEART_BEAT] = new Uncompressor(
                script.MID(ScriptState.MessageID.MSG_HEART_BEAT),
                OnRecvBattleHeartBeat);

            mProcessors[(int)MessageID.MSGID_MSG_KICKOFF_OLD_CONNECTION_PLAYER] = new Uncompressor(
                script.MID(ScriptState.MessageID.MSG_KICKOFF_OLD_CONNECTION_PLAYER),
                OnKickPlayer);

            //工会战
            mProcessors[(int)MessageID.MSGID_GUILDMSG_ENTER_ROOM_ACK] = new Uncompressor(
                script.MID(ScriptState.MessageID.GUILDMSG_ENTER_ROOM_ACK),
                GuildMainRoleEnterRoom);
            mProcessors[(int)MessageID.MSGID_GUILDMSG_ENTER_ROOM_NTY] = new Uncompressor(
                script.MID(ScriptState.MessageID.GUILDMSG_ENTER_ROOM_NTY),
                GuildOtherRoleEnterRoom);
            mProcessors[(int)MessageID.MSGID_GUILDMSG_LEAVE_ROOM_NTY] = new Uncompressor(
                script.MID(ScriptState.MessageID.GUILDMSG_LEAVE_ROOM_NTY),
                GuildOtherRoleLeave);
            mProcessors[(int)MessageID.MSGID_GUILDMSG_MOVE_STATE] = new Uncompressor(
                script.MID(ScriptState.MessageID.GUILDMSG_MOVE_STATE),
                GuildRoleMove);
            mProcessors[(int)MessageID.MSGID_GUILDMSG_SKILL_STATE] = new Uncompressor(
                script.MID(ScriptState.MessageID.GUILDMSG_SKILL_STATE),
                GuildOtherRoleReleaseSkill);
            mProcessors[(int)MessageID.MSGID_GUILDMSG_ALL_DIE_NTY] = new Uncompressor(
                script.MID(ScriptState.MessageID.GUILDMSG_ALL_DIE_NTY),
                GuildNotifiRevieView);
        }

        // A linear scan over the slots, comparing each stored wire id with the short id that
        // arrived (widened to int).
        for (int i = 0; i < mProcessors.Length; i++)
        {
            Uncompressor u = mProcessors[i];
            if (u != null && u.id == id)
            {
                // An entry with a matching id but a null handler stops the search, and the method
                // returns false.
                if (u.handler != null)
                    return u.handler(id, data);
                break;
            }
        }
        return false;
    }
    /// <summary>
    /// A heartbeat only sets Luncher.RateTimer back to 0; the payload is not read.
    /// </summary>
    private static bool OnRecvBattleHeartBeat(short id, byte[] data)
    {
        Luncher.RateTimer = 0;
        return true;
    }
    /// <summary>
    /// Decodes the all-dead notice and passes it to the revive view; if BeginRead fails, the packet
    /// is still reported as handled.
    /// </summary>
    private static bool NotifiRevieView(short id, byte[] data)
    {
        PacketReader pr = PacketReader.instance();
        if (pr.BeginRead(data))
        {
            MSG_HeroAllDie_Nty ack = new MSG_HeroAllDie_Nty();
            ack.Read(pr);
            CampWar_Revive.Intance.SetData(ack);
        }
        return true;
    }
    /// <summary>
    /// The kill view gets the decoded message directly, and the script layer gets only rank, honor
    /// and kill count as JSON under the same message id.
    /// </summary>
    private static bool OnPlayerKillEvent(short id, byte[] data)
    {
        PacketReader pr = PacketReader.instance();
        if (pr.BeginRead(data))
        {
            MSG_KillEvent_Ack ack = new MSG_KillEvent_Ack();
            ack.Read(pr);
            JsonData json_write = new JsonData();
            json_write["CurRank"] = ack.CurRank;
            json_write["KillHonor"] = ack.KillHonor;
            json_write["KillNum"] = ack.KillNum;
            Campwar_Battle_Top.Intance.RefreshKillView(ack);
            ScriptState.Instance.DisPatchNetPack(ScriptState.Instance.MID(ScriptState.MessageID.MSG_KILL_EVENT_ACK), json_write.ToJson());
        }
        return true;
    }
    /// <summary>
    /// Decodes a chat message and shows it in the battle top view; nothing goes to the script
    /// layer.
    /// </summary>
    private static bool OnRecvBattleChat(short id, byte[] data)
    {
        PacketReader pr = PacketReader.instance();
        if (pr.BeginRead(data))
        {
            MSG_CmapBatChat_Req chatdata = new MSG_CmapBatChat_Req();
            chatdata.Read(pr);
            Campwar_Battle_Top.Intance.SetChatContent(chatdata);
        }
        return true;
    }
    /// <summary>
    /// Forwards the quality query result as JSON with the keys Quality and RetCode; no view is
    /// touched.
    /// </summary>
    private static bool OnRoleRequestCrystalInfo(short id, byte[] data)
    {
        PacketReader pr = PacketReader.instance();
        if (pr.BeginRead(data))
        {
            MSG_PlayerQuery_Ack crystal = new MSG_PlayerQuery_Ack();
            crystal.Read(pr);
            JsonData json_write = new JsonData();
            json_write["Quality"] = crystal.Quality;
            json_write["RetCode"] = crystal.RetCode;
            ScriptState.Instance.DisPatchNetPack(ScriptState.Instance.MID(ScriptState.MessageID.MSG_PLAYER_QUERY_ACK), json_write.ToJson());
        }
        return true;
    }
    /// <summary>
    /// Forwards the quality change result as JSON with the keys NewQuality and RetCode.
    /// </summary>
    private static bool OnRoleChangeCrystal(short id, byte[] data)
    {
        PacketReader pr = PacketReader.instance();
        if (pr.BeginRead(data))
        {
            MSG_PlayerChange_Ack crystal = new MSG_PlayerChange_Ack();
            crystal.Read(pr);
            JsonData json_write = new JsonData();
            json_write["NewQuality"] = crystal.NewQuality;
            json_write["RetCode"] = crystal.RetCode;
            ScriptState.Instance.DisPatchNetPack(ScriptState.Instance.MID(ScriptState.MessageID.MSG_PLAYER_CHANGE_ACK), json_write.ToJson());
        }
        return true;
    }

    /// <summary>
    /// The view is refreshed from the decoded message before the script layer gets EndTime,
    /// LeftTimes and RetCode as JSON.
    /// </summary>
    private static bool OnRoleStartCarryCrystal(short id, byte[] data)
    {
        PacketReader pr = PacketReader.instance();
        if (pr.BeginRead(data))
        {
            MSG_StartCarry_Ack crystal = new MSG_StartCarry_Ack();
            crystal.Read(pr);
            JsonData json_write = new JsonData();
            json_write["EndTime"] = crystal.EndTime;
            json_write["LeftTimes"] = crystal.LeftTimes;
            json_write["RetCode"] = crystal.RetCode;
            Campwar_Battle_Top.Intance.RefreshCrystalView(crystal);
            ScriptState.Instance.DisPatchNetPack(ScriptState.Instance.MID(ScriptState.MessageID.MSG_START_CARRY_ACK), json_write.ToJson());
        }
        return true;
    }
    /// <summary>
    /// Builds two parallel JSON arrays from the reward lists; after dispatch, the battle view's
    /// crystal state is reset.
    /// </summary>
    private static bool OnRoleFinishCarryCrystal(short id, byte[] data)
    {
        PacketReader pr = PacketReader.instance();
        if (pr.BeginRead(data))
        {
            MSG_FinishCarry_Ack crystal = new MSG_FinishCarry_Ack();
            crystal.Read(pr);
            JsonData json_write = new JsonData();
            json_write["MoneyNum"] = new JsonData();
            json_write["MoneyID"] = new JsonData();
            // The loop length comes from MoneyNum, so MoneyID must hold at least as many entries;
            // for example, 2 amounts with 2 ids give MoneyNum [a,b] and MoneyID [x,y].
            for(int i=0;i< crystal.MoneyNum.Length;++i)
            {
                json_write["MoneyNum"].Add(crystal.MoneyNum[i]);
                json_write["MoneyID"].Add(crystal.MoneyID[i]);
            }
            ScriptState.Instance.DisPatchNetPack(ScriptState.Instance.MID(ScriptState.MessageID.MSG_FINISH_CARRY_ACK), json_write.ToJson());
            Campwar_Battle_Top.Intance.ResetCrystal();
        }
        return true;
    }
    /// <summary>
    /// Applies server HP to each known role; unknown object ids are skipped.
    /// </summary>
    private static bool HeroState(short id, byte[] data)
    {
        PacketReader pr = PacketReader.instance();
        if (pr.BeginRead(data))
        {
            MSG_HeroState_Nty heroState = new MSG_HeroState_Nty();
            heroState.Read(pr);
            for (int i = 0; i < heroState.Heros.Length; i++)
            {
                Role r = null;
                if (m_role_dict.TryGetValue(heroState.Heros[i].ObjectID, out r))
                {
                    r.hp = heroState.Heros[i].CurHp;
                    // A role at 0 HP or less is removed from the map first and then its GameObject
                    // is destroyed, so later packets for that id find nothing.
                    if (r.hp <= 0)
                    {
                        m_role_dict.Remove(heroState.Heros[i].ObjectID);
                        GameObject.Destroy(r.gameObject);
                    }
                }
            }
        }
        return true;
    }

    /// <summary>
    /// Stores the granted skill in slot 3 of the current skill array and then notifies listeners.
    /// </summary>
    private static bool MainRoleNewSkill(short id, byte[] data)
    {
        PacketReader pr = PacketReader.instance();
        if (pr.BeginRead(data))
        {
            MSG_NewSkill_Nty newSkill= new MSG_NewSkill_Nty();
            newSkill.Read(pr);
			m_skill_id[3] = newSkill.NewSkillID;
			if( new_skill_coming != null ) {
				new_skill_coming();
			}
        }
        return true;
    }

    /// <summary>
    /// Returns the live array, not a copy, so callers see later writes to slot 3 and a replacement
    /// made on room entry only when they read the property again.
    /// </summary>
    public static int[] skill_id { get { return m_skill_id; } }

    public static MSG_EnterRoom_Ack GetCampwarEnterInfo()
    {
        return enter_info;
    }

    /// <summary>
    /// Each read returns the current number and then adds one: after BeginMsgNo 10, the reads give
    /// 10, 11, 12.
    /// </summary>
    public static int MsgNo { get { return _MsgNo++; } }

    /// <summary>
    /// Handles the team-battle entry acknowledgement for the main role: it stores the skill ids,
    /// message counter and raw acknowledgement, then sends the script layer a JSON summary of
    /// heroes, camp and battle stats.
    /// </summary>
    private static bool MainRoleEnterRoom(short id, byte[] data)
    {
        PacketReader pr = PacketReader.instance();
        if (pr.BeginRead(data))
        {
            MSG_EnterRoom_Ack enterRoom = new MSG_EnterRoom_Ack();
            enterRoom.Read(pr);
            JsonData json_write = new JsonData();
            json_write["Heros"] = new JsonData();
            // Replaces the array reference, so earlier readers of skill_id still hold the old
            // array.
            m_skill_id = enterRoom.SkillID;
            for (int i = 0; i < enterRoom.Heros.Length; i++)
            {
                JsonData json_data = new JsonData();
                JsonData heroObj = new JsonData();
                json_data["HeroID"] = enterRoom.Heros[i].HeroID;
                JsonData objectID = new JsonData();
                objectID["ObjectID"] = enterRoom.Heros[i].ObjectID;
                JsonData position = new JsonData();
                // Positions and property values are cast to double before they go into the JSON.
                for (int j = 0; j < enterRoom.Heros[i].Position.Length; j++)
                    position.Add((double)enterRoom.Heros[i].Position[j]);
                JsonData heroPropertyValues = new JsonData();
                for (int j = 0; j < enterRoom.Heros[i].PropertyValues.Length; j++)
                    heroPropertyValues.Add((double)enterRoom.Heros[i].PropertyValues[j]);

                // Set inside the loop, so it is set only when Heros is non-empty; with no heroes,
                // _MsgNo keeps its old value.
                _MsgNo = enterRoom.BeginMsgNo;

                heroObj["HeroID"] = enterRoom.Heros[i].HeroID;
                heroObj["ObjectID"] = enterRoom.Heros[i].ObjectID;
                heroObj["CurHp"] = enterRoom.Heros[i].CurHp;
                heroObj["PropertyValue"] = heroPropertyValues;
                heroObj["Position"] = position;

                json_write["Heros"].Add(heroObj);
            }
            // Camp 3 is sent on as 4 and every other value passes unchanged; for example, 1 stays
            // 1 and 3 becomes 4.
            int campid = 0;
            if (enterRoom.BatCamp == 3)
            {
                campid = 4;
            }
            else
            {
                campid = enterRoom.BatCamp;
            }
            json_write["BatCamp"] = campid;
            json_write["MoveEndTime"] = enterRoom.MoveEndTime;
            json_write["LeftTimes"] = enterRoom.LeftTimes;
            json_write["CurRank"] = enterRoom.CurRank;
            json_write["KillNum"] = enterRoom.KillNum;
            json_write["KillHonor"] = enterRoom.KillHonor;
            // Kept so GetCampwarEnterInfo can return it later.
            enter_info = enterRoom;
            ScriptState.Instance.DisPatchNetPack(ScriptState.Instance.MID(ScriptState.MessageID.MSG_ENTER_ROOM_ACK), json_write.ToJson());
        }
        return true;
    }
    //复活
    private static bool OnRoleRevive(short id, byte[] data)
    {
        // The revive result is always announced through FreeClickrevive, even on failure; only a
        // zero code goes on to spawn the listed heroes.
        PacketReader pr = PacketReader.instance();
        if (pr.BeginRead(data))
        {
            MSG_Revive_Nty revive = new MSG_Revive_Nty();
            revive.Read(pr);
            EventManager.FireEvent(ClientEvent.Create(EventID.FreeClickrevive, revive.RedCode));
			if( revive.RedCode != 0 )
				return true;
            int group = 0;
            // Same mapping as room entry: camp 3 becomes force 4.
            if (revive.BattleCamp == 3)
            {
                group = 4;
            }
            else
            {
                group = revive.BattleCamp;
            }
            // Entries with HeroID 0 are skipped; Position must hold at least five floats (x, y, z,
            // rotation, speed).
            for (int i = 0; i < revive.Heros.Length; ++i)
            {
                MSG_HeroObj heroobj = revive.Heros[i];
                int objid = heroobj.HeroID;
                if (objid == 0)
                    continue;
                LevelConfig.HeroItem hi = new LevelConfig.HeroItem();
                hi.force = (eGameForce)group;
                hi.object_id = heroobj.ObjectID;
                hi.typeid = objid;
                float[] fPos = heroobj.Position;
                LevelConfig.HeroItem.HeroPos nPos = new LevelConfig.HeroItem.HeroPos();
                nPos.pos = new Vector3(fPos[0], fPos[1], fPos[2]);
                nPos.rotation = fPos[3];
                nPos.speed = fPos[4];
                hi.heroPos = nPos;
                hi.heroHp = heroobj.CurHp;

                // Revived heroes join Role.local_group when a scene exists; without a scene they
                // are queued, and onLevelLoadEnd later spawns them with object_id >> 16 as the
                // group.
                if (Level.scene != null)
                {
                    // hi and heroobj are declared inside the loop body, so each callback captures
                    // its own hero rather than the last one.
                    Level.scene.CreateHero(hi, Role.local_group, delegate(Role role)
                    {
                        role.hp = heroobj.CurHp;
                        OnCreateRole(hi, role);
                    });
                }
                else
                {
                    m_creat_role_temp.Add(hi);
                }
            }
        }
        return true;
    }
    /// <summary>
    /// Replays each remote skill event: the source role's targets are reset, every known target id
    /// is added, and the skill is executed through the role's key map.
    /// </summary>
    private static bool OtherRoleReleaseSkill(short id, byte[] data)
    {
        PacketReader pr = PacketReader.instance();
        if (pr.BeginRead(data))
        {
            MSG_Skill_Req skill_req = new MSG_Skill_Req();
            skill_req.Read(pr);
            for (int i = 0; i < skill_req.SkillEvents.Length; ++i)
            {
                Role source_role = null;
                // An event whose source id is not in m_role_dict is dropped completely.
                if (m_role_dict.TryGetValue(skill_req.SkillEvents[i].S_ID, out source_role))
                {
                    // Targets are cleared first, so targets from an earlier cast do not carry
                    // over; target ids not in the map are left out.
                    source_role.ClearTargets();
                    for (int j = 0; j < skill_req.SkillEvents[i].TargetIDs.Length; ++j)
                    {
                        Role target_role = null;
                        if (m_role_dict.TryGetValue(skill_req.SkillEvents[i].TargetIDs[j], out target_role))
                        {
                            source_role.AddTarget(target_role);
                        }
                    }
                    source_role.Execute(source_role.ConvertIDToKeyMap(skill_req.SkillEvents[i].S_Skill_ID), null);
                }
            }
        }
        return true;
    }
    /// <summary>
    /// Heroes that arrived while Level.scene was null; they are drained on SceneLoadEnd and cleared
    /// on SceneLoadBegin.
    /// </summary>
    static List<LevelConfig.HeroItem> m_creat_role_temp = new List<LevelConfig.HeroItem>();
    /// <summary>
    /// Completes a spawned remote hero: it marks the role remote, sets its yaw from the item's
    /// rotation, and registers it under object_id unless that id is already taken.
    /// </summary>
    private static void OnCreateRole(LevelConfig.HeroItem item, Role role)
    {
        if (item == null || role == null)
            return;
        role.remote = true;
        if (item.heroPos != null)
        {
            // Only the Y Euler angle is taken from the item; X and Z are zero.
            Vector3 pos = Vector3.zero;
            pos.y = item.heroPos.rotation;
            role.cachedTransform.localEulerAngles = pos;
            role.type = eRoleType.TYPE_HERO;
        }
        if (item != null && !m_role_dict.ContainsKey(item.object_id))
            m_role_dict.Add(item.object_id, role);
    }

    /// <summary>
    /// Spawns every hero in each group of the notice; camp 3 becomes force 4, as in room entry.
    /// </summary>
    private static bool OtherRoleEnterRoom(short id, byte[] data)
    {
        PacketReader pr = PacketReader.instance();
        if (pr.BeginRead(data))
        {
            MSG_EnterRoom_Notify enterRoom = new MSG_EnterRoom_Notify();
            enterRoom.Read(pr);
            for (int i = 0; i < enterRoom.BatObjs.Length; ++i)
            {
                int camp = 0;
                if (enterRoom.BatObjs[i].BatCamp == 3)
                {
                    camp = 4;
                }
                else
                {
                    camp = enterRoom.BatObjs[i].BatCamp;
                }
                for (int j = 0; j < enterRoom.BatObjs[i].Heros.Length; j++)
                {
                    MSG_HeroObj heroobj = enterRoom.BatObjs[i].Heros[j];
                    int objid = heroobj.HeroID;
                    // HeroID 0 marks an empty hero slot and is skipped.
                    if (objid == 0)
                        continue;
                    LevelConfig.HeroItem hi = new LevelConfig.HeroItem();
                    hi.force = (eGameForce)camp;
                    hi.object_id = heroobj.ObjectID;
                    hi.typeid = objid;
                    float[] fPos = heroobj.Position;
                    LevelConfig.HeroItem.HeroPos nPos = new LevelConfig.HeroItem.HeroPos();
                    nPos.pos = new Vector3(fPos[0], fPos[1], fPos[2]);
                    nPos.rotation = fPos[3];
                    nPos.speed = fPos[4];
                    hi.heroPos = nPos;
                    hi.heroHp = heroobj.CurHp;
                    hi.fashionID = heroobj.FashionID;
                    if (Level.scene != null)
                    {
                        // The high 16 bits of object_id are passed as the group; for example,
                        // 131077 >> 16 gives group 2.
                        Level.scene.CreateHero(hi, hi.object_id >> 16, delegate(Role role)
                        {
                            role.hp = heroobj.CurHp;
                            OnCreateRole(hi, role);
                        });
                    }
                    else
                    {
                        // Queued without a scene; onLevelLoadEnd spawns it later with the same
                        // group calculation.
                        m_creat_role_temp.Add(hi);
                    }
                }
            }
        }
        return true;
    }

    /// <summary>
    /// Destroys and unregisters every listed role; ids that are not in m_role_dict are ignored.
    /// </summary>
    private static bool OtherRoleLeave(short id, byte[] data)
    {
        PacketReader pr = PacketReader.instance();
        if (pr.BeginRead(data))
        {
            MSG_LeaveRoom_Notify leaveRoom = new MSG_LeaveRoom_Notify();
            leaveRoom.Read(pr);
            for (int i = 0; i < leaveRoom.ObjectIDs.Length; ++i)
            {
                int objid = leaveRoom.ObjectIDs[i];
                if (m_role_dict.ContainsKey(objid))
                {
                    Role role = m_role_dict[objid];
                    GameObject.Destroy(role.gameObject);
                    m_role_dict.Remove(objid);
                }
            }
        }
        return true;
    }
    /// <summary>
    /// Called on SceneLoadEnd: every queued hero is spawned with object_id &gt;&gt; 16 as its group
    /// and then gets its HP and registration through OnCreateRole.
    /// </summary>
    private static void onLevelLoadEnd(ClientEvent e)
    {
        if (m_creat_role_temp.Count > 0)
        {
            for (int i = 0; i < m_creat_role_temp.Count; i++)
            {
                LevelConfig.HeroItem item = m_creat_role_temp[i];
                // item is declared in the loop body, so each callback sees its own hero.
                Level.scene.CreateHero(item, item.object_id >> 16, delegate(Role role)
                {
                    role.hp = item.heroHp;
                    OnCreateRole(item, role);
                });
            }
            // Cleared after the loop, so every queued item is spawned only once.
            m_creat_role_temp.Clear();
        }
    }

    /// <summary>
    /// Moves remote roles toward the server position; roles in the local group are skipped.
    /// </summary>
    private static bool RoleMove(short id, byte[] data)
    {
        PacketReader pr = PacketReader.instance();
        if (pr.BeginRead(data))
        {
            MSG_Move_Req moveInfo = new MSG_Move_Req();
            moveInfo.Read(pr);
            for (int i = 0; i < moveInfo.MoveEvents.Length; ++i)
            {
                float[] fPos = moveInfo.MoveEvents[i].Position;
                Role role = null;
                // The gameObject check also passes over roles that are still in the map after
                // their object was destroyed elsewhere.
                if (m_role_dict.TryGetValue(moveInfo.MoveEvents[i].S_ID, out role) && role != null && !role.is_in_local_group && role.gameObject != null)
                {
                    // Position[3] is the yaw, and the first three values are the target point.
                    role.transform.localEulerAngles = new Vector3(0, fPos[3], 0);
                    role.SetDestination(new Vector3(fPos[0], fPos[1], fPos[2]), 0f);
                }
            }
        }
        return true;
    }
    /// <summary>
    /// Disconnects straight away; the payload is not parsed.
    /// </summary>
    private static bool OnKickPlayer(short id, byte[] data)
    {
        Luncher.instance.PvpDisConnect();
        return true;
    }
    /// <summary>
    /// Guild variant of MainRoleEnterRoom: it stores skills, counter and acknowledgement the same
    /// way, but the JSON has no rank, kill count or honor.
    /// </summary>
    private static bool GuildMainRoleEnterRoom(short id, byte[] data)
    {
        PacketReader pr = PacketReader.instance();
        if (pr.BeginRead(data))
        {
            MSG_EnterRoom_Ack enterRoom = new MSG_EnterRoom_Ack();
            enterRoom.Read(pr);
            JsonData json_write = new JsonData();
            json_write["Heros"] = new JsonData();
            m_skill_id = enterRoom.SkillID;
            for (int i = 0; i < enterRoom.Heros.Length; i++)
            {
                JsonData json_data = new JsonData();
                JsonData heroObj = new JsonData();
                json_data["HeroID"] = enterRoom.Heros[i].HeroID;
                JsonData objectID = new JsonData();
                objectID["ObjectID"] = enterRoom.Heros[i].ObjectID;
                JsonData position = new JsonData();
                for (int j = 0; j < enterRoom.Heros[i].Position.Length; j++)
                    position.Add((double)enterRoom.Heros[i].Position[j]);
                JsonData heroPropertyValues = new JsonData();
                for (int j = 0; j < enterRoom.Heros[i].PropertyValues.Length; j++)
                    heroPropertyValues.Add((double)enterRoom.Heros[i].PropertyValues[j]);

                // As on the team path, the counter is set only when Heros is non-empty.
                _MsgNo = enterRoom.BeginMsgNo;

                heroObj["HeroID"] = enterRoom.Heros[i].HeroID;
                heroObj["ObjectID"] = enterRoom.Heros[i].ObjectID;
                heroObj["CurHp"] = enterRoom.Heros[i].CurHp;
                heroObj["PropertyValue"] = heroPropertyValues;
                heroObj["Position"] = position;

                json_write["Heros"].Add(heroObj);
            }
            int campid = 0;
            if (enterRoom.BatCamp == 3)
            {
                campid = 4;
            }
            else
            {
                campid = enterRoom.BatCamp;
            }
            UnityEngine.Debug.Log("mainrole " + campid);
            json_write["BatCamp"] = campid;
            json_write["MoveEndTime"] = enterRoom.MoveEndTime;
            json_write["LeftTimes"] = enterRoom.LeftTimes;
            enter_info = enterRoom;
            // Dispatched under the team-battle enter-room id, so the script layer gets both entry
            // kinds on one message id.
            ScriptState.Instance.DisPatchNetPack(ScriptState.Instance.MID(ScriptState.MessageID.MSG_ENTER_ROOM_ACK), json_write.ToJson());
        }
        return true;
    }

    /// <summary>
    /// Guild variant of OtherRoleEnterRoom: camp is not read, and both fashion and force are left
    /// at their defaults.
    /// </summary>
    private static bool GuildOtherRoleEnterRoom(short id, byte[] data)
    {
        PacketReader pr = PacketReader.instance();
        if (pr.BeginRead(data))
        {
            MSG_EnterRoom_Notify enterRoom = new MSG_EnterRoom_Notify();
            enterRoom.Read(pr);
            for (int i = 0; i < enterRoom.BatObjs.Length; ++i)
            {
                for (int j = 0; j < enterRoom.BatObjs[i].Heros.Length; j++)
                {
                    MSG_HeroObj heroobj = enterRoom.BatObjs[i].Heros[j];
                    int objid = heroobj.HeroID;
                    if (objid == 0)
                        continue;
                    // Unlike the team-battle path, force is not set on the item.
                    LevelConfig.HeroItem hi = new LevelConfig.HeroItem();
                    hi.object_id = heroobj.ObjectID;
                    hi.heroHp = heroobj.CurHp;
                    hi.typeid = objid;
                    float[] fPos = heroobj.Position;
                    LevelConfig.HeroItem.HeroPos nPos = new LevelConfig.HeroItem.HeroPos();
                    nPos.pos = new Vector3(fPos[0], fPos[1], fPos[2]);
                    nPos.rotation = fPos[3];
                    nPos.speed = fPos[4];
                    hi.heroPos = nPos;

                    if (Level.scene != null)
                    {
                        // The group again comes from object_id >> 16.
                        Level.scene.CreateHero(hi, hi.object_id >> 16, delegate(Role role)
                        {
                            role.hp = heroobj.CurHp;
                            OnCreateRole(hi, role);
                        });
                    }
                    else
                    {
                        m_creat_role_temp.Add(hi);
                    }
                }
            }
        }
        return true;
    }

    /// <summary>
    /// Same behaviour as OtherRoleLeave for the guild message id.
    /// </summary>
    private static bool GuildOtherRoleLeave(short id, byte[] data)
    {
        PacketReader pr = PacketReader.instance();
        if (pr.BeginRead(data))
        {
            MSG_LeaveRoom_Notify leaveRoom = new MSG_LeaveRoom_Notify();
            leaveRoom.Read(pr);
            for (int i = 0; i < leaveRoom.ObjectIDs.Length; ++i)
            {
                int objid = leaveRoom.ObjectIDs[i];
                if (m_role_dict.ContainsKey(objid))
                {
                    Role role = m_role_dict[objid];
                    GameObject.Destroy(role.gameObject);
                    m_role_dict.Remove(objid);
                }
            }
        }
        return true;
    }

    /// <summary>
    /// Same remote-only movement as RoleMove, under the guild message id.
    /// </summary>
    private static bool GuildRoleMove(short id, byte[] data)
    {
        PacketReader pr = PacketReader.instance();
        if (pr.BeginRead(data))
        {
            MSG_Move_Req moveInfo = new MSG_Move_Req();
            moveInfo.Read(pr);
            for (int i = 0; i < moveInfo.MoveEvents.Length; ++i)
            {
                float[] fPos = moveInfo.MoveEvents[i].Position;
                Role role = null;
                if (m_role_dict.TryGetValue(moveInfo.MoveEvents[i].S_ID, out role) && role != null && !role.is_in_local_group && role.gameObject != null)
                {
                    role.transform.localEulerAngles = new Vector3(0, fPos[3], 0);
                    role.SetDestination(new Vector3(fPos[0], fPos[1], fPos[2]), 0f);
                }
            }
        }
        return true;
    }

    /// <summary>
    /// Same skill replay as OtherRoleReleaseSkill, under the guild message id.
    /// </summary>
    private static bool GuildOtherRoleReleaseSkill(short id, byte[] data)
    {
        PacketReader pr = PacketReader.instance();
        if (pr.BeginRead(data))
        {
            MSG_Skill_Req skill_req = new MSG_Skill_Req();
            skill_req.Read(pr);
            for (int i = 0; i < skill_req.SkillEvents.Length; ++i)
            {
                Role source_role = null;
                if (m_role_dict.TryGetValue(skill_req.SkillEvents[i].S_ID, out source_role))
                {
                    source_role.ClearTargets();
                    for (int j = 0; j < skill_req.SkillEvents[i].TargetIDs.Length; ++j)
                    {
                        Role target_role = null;
                        if (m_role_dict.TryGetValue(skill_req.SkillEvents[i].TargetIDs[j], out target_role))
                        {
                            source_role.AddTarget(target_role);
                        }
                    }
                    source_role.Execute(source_role.ConvertIDToKeyMap(skill_req.SkillEvents[i].S_Skill_ID), null);
                }
            }
        }
        return true;
    }

    /// <summary>
    /// Only logs when the payload's header reads successfully; no view is updated.
    /// </summary>
    private static bool GuildNotifiRevieView(short id, byte[] data)
    {
        PacketReader pr = PacketReader.instance();
        if (pr.BeginRead(data))
        {
            UnityEngine.Debug.Log("log全部阵亡");
        }
        return true;
    }
}
