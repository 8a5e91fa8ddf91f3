using System;

/// <summary>
/// One skill cast: the caster's object id, the skill id and the target object ids.
/// </summary>
public class MSG_Skill_Item
{
    public int S_ID;
    public int S_Skill_ID;
    public int[] TargetIDs = new int[0];

    public void Read(PacketReader reader)
    {
        S_ID = reader.ReadInt32();
        S_Skill_ID = reader.ReadInt32();
        TargetIDs = new int[reader.ReadInt32()];
        for (int i = 0; i < TargetIDs.Length; ++i)
            TargetIDs[i] = reader.ReadInt32();
    }
    public void Write(PacketWriter writer)
    {
        writer.WriteInt32(S_ID);
        writer.WriteInt32(S_Skill_ID);
        writer.WriteInt32(TargetIDs.Length);
        for (int i = 0; i < TargetIDs.Length; ++i)
            writer.WriteInt32(TargetIDs[i]);
    }
}

/// <summary>
/// SKILL_STATE, sent by Level and echoed by the server; laid out like MSG_Move_Req.
/// </summary>
public class MSG_Skill_Req
{
    public int MsgNo;
    public Int64 PlayerID;
    public int SkillEvents_Cnt;
    public MSG_Skill_Item[] SkillEvents;

    public void Read(PacketReader reader)
    {
        MsgNo = reader.ReadInt32();
        PlayerID = reader.ReadInt64();
        SkillEvents_Cnt = reader.ReadInt32();
        SkillEvents = new MSG_Skill_Item[SkillEvents_Cnt];
        for (int i = 0; i < SkillEvents_Cnt; ++i)
        {
            SkillEvents[i] = new MSG_Skill_Item();
            SkillEvents[i].Read(reader);
        }
    }
    public void Write(PacketWriter writer)
    {
        writer.WriteInt32(MsgNo);
        writer.WriteInt64(PlayerID);
        writer.WriteInt32(SkillEvents_Cnt);
        for (int i = 0; i < SkillEvents_Cnt; ++i)
            SkillEvents[i].Write(writer);
    }
}
