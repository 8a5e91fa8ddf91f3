/*
 * Heartbeat body: the account ID written as one 32-bit integer.
 */
using System;
using RALNONO;
using System.Net.Sockets;



public class MSG_HeartHeat
{
    public Int32 accountID;

    public void Write(PacketWriter writer)
    {
        writer.WriteInt32(this.accountID);
    }
}
