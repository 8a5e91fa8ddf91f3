/*
 * Exposes NetPacket's static networking calls to Lua through SLua. Each wrapper reads its
 * arguments from the Lua stack starting at slot 1 and calls the matching NetPacket method. It then
 * pushes true followed by any result, and the returned int is the number of values pushed.
 * Exceptions are caught and passed to error, which reports them to the Lua caller instead of
 * letting them unwind through the native call. Overloads are resolved inside the wrapper by
 * testing the argument count or types in a fixed order. reg builds the NetPacket type table, so it
 * must run on a Lua state before scripts use these members.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_NetPacket : LuaObject {
	static public int ExitCloseAll_s(IntPtr l) {
		try { NetPacket.ExitCloseAll(); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int Connect_s(IntPtr l) {
		// Slot 1 is read as a string and slot 2 as an int. Two values are pushed, true and the
		// connection result, so the function returns 2.
		try { string a1; checkType(l,1,out a1); int a2; checkType(l,2,out a2); var ret=NetPacket.Connect(a1,a2); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int CreateForm_s(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			// Any single argument is taken as the string overload. With two arguments,
			// (string,string) is tested before (SocketThread,string), and the first branch whose
			// types match handles the call.
			if(argc==1) { string a1; checkType(l,1,out a1); var ret=NetPacket.CreateForm(a1); pushValue(l,true); pushValue(l,ret); return 2; }
			else if(matchType(l,argc,1,typeof(string),typeof(string))) { string a1; checkType(l,1,out a1); string a2; checkType(l,2,out a2); var ret=NetPacket.CreateForm(a1,a2); pushValue(l,true); pushValue(l,ret); return 2; }
			else if(matchType(l,argc,1,typeof(SocketThread),typeof(string))) { SocketThread a1; checkType(l,1,out a1); string a2; checkType(l,2,out a2); var ret=NetPacket.CreateForm(a1,a2); pushValue(l,true); pushValue(l,ret); return 2; }
			// Reached only when no branch matched, so the mismatch reaches Lua as an ordinary
			// script error rather than an exception.
			return error(l,"No matched override function CreateForm_s to call");
		}
		catch(Exception e) { return error(l,e); }
	}
	static public int Send_s(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			// Branches are tested top to bottom. A number in slot 1 selects a short overload and a
			// string selects a string overload. A boolean in slot 3 selects the three-argument
			// forms.
			if(matchType(l,argc,1,typeof(short),typeof(SockForm))) { short a1; checkType(l,1,out a1); SockForm a2; checkType(l,2,out a2); NetPacket.Send(a1,a2); pushValue(l,true); return 1; }
			else if(matchType(l,argc,1,typeof(string),typeof(SockForm))) { string a1; checkType(l,1,out a1); SockForm a2; checkType(l,2,out a2); NetPacket.Send(a1,a2); pushValue(l,true); return 1; }
			else if(matchType(l,argc,1,typeof(short),typeof(SockForm),typeof(bool))) { short a1; checkType(l,1,out a1); SockForm a2; checkType(l,2,out a2); bool a3; checkType(l,3,out a3); NetPacket.Send(a1,a2,a3); pushValue(l,true); return 1; }
			else if(matchType(l,argc,1,typeof(string),typeof(SockForm),typeof(bool))) { string a1; checkType(l,1,out a1); SockForm a2; checkType(l,2,out a2); bool a3; checkType(l,3,out a3); NetPacket.Send(a1,a2,a3); pushValue(l,true); return 1; }
			return error(l,"No matched override function Send_s to call");
		}
		catch(Exception e) { return error(l,e); }
	}
	static public int AddCompressList_s(IntPtr l) {
		try { string[] a1; checkArray(l,1,out a1); NetPacket.AddCompressList(a1); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int AddDescrptUrlList_s(IntPtr l) {
		try { string[] a1; checkArray(l,1,out a1); NetPacket.AddDescrptUrlList(a1); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int SetXorCode_s(IntPtr l) {
		try { int a1; checkType(l,1,out a1); NetPacket.SetXorCode(a1); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int toString_s(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			// object[] is tested before byte[], so a value both checks would accept goes to the
			// object[] overload.
			if(matchType(l,argc,1,typeof(object[]))) { object[] a1; checkArray(l,1,out a1); var ret=NetPacket.toString(a1); pushValue(l,true); pushValue(l,ret); return 2; }
			else if(matchType(l,argc,1,typeof(byte[]))) { byte[] a1; checkArray(l,1,out a1); var ret=NetPacket.toString(a1); pushValue(l,true); pushValue(l,ret); return 2; }
			return error(l,"No matched override function toString_s to call");
		}
		catch(Exception e) { return error(l,e); }
	}
	static public int get_Instance(IntPtr l) {
		try { pushValue(l,true); pushValue(l,NetPacket.Instance); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"NetPacket");
		addMember(l,ExitCloseAll_s);
		addMember(l,Connect_s);
		addMember(l,CreateForm_s);
		addMember(l,Send_s);
		addMember(l,AddCompressList_s);
		addMember(l,AddDescrptUrlList_s);
		addMember(l,SetXorCode_s);
		addMember(l,toString_s);
		// Read-only static property: it has no setter, and the false flag marks it as static,
		// which fits get_Instance reading NetPacket.Instance without a self.
		addMember(l,"Instance",get_Instance,null,false);
		// A null constructor means scripts cannot create a NetPacket. Naming MonoBehaviour as the
		// parent lets the table fall back to members bound for that base type.
		createTypeMetatable(l,null,typeof(NetPacket),typeof(UnityEngine.MonoBehaviour));
	}
}
