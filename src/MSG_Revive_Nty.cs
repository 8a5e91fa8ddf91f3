using System;

/// <summary>
/// Revive result; on RedCode 0 the 6 hero slots (HeroID 0 = empty) are spawned again.
/// </summary>
public class MSG_Revive_Nty
{
    public int RedCode;
    public SByte BattleCamp;
    public MSG_HeroObj[] Heros = new MSG_HeroObj[6];

    public void Read(PacketReader reader)
    {
        RedCode = reader.ReadInt32();
        BattleCamp = reader.ReadInt8();
        for (int i = 0; i < 6; ++i)
        {
            Heros[i] = new MSG_HeroObj();
            Heros[i].Read(reader);
        }
    }
}
