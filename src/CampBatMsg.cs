/*
 * Defines the camp-battle network messages as classes whose public fields are encoded in a fixed
 * order through a PacketReader and a PacketWriter. Most classes pair a Read that fills their
 * fields from the reader with a Write that emits the same fields in the same order. Nested types
 * hand off to the Read or Write of their element class: an MSG_EnterRoom_Notify decodes as a
 * count, then that many MSG_BattleObj, each holding a camp byte and six MSG_HeroObj. The stream
 * has no field tags, so the reader's position is the only shared state, and any change to one
 * side's order or width must be matched on the other. Fixed arrays use hard-coded loop bounds of
 * 11, 6, 5 or 2, while variable lists are prefixed by an int count field that Write trusts instead
 * of the array length.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// One hero on the wire: four ints for ids and hit points, then eleven property values, then five
/// position floats, always in exactly that order.
/// </summary>
public class MSG_HeroObj
{
            public int HeroID; //英雄ID        
            public int ObjectID; //发包加上的
            public int FashionID; //时装    
            public int CurHp; // 玩家当前的血量                         
            /// <summary>
            /// Although stored as float, these values travel as Int32. Read widens each integer to
            /// float and Write truncates toward zero, so 12.9 is sent as 12 and -0.5 as 0.
            /// Fractions set locally do not survive a write and re-read.
            /// </summary>
            public float[] PropertyValues = new float[11];//英雄属性（原始属性+移动速度 原始属性包含：物防）
            /// <summary>
            /// Unlike the properties, these five values are sent as real floats. Read and Write
            /// both index up to 5, so replacing this array with a shorter one throws
            /// IndexOutOfRangeException.
            /// </summary>
            public float[] Position = new float[5]; //英雄的位置信息        

            public MSG_HeroObj() { }
            /// <summary>
            /// Fills the existing PropertyValues and Position arrays in place rather than
            /// allocating new ones, so callers holding those arrays see the new values.
            /// </summary>
            public void Read(PacketReader reader)
            {
                    HeroID = (int)reader.ReadInt32();
                    ObjectID = (int)reader.ReadInt32();
                    FashionID = (int)reader.ReadInt32();
                    CurHp = (int)reader.ReadInt32();

                    // The bound of 11 is fixed and must match both the array length and the peer's
                    // layout. Reading a different number shifts every later field in the stream.
                    for (int i = 0; i < 11; ++i)
                    {

                        PropertyValues[i] = (int)reader.ReadInt32();

                    }

                    for (int i = 0; i < 5; ++i)
                    {

                        Position[i] = (Single)reader.ReadFloat();

                    }


            }
            /// <summary>
            /// Mirrors Read field for field. The loop bounds, not the array lengths, decide how
            /// many values are emitted.
            /// </summary>
            public void Write(PacketWriter writer)
            {
                    writer.WriteInt32(HeroID);
                    writer.WriteInt32(ObjectID);
                    writer.WriteInt32(FashionID);
                    writer.WriteInt32(CurHp); //发包加上的
                    for (int i = 0; i < 11; ++i)
                    {

                        // The cast drops the fraction, so 7.99f goes out as 7.
                        writer.WriteInt32((int)PropertyValues[i]);

                    }
                    for (int i = 0; i < 5; ++i)
                    {

                        writer.WriteFloat((Single)Position[i]);
                    }


            }
}

/// <summary>
/// A camp plus exactly six heroes. No count is sent, so both ends must agree on six.
/// </summary>
public class MSG_BattleObj
{
            public SByte BatCamp; //玩家所在的阵营 
            /// <summary>
            /// The slots start as null. Write dereferences all six, so each slot must be filled, or
            /// Read must have been called, before writing; otherwise Write throws
            /// NullReferenceException partway through the output.
            /// </summary>
            public MSG_HeroObj[] Heros = new MSG_HeroObj[6]; //玩家英雄信息

            public MSG_BattleObj() { }
            public void Read(PacketReader reader)
            {
                    // The camp byte comes before the heroes. MSG_EnterRoom_Notify depends on this
                    // byte-then-six-heroes size when it reads several battle objects back to back.
                    BatCamp = (SByte)reader.ReadInt8();
                    for (int i = 0; i < 6; ++i)
                    {
                        // Read allocates a fresh hero for every slot, so any references to the
                        // previous hero objects no longer reflect this message.
                        Heros[i] = new MSG_HeroObj();
                        Heros[i].Read(reader);
                    }


            }
            public void Write(PacketWriter writer)
            {
                    writer.WriteInt8(BatCamp);
                    for (int i = 0; i < 6; ++i)
                    {

                        Heros[i].Write(writer);
                    }


            }
}

/// <summary>
/// Request carrying a player id, an entry code and a request sequence number, in that order.
/// </summary>
public class MSG_EnterRoom_Req
{
            public Int64 PlayerID; //去掉(本人ID)
            public Int32 EnterCode; //进入密码
            public Int32 MsgNo; //请求序列号
            public int SvrID;

            public MSG_EnterRoom_Req() { }
            public void Read(PacketReader reader)
            {
                    PlayerID = (Int64)reader.ReadInt64();
                    EnterCode = (Int32)reader.ReadInt32();
                    MsgNo = (Int32)reader.ReadInt32();

            }
            public void Write(PacketWriter writer)
            {
                    writer.WriteInt64(PlayerID);
                    writer.WriteInt32(EnterCode);
                    writer.WriteInt32(MsgNo);
                    writer.WriteInt32(SvrID);


            }
}


/// <summary>
/// A counted list of battle objects. Whoever fills this object before writing must keep BatObjs_Cnt
/// and the BatObjs array in step.
/// </summary>
public class MSG_EnterRoom_Notify
{
            public int BatObjs_Cnt; //房间内英雄的数量
            public MSG_BattleObj[] BatObjs; //所有英雄的信息
            public MSG_EnterRoom_Notify() { }
            public void Read(PacketReader reader)
            {
            // The count is taken directly from the stream. Zero or a negative value skips the loop
            // and gives an empty array, while a large value drives that many nested reads of seven
            // objects each.
            BatObjs_Cnt = (int)reader.ReadInt32();
            // Building a List first means a negative count ends in an empty array. Allocating new
            // MSG_BattleObj[count] directly would throw for a negative count. A count of 3 ends as
            // a three-element array.
            List<MSG_BattleObj> batObjs = new List<MSG_BattleObj>();
                    for (int i = 0; i < BatObjs_Cnt; ++i)
                    {
                        MSG_BattleObj batObj = new MSG_BattleObj();
                        batObj.Read(reader);
                        batObjs.Add(batObj);
                    }
            BatObjs = batObjs.ToArray();
            }  
            public void Write(PacketWriter writer)
            {
                    // Write emits BatObjs_Cnt, not BatObjs.Length. If the count is larger than the
                    // array, the loop throws IndexOutOfRangeException after the count is already
                    // written. If the count is smaller, the trailing elements are left out.
                    writer.WriteInt32(BatObjs_Cnt);
                    for (int i = 0; i < BatObjs_Cnt; ++i)
                    {

                        BatObjs[i].Write(writer);
                    }
            }
}

/// <summary>
/// The order here is MsgNo then PlayerID, the reverse of MSG_EnterRoom_Req, so the two layouts are
/// not interchangeable.
/// </summary>
public class MSG_LeaveRoom_Req
{
            public int MsgNo; //请求序列号
            public Int64 PlayerID; 
            public MSG_LeaveRoom_Req() { }
            public void Read(PacketReader reader)
            {
                    MsgNo = (int)reader.ReadInt32();
                    PlayerID = (Int64)reader.ReadInt64();
            }
            public void Write(PacketWriter writer)
            {
                    writer.WriteInt32(MsgNo);
                    writer.WriteInt64(PlayerID);

            }
}

/// <summary>
/// Its body is just the 64-bit player id.
/// </summary>
public class MSG_LeaveRoom_Ack
{
            public Int64 PlayerID; 
            public MSG_LeaveRoom_Ack() { }
            public void Read(PacketReader reader)
            {
                    PlayerID = (Int64)reader.ReadInt64();
            }
            public void Write(PacketWriter writer)
            {
                    writer.WriteInt64(PlayerID);
            }
}

public class MSG_LeaveRoom_Notify
{
            /// <summary>
            /// Always six ids with no count prefix, so every slot is read and written however many
            /// are meaningful.
            /// </summary>
            public int[] ObjectIDs = new int[6];//本阵营的人(ObjectID )
            public MSG_LeaveRoom_Notify() { }
            public void Read(PacketReader reader)
            {
                    for (int i = 0; i < 6; ++i)
                    {

                        ObjectIDs[i] = (int)reader.ReadInt32();

                    }


            }
            public void Write(PacketWriter writer)
            {
                    for (int i = 0; i < 6; ++i)
                    {

                        writer.WriteInt32(ObjectIDs[i]);

                    }


            }
}

/// <summary>
/// One movement entry: the moving object's id followed by five position floats, the same five-float
/// layout MSG_HeroObj uses for Position.
/// </summary>
public class MSG_Move_Item
{

            public int S_ID; //移动的玩家的物体ID
            public float[] Position = new float[5]; //坐标值
            public MSG_Move_Item() { }
            public void Read(PacketReader reader)
            {
                    S_ID = (int)reader.ReadInt32();
                    for (int i = 0; i < 5; ++i)
                    {

                        Position[i] = (Single)reader.ReadFloat();
                    }


            }
            public void Write(PacketWriter writer)
            {
                    writer.WriteInt32(S_ID);
                    for (int i = 0; i < 5; ++i)
                    {

                        writer.WriteFloat((Single)Position[i]);
                    }


            }
}

/// <summary>
/// Batches several move items behind a sequence number and a player id. MoveEvents_Cnt controls
/// both the read loop and the write loop.
/// </summary>
public class MSG_Move_Req
{
            public int MsgNo;
            public Int64 PlayerID; //(去掉本人ID)
            public int MoveEvents_Cnt;
            public MSG_Move_Item[] MoveEvents;
            public MSG_Move_Req() { }
            public void Read(PacketReader reader)
            {
                    MsgNo = (int)reader.ReadInt32();
                    PlayerID = (Int64)reader.ReadInt64();
                    // Same count handling as MSG_EnterRoom_Notify: a zero or negative count gives
                    // an empty MoveEvents array.
                    MoveEvents_Cnt = reader.ReadInt32();
                    List<MSG_Move_Item> moveEvents = new List<MSG_Move_Item>();
                    for (int i = 0; i < MoveEvents_Cnt; ++i)
                    {
                        MSG_Move_Item moveEvent = new MSG_Move_Item();
                        moveEvent.Read(reader);
                        moveEvents.Add(moveEvent);
                    }
                    MoveEvents = moveEvents.ToArray();


            }
            public void Write(PacketWriter writer)
            {
                    writer.WriteInt32(MsgNo);
                    writer.WriteInt64(PlayerID);
                    // MoveEvents must hold at least MoveEvents_Cnt non-null items. With a count of
                    // 2 and a one-element array, Write throws after the first item is already
                    // written.
                    writer.WriteInt32(MoveEvents_Cnt);
                    for (int i = 0; i < MoveEvents_Cnt; ++i)
                    {

                        MoveEvents[i].Write(writer);
                    }

            }
}

/// <summary>
/// Compact hero status with only the object id and current hit points. It is the element type of
/// MSG_HeroState_Nty.
/// </summary>
public class MSG_HeroItem
{
            public int ObjectID;
            public int CurHp; //英雄的当前血量
            public MSG_HeroItem() { }
            public void Read(PacketReader reader)
            {
                    ObjectID = (int)reader.ReadInt32();
                    CurHp = (int)reader.ReadInt32();


            }
            public void Write(PacketWriter writer)
            {
                    writer.WriteInt32(ObjectID);
                    writer.WriteInt32(CurHp);


            }
}

public class MSG_HeroState_Nty
{
            public int Heros_Cnt;                //英雄的血量信息            
            public MSG_HeroItem[] Heros;     //英雄
            public MSG_HeroState_Nty() { }
            public void Read(PacketReader reader)
            {
                    // Counted like the other lists: a count of zero still occupies its int in the
                    // stream and yields an empty Heros array.
                    Heros_Cnt = (int)reader.ReadInt32();
                    List<MSG_HeroItem> heros = new List<MSG_HeroItem>();
                    for (int i = 0; i < Heros_Cnt; ++i)
                    {
                        MSG_HeroItem hero = new MSG_HeroItem();
                        hero.Read(reader);
                        heros.Add(hero);
                    }
                    Heros = heros.ToArray();

            }
            public void Write(PacketWriter writer)
            {
                    // As in the other counted messages, Heros_Cnt and not Heros.Length sets how
                    // many items are written.
                    writer.WriteInt32(Heros_Cnt);
                    for (int i = 0; i < Heros_Cnt; ++i)
                    {

                        Heros[i].Write(writer);
                    }


            }
}

/// <summary>
/// A sequence number followed by a player id. MSG_StartCarry_Req and MSG_FinishCarry_Req have this
/// exact layout, so nothing in the body tells them apart.
/// </summary>
public class MSG_PlayerQuery_Req
{
            public Int32 MsgNo; //请求序列表
            public Int64 PlayerID; //玩家ID
            public MSG_PlayerQuery_Req() { }
            public void Read(PacketReader reader)
            {
                    MsgNo = (Int32)reader.ReadInt32();
                    PlayerID = (Int64)reader.ReadInt64();


            }
            public void Write(PacketWriter writer)
            {
                    writer.WriteInt32(MsgNo);
                    writer.WriteInt64(PlayerID);


            }
}
/// <summary>
/// Return code, player id and quality, read in that order.
/// </summary>
public class MSG_PlayerQuery_Ack
{
            public int RetCode; //状态码
            public Int64 PlayerID; //玩家ID
            public int Quality; //玩家品质 1+,2&#9733;,3&#9733;&#9733;,4&#9733;&#9733;&#9733;,5&#9733;&#9733;&#9733;&#9733;,6&#9733;&#9733;&#9733;&#9733;&#9733;    7 &#9733;&#9733;&#9733;&#9733;&#9733;&#9733;               
            public MSG_PlayerQuery_Ack() { }
            public void Read(PacketReader reader)
            {
                    RetCode = (int)reader.ReadInt32();
                    PlayerID = (Int64)reader.ReadInt64();
                    Quality = (int)reader.ReadInt32();


            }
            public void Write(PacketWriter writer)
            {
                    writer.WriteInt32(RetCode);
                    writer.WriteInt64(PlayerID);
                    writer.WriteInt32(Quality);


            }
}

public class MSG_StartCarry_Req
{
            public int MsgNo; //请求序列表
            public Int64 PlayerID; //玩家ID
            public MSG_StartCarry_Req() { }
            public void Read(PacketReader reader)
            {
                    MsgNo = (int)reader.ReadInt32();
                    PlayerID = (Int64)reader.ReadInt64();
            }
            public void Write(PacketWriter writer)
            {
                    writer.WriteInt32(MsgNo);
                    writer.WriteInt64(PlayerID);
            }
}

/// <summary>
/// Read has no branching, so EndTime and LeftTimes are decoded whatever RetCode holds, and Write
/// always emits all four fields.
/// </summary>
public class MSG_StartCarry_Ack
{
            public int RetCode; //状态码
            public Int64 PlayerID; //玩家ID
            public int EndTime; //秒,逻辑层需记录, 支持中途退出队伍,到时间后其他未到达终点的自动运至终点
            public int LeftTimes; //当天剩余押运次数
            public MSG_StartCarry_Ack() { }
            public void Read(PacketReader reader)
            {
                    RetCode = (int)reader.ReadInt32();
                    PlayerID = (Int64)reader.ReadInt64();
                    EndTime = (int)reader.ReadInt32();
                    LeftTimes = (int)reader.ReadInt32();
            }
            public void Write(PacketWriter writer)
            {
                    writer.WriteInt32(RetCode);
                    writer.WriteInt64(PlayerID);
                    writer.WriteInt32(EndTime);
                    writer.WriteInt32(LeftTimes);
            }
}

public class MSG_FinishCarry_Req
{
            public int MsgNo; //请求序列表
            public Int64 PlayerID; //玩家ID
            public MSG_FinishCarry_Req() { }
            public void Read(PacketReader reader)
            {
                    MsgNo = (int)reader.ReadInt32();
                    PlayerID = (Int64)reader.ReadInt64();

            }
            public void Write(PacketWriter writer)
            {
                    writer.WriteInt32(MsgNo);
                    writer.WriteInt64(PlayerID);

            }
}

/// <summary>
/// Return code and player id, then two parallel two-element arrays.
/// </summary>
public class MSG_FinishCarry_Ack
{
            public int RetCode; //状态码
            public Int64 PlayerID; //玩家ID
            /// <summary>
            /// MoneyID and MoneyNum are sent as two separate blocks, all ids first and then all
            /// amounts, so the stream order is id0, id1, num0, num1, and entry i of each array
            /// belongs together.
            /// </summary>
            public int[] MoneyID = new int[2];//货币ID (发往自己家人的协议，有ID)
            public int[] MoneyNum = new int[2]; //货币数量（结算的应该是增量）
            public MSG_FinishCarry_Ack() { }
            public void Read(PacketReader reader)
            {
                    RetCode = (int)reader.ReadInt32();
                    PlayerID = (Int64)reader.ReadInt64();
                    for (int i = 0; i < 2; ++i)
                    {

                        MoneyID[i] = (int)reader.ReadInt32();

                    }

                    for (int i = 0; i < 2; ++i)
                    {

                        MoneyNum[i] = (int)reader.ReadInt32();

                    }


            }
            public void Write(PacketWriter writer)
            {
                    writer.WriteInt32(RetCode);
                    writer.WriteInt64(PlayerID);
                    for (int i = 0; i < 2; ++i)
                    {

                        writer.WriteInt32(MoneyID[i]);

                    }

                    for (int i = 0; i < 2; ++i)
                    {

                        writer.WriteInt32(MoneyNum[i]);
                    }


            }
}

/// <summary>
/// Like MSG_PlayerQuery_Req, plus one trailing int for the chosen quality.
/// </summary>
public class MSG_PlayerChange_Req
{
            public int MsgNo; //请求序列表
            public Int64 PlayerID; //玩家ID
            public int HighQuality; //玩家选择符合条件的英雄品质
            public MSG_PlayerChange_Req() { }
            public void Read(PacketReader reader)
            {
                    MsgNo = (int)reader.ReadInt32();
                    PlayerID = (Int64)reader.ReadInt64();
                    HighQuality = (int)reader.ReadInt32();


            }
            public void Write(PacketWriter writer)
            {
                    writer.WriteInt32(MsgNo);
                    writer.WriteInt64(PlayerID);
                    writer.WriteInt32(HighQuality);


            }
}

/// <summary>
/// Return code, player id and new quality, with Read and Write in the same order.
/// </summary>
public class MSG_PlayerChange_Ack
{
            public int RetCode; //状态码
            public Int64 PlayerID; //玩家ID
            public int NewQuality; //新品质
            public MSG_PlayerChange_Ack() { }
            public void Read(PacketReader reader)
            {
                    RetCode = (int)reader.ReadInt32();
                    PlayerID = (Int64)reader.ReadInt64();
                    NewQuality = (int)reader.ReadInt32();
            }
            public void Write(PacketWriter writer)
            {
                    writer.WriteInt32(RetCode);
                    writer.WriteInt64(PlayerID);
                    writer.WriteInt32(NewQuality);
            }
}

/// <summary>
/// Unlike most requests, this one ends with a single signed byte after the usual sequence number
/// and player id.
/// </summary>
public class MSG_PlayerRevive_Req
{
            public int MsgNo; //请求序列表
            public Int64 PlayerID; //玩家ID
            public SByte ReviveOpt; //0,走复活CD,   1,直接复活
            public MSG_PlayerRevive_Req() { }
            public void Read(PacketReader reader)
            {
                    MsgNo = (int)reader.ReadInt32();
                    PlayerID = (Int64)reader.ReadInt64();
                    ReviveOpt = (SByte)reader.ReadInt8();

            }
            public void Write(PacketWriter writer)
            {
                    writer.WriteInt32(MsgNo);
                    writer.WriteInt64(PlayerID);
                    // ReviveOpt is one signed byte, so only values in the range -128 to 127 can be
                    // carried.
                    writer.WriteInt8(ReviveOpt);

            }
}

/// <summary>
/// Starts directly with PlayerID and has no sequence number, unlike most requests here.
/// </summary>
public class MSG_KillEvent_Req
{
            public Int64 PlayerID; //玩家ID
            public int Kill; //杀怪数量增量
            public int Destroy; //击毁塔数量增量
            public int SeriesKill; //连杀数量增量
            public MSG_KillEvent_Req() { }
            public void Read(PacketReader reader)
            {
                    PlayerID = (Int64)reader.ReadInt64();
                    Kill = (int)reader.ReadInt32();
                    Destroy = (int)reader.ReadInt32();
                    SeriesKill = (int)reader.ReadInt32();
            }
            public void Write(PacketWriter writer)
            {
                    writer.WriteInt64(PlayerID);
                    writer.WriteInt32(Kill);
                    writer.WriteInt32(Destroy);
                    writer.WriteInt32(SeriesKill);
            }
}

/// <summary>
/// Three ints in fixed order, with no return code or player id.
/// </summary>
public class MSG_KillEvent_Ack
{
            public int KillHonor; //获得击杀荣誉
            public int KillNum; //击杀积分数量
            public int CurRank; //当前排名(格式化的排名，超过99名显示99)
            public MSG_KillEvent_Ack() { }
            public void Read(PacketReader reader)
            {
                    KillHonor = (int)reader.ReadInt32();
                    KillNum = (int)reader.ReadInt32();
                    CurRank = (int)reader.ReadInt32();


            }
            public void Write(PacketWriter writer)
            {
                    writer.WriteInt32(KillHonor);
                    writer.WriteInt32(KillNum);
                    writer.WriteInt32(CurRank);


            }
}
/// <summary>
/// Same first two fields as MSG_EnterRoom_Req, without the sequence number.
/// </summary>
public class MSG_LoadCampBattle_Req
{
            public Int64 PlayerID; //去掉(本人ID)
            public Int32 EnterCode; //进入密码
            public MSG_LoadCampBattle_Req() { }
            public void Read(PacketReader reader)
            {
                    PlayerID = (Int64)reader.ReadInt64();
                    EnterCode = (Int32)reader.ReadInt32();

            }
            public void Write(PacketWriter writer)
            {
                    writer.WriteInt64(PlayerID);
                    writer.WriteInt32(EnterCode);


            }
}

/// <summary>
/// A single int body holding the skill id.
/// </summary>
public class MSG_NewSkill_Nty
{
            public int NewSkillID;
            public MSG_NewSkill_Nty() { }
            public void Read(PacketReader reader)
            {
                    NewSkillID = (int)reader.ReadInt32();


            }
            public void Write(PacketWriter writer)
            {
                    writer.WriteInt32(NewSkillID);


            }
}
/// <summary>
/// The full stat block for one hero: an id, then 11 values, 11 percents, 5 camp-defence ints and 5
/// camp-kill ints. That is 33 ints in all, always sent in full because no counts are present.
/// </summary>
public class MSG_HeroData
{
	public Int32 HeroID; //英雄ID
	public Int32[] PropertyValue = new Int32[11]; //英雄属性（基础属性 百分比属性）

        public Int32[] PropertyPercent = new Int32[11]; //英雄属性（基础属性 百分比属性）

        public Int32[] CampDef = new Int32[5]; //阵营防御（固定值） //物理防御(百分比判断)   魔法防御  物理伤害  魔法伤害 英雄最大血量加成（固定值）
        public Int32[] CampKill = new Int32[5]; //阵营申明带的击杀敌方英雄   //杀怪掉落的（及塔）（固定值） 杀英雄掉落的（固定值） 

        public MSG_HeroData() { }
        /// <summary>
        /// The four arrays are filled in place in the order value, percent, defence, kill. Write
        /// uses the same order, and the peer must read the blocks in that order too.
        /// </summary>
        public void Read(PacketReader reader)
        {
                    HeroID = (Int32)reader.ReadInt32();

                    for (int i = 0; i < 11; ++i)
                    {

                        PropertyValue[i] = (Int32)reader.ReadInt32();

                    }

                    for (int i = 0; i < 11; ++i)
                    {

                        PropertyPercent[i] = (Int32)reader.ReadInt32();

                    }

                    for (int i = 0; i < 5; ++i)
                    {

                        CampDef[i] = (Int32)reader.ReadInt32();

                    }

                    for (int i = 0; i < 5; ++i)
                    {

                        CampKill[i] = (Int32)reader.ReadInt32();
                    }



        }
        public void Write(PacketWriter writer)
        {
                    writer.WriteInt32(HeroID);

                    for (int i = 0; i < 11; ++i)
                    {

                        writer.WriteInt32(PropertyValue[i]);

                    }

                    for (int i = 0; i < 11; ++i)
                    {

                        writer.WriteInt32(PropertyPercent[i]);

                    }

                    for (int i = 0; i < 5; ++i)
                    {

                        writer.WriteInt32(CampDef[i]);

                    }

                    for (int i = 0; i < 5; ++i)
                    {

                        writer.WriteInt32(CampKill[i]);
                    }



        }
}

/// <summary>
/// A player header (id, one-byte quality, fight value) followed by six MSG_HeroData, so one message
/// carries 3 header fields plus 6 × 33 hero ints.
/// </summary>
public class MSG_PlayerData
{
            public Int64 PlayerID;

            public SByte Quality; //玩家品质（段位）

            public int FightValue; //战力
            /// <summary>
            /// As with MSG_BattleObj.Heros, the slots start null and must be filled before Write,
            /// or filled by Read.
            /// </summary>
            public MSG_HeroData[] Heros = new MSG_HeroData[6];//英雄属性信息
            public MSG_PlayerData() { }
            public void Read(PacketReader reader)
            {
                    PlayerID = (Int64)reader.ReadInt64();
                    // Quality is a signed byte here but an int in MSG_PlayerQuery_Ack, so
                    // assigning one to the other needs an explicit narrowing cast.
                    Quality = (SByte)reader.ReadInt8();
                    FightValue = (int)reader.ReadInt32();
                    for (int i = 0; i < 6; ++i)
                    {
                        Heros[i] = new MSG_HeroData();
                        Heros[i].Read(reader);
                    }

            }
            public void Write(PacketWriter writer)
            {
                    writer.WriteInt64(PlayerID);
                    writer.WriteInt8(Quality);
                    writer.WriteInt32(FightValue);
                    for (int i = 0; i < 6; ++i)
                    {

                        Heros[i].Write(writer);
                    }


            }
}

/// <summary>
/// A single int code and nothing else.
/// </summary>
public class MSG_HeroAllDie_Nty
{
            public int NtyCode;
            public MSG_HeroAllDie_Nty() { }
            public void Read(PacketReader reader)
            {
                    NtyCode = (int)reader.ReadInt32();


            }
            public void Write(PacketWriter writer)
            {
                    writer.WriteInt32(NtyCode);


            }
}
/// <summary>
/// Two strings follow the fixed fields. Their encoding and length framing are whatever ReadString
/// and WriteString use, and the order Name then Content must match on both sides.
/// </summary>
public class MSG_CmapBatChat_Req
{
            public int MsgNo;
            public Int64 PlayerID;
            public String Name;
            public String Content;
            public MSG_CmapBatChat_Req() { }
            public void Read(PacketReader reader)
            {
                    MsgNo = (int)reader.ReadInt32();
                    PlayerID = (Int64)reader.ReadInt64();
                    Name = (String)reader.ReadString();
                    Content = (String)reader.ReadString();
            }
            public void Write(PacketWriter writer)
            {
                    writer.WriteInt32(MsgNo);
                    writer.WriteInt64(PlayerID);
                    writer.WriteString(Name);
                    writer.WriteString(Content);
            }
}

/// <summary>
/// Only a return code. Read and Write each move exactly one int.
/// </summary>
public class MSG_CmapBatChat_Ack
{
            public int RetCode;
            public MSG_CmapBatChat_Ack() { }
            public void Read(PacketReader reader)
            {
                    RetCode = (int)reader.ReadInt32();
            }
            public void Write(PacketWriter writer)
            {
                    writer.WriteInt32(RetCode);
            }
}
