/*
 * Binds PacketReader so Lua scripts can decode a byte buffer. A script gets a reader from the
 * constructor or from instance_s, passes the bytes to BeginRead, and then calls the Read methods
 * for each value in turn. Instance wrappers take the reader from slot 1 via checkSelf and any
 * other arguments from slot 2 onward. Each wrapper pushes true plus its result and returns 2, or
 * reports a caught exception through error. These wrappers keep no state between calls, so how
 * consecutive reads relate is decided entirely by PacketReader.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_PacketReader : LuaObject {
	static public int constructor(IntPtr l) {
		try { var ret=new PacketReader(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int instance_s(IntPtr l) {
		// Static and argument-free, unlike the methods below, which all need a reader in slot 1.
		try { var ret=PacketReader.instance(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int BeginRead(IntPtr l) {
		// The array is read from slot 2 because slot 1 holds the reader. checkArray turns the Lua
		// value into a byte[] before BeginRead receives it.
		try { var self=(PacketReader)checkSelf(l); byte[] a1; checkArray(l,2,out a1); var ret=self.BeginRead(a1); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int ReadInt8(IntPtr l) {
		try { var self=(PacketReader)checkSelf(l); var ret=self.ReadInt8(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int ReadUint8(IntPtr l) {
		try { var self=(PacketReader)checkSelf(l); var ret=self.ReadUint8(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int ReadInt16(IntPtr l) {
		try { var self=(PacketReader)checkSelf(l); var ret=self.ReadInt16(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int ReadUint16(IntPtr l) {
		try { var self=(PacketReader)checkSelf(l); var ret=self.ReadUint16(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int ReadInt32(IntPtr l) {
		try { var self=(PacketReader)checkSelf(l); var ret=self.ReadInt32(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int ReadUint32(IntPtr l) {
		try { var self=(PacketReader)checkSelf(l); var ret=self.ReadUint32(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int ReadInt64(IntPtr l) {
		try { var self=(PacketReader)checkSelf(l); var ret=self.ReadInt64(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int ReadUint64(IntPtr l) {
		try { var self=(PacketReader)checkSelf(l); var ret=self.ReadUint64(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int ReadFloat(IntPtr l) {
		try { var self=(PacketReader)checkSelf(l); var ret=self.ReadFloat(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int ReadDouble(IntPtr l) {
		try { var self=(PacketReader)checkSelf(l); var ret=self.ReadDouble(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int ReadString(IntPtr l) {
		try { var self=(PacketReader)checkSelf(l); var ret=self.ReadString(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"PacketReader");
		addMember(l,instance_s);
		addMember(l,BeginRead);
		addMember(l,ReadInt8);
		addMember(l,ReadUint8);
		addMember(l,ReadInt16);
		addMember(l,ReadUint16);
		addMember(l,ReadInt32);
		addMember(l,ReadUint32);
		addMember(l,ReadInt64);
		addMember(l,ReadUint64);
		addMember(l,ReadFloat);
		addMember(l,ReadDouble);
		addMember(l,ReadString);
		// Passing the constructor makes PacketReader callable from Lua, and instance_s is offered
		// alongside it as a static accessor.
		createTypeMetatable(l,constructor,typeof(PacketReader));
	}
}
