using System;

/// <summary>
/// Server answer to ENTER_ROOM_REQ (team and guild battle). Heroes come as 6 fixed slots, as in
/// MSG_BattleObj; HeroID 0 marks an empty slot.
/// </summary>
public class MSG_EnterRoom_Ack
{
    public int BeginMsgNo; //请求序列号起始值
    public SByte BatCamp; //玩家所在的阵营
    public MSG_HeroObj[] Heros = new MSG_HeroObj[6];
    public int[] SkillID = new int[4]; //PacketHandler.MainRoleNewSkill later fills slot 3
    public int MoveEndTime; //0 when no carry is running
    public int LeftTimes;
    public int KillHonor;
    public int KillNum;
    public int CurRank; //-1 when unranked

    public void Read(PacketReader reader)
    {
        BeginMsgNo = reader.ReadInt32();
        BatCamp = reader.ReadInt8();
        for (int i = 0; i < 6; ++i)
        {
            Heros[i] = new MSG_HeroObj();
            Heros[i].Read(reader);
        }
        for (int i = 0; i < 4; ++i)
            SkillID[i] = reader.ReadInt32();
        MoveEndTime = reader.ReadInt32();
        LeftTimes = reader.ReadInt32();
        KillHonor = reader.ReadInt32();
        KillNum = reader.ReadInt32();
        CurRank = reader.ReadInt32();
    }
}
