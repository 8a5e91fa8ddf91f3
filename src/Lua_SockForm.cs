/*
 * Binds SockForm for Lua. A form is obtained from the constructor or from NetPacket.CreateForm,
 * named values are added with AddField or AddField64, and the form is passed to its own send
 * methods or to NetPacket.Send. Instance wrappers take the form from slot 1 via checkSelf and
 * arguments from slot 2 onward. thread and host are per-instance fields with both getter and
 * setter, so Lua can reassign a form's socket thread or host string.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_SockForm : LuaObject {
	static public int constructor(IntPtr l) {
		try { var ret=new SockForm(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int SendMessageByLua(IntPtr l) {
		try { var self=(SockForm)checkSelf(l); string a1; checkType(l,2,out a1); self.SendMessageByLua(a1); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int ChangeCrystalMessageByLua(IntPtr l) {
		// Reads an int from slot 2, a long from slot 3 and an int from slot 4, in that order.
		try { var self=(SockForm)checkSelf(l); int a1; checkType(l,2,out a1); long a2; checkType(l,3,out a2); int a3; checkType(l,4,out a3); self.ChangeCrystalMessageByLua(a1,a2,a3); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int AddField(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			// matchType starts at slot 2 to skip self. The int form is tested before the string
			// form, so a Lua number goes to AddField(string,int).
			if(matchType(l,argc,2,typeof(string),typeof(int))) { var self=(SockForm)checkSelf(l); string a1; checkType(l,2,out a1); int a2; checkType(l,3,out a2); self.AddField(a1,a2); pushValue(l,true); return 1; }
			else if(matchType(l,argc,2,typeof(string),typeof(string))) { var self=(SockForm)checkSelf(l); string a1; checkType(l,2,out a1); string a2; checkType(l,3,out a2); self.AddField(a1,a2); pushValue(l,true); return 1; }
			return error(l,"No matched override function AddField to call");
		}
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Separate entry point for a long value, since AddField accepts only an int or a string.
	/// </summary>
	static public int AddField64(IntPtr l) {
		try { var self=(SockForm)checkSelf(l); string a1; checkType(l,2,out a1); long a2; checkType(l,3,out a2); self.AddField64(a1,a2); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_thread(IntPtr l) {
		try { var self=(SockForm)checkSelf(l); pushValue(l,true); pushValue(l,self.thread); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_thread(IntPtr l) {
		try { var self=(SockForm)checkSelf(l); SocketThread v; checkType(l,2,out v); self.thread=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_host(IntPtr l) {
		try { var self=(SockForm)checkSelf(l); pushValue(l,true); pushValue(l,self.host); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_host(IntPtr l) {
		try { var self=(SockForm)checkSelf(l); string v; checkType(l,2,out v); self.host=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"SockForm");
		addMember(l,SendMessageByLua);
		addMember(l,ChangeCrystalMessageByLua);
		addMember(l,AddField);
		addMember(l,AddField64);
		addMember(l,"thread",get_thread,set_thread,true);
		addMember(l,"host",get_host,set_host,true);
		// Naming JsonData as the parent lets SockForm objects in Lua fall back to members bound
		// for LitJson.JsonData.
		createTypeMetatable(l,constructor,typeof(SockForm),typeof(LitJson.JsonData));
	}
}
