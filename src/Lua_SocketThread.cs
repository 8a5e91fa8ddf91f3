/*
 * Binds SocketThread for Lua: a constructor, static control calls, instance send methods, three
 * static fields and two read-only instance fields. Static calls take no arguments. Instance
 * methods take the thread from slot 1 and arguments from slot 2 onward. m_closed, rPort and
 * rAddress are static, so a value set from Lua is shared by every SocketThread rather than tied to
 * one object. Each wrapper pushes true first, and any exception is reported through error.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_SocketThread : LuaObject {
	static public int constructor(IntPtr l) {
		// Arguments are read from slots 2 and 3 rather than 1 and 2, since the constructor is
		// called with the type table in slot 1. Slot 2 is a string and slot 3 an int.
		try { string a1; checkType(l,2,out a1); int a2; checkType(l,3,out a2); var ret=new SocketThread(a1,a2); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int ReconnectChatServer_s(IntPtr l) {
		try { SocketThread.ReconnectChatServer(); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int CloseAll_s(IntPtr l) {
		try { SocketThread.CloseAll(); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int Dispatch_s(IntPtr l) {
		try { SocketThread.Dispatch(); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int SendByPackWriter(IntPtr l) {
		// After the thread in slot 1, slot 2 holds a byte array and slot 3 an int, both passed
		// unchanged to SendByPackWriter.
		try { var self=(SocketThread)checkSelf(l); byte[] a1; checkArray(l,2,out a1); int a2; checkType(l,3,out a2); self.SendByPackWriter(a1,a2); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int Send(IntPtr l) {
		// The short code in slot 2 comes before the string payload in slot 3.
		try { var self=(SocketThread)checkSelf(l); short a1; checkType(l,2,out a1); string a2; checkType(l,3,out a2); self.Send(a1,a2); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_m_closed(IntPtr l) {
		try { pushValue(l,true); pushValue(l,SocketThread.m_closed); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_m_closed(IntPtr l) {
		// Writes the static field shared by all instances, not a field of one thread.
		try { bool v; checkType(l,2,out v); SocketThread.m_closed=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_rPort(IntPtr l) {
		try { pushValue(l,true); pushValue(l,SocketThread.rPort); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_rPort(IntPtr l) {
		try { int v; checkType(l,2,out v); SocketThread.rPort=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_rAddress(IntPtr l) {
		try { pushValue(l,true); pushValue(l,SocketThread.rAddress); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_rAddress(IntPtr l) {
		try { string v; checkType(l,2,out v); SocketThread.rAddress=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_socket(IntPtr l) {
		try { var self=(SocketThread)checkSelf(l); pushValue(l,true); pushValue(l,self.socket); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_closed(IntPtr l) {
		try { var self=(SocketThread)checkSelf(l); pushValue(l,true); pushValue(l,self.closed); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"SocketThread");
		addMember(l,ReconnectChatServer_s);
		addMember(l,CloseAll_s);
		addMember(l,Dispatch_s);
		addMember(l,SendByPackWriter);
		addMember(l,Send);
		addMember(l,"m_closed",get_m_closed,set_m_closed,false);
		addMember(l,"rPort",get_rPort,set_rPort,false);
		addMember(l,"rAddress",get_rAddress,set_rAddress,false);
		// socket and closed have no setter, so Lua can read them but cannot assign them. The true
		// flag marks them as per-instance, which fits their getters using checkSelf.
		addMember(l,"socket",get_socket,null,true);
		addMember(l,"closed",get_closed,null,true);
		createTypeMetatable(l,constructor,typeof(SocketThread));
	}
}
