/*
 * Exposes TypePetStarMgr to Lua, forwarding MakeKey, indexRead, TablePath and GetItemAt to the C#
 * object and giving read-only access to the static It. Each callback pushes a success flag before
 * its result, and reg registers the type with TableManager<int, TypePetStar> as its base, so
 * members bound for that base are reached from Lua as well.
 */
using System;
using LuaInterface;
using SLua;
using UnityEngine;
public class Lua_TypePetStarMgr : LuaObject {
	public Lua_TypePetStarMgr() {}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			TypePetStarMgr o;
			o=new TypePetStarMgr();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int MakeKey(IntPtr l) {
		try {
			TypePetStarMgr self=(TypePetStarMgr)checkSelf(l);
			TypePetStar a1;
			// The generic checkType reads slot 2 as a TypePetStar, so the argument must be an
			// object made by or passed through the TypePetStar binding.
			checkType<TypePetStar>(l,2,out a1);
			int ret=self.MakeKey(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int indexRead(IntPtr l) {
		try {
			TypePetStarMgr self=(TypePetStarMgr)checkSelf(l);
			int ret=self.indexRead();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int TablePath(IntPtr l) {
		try {
			TypePetStarMgr self=(TypePetStarMgr)checkSelf(l);
			string ret=self.TablePath();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetItemAt(IntPtr l) {
		try {
			TypePetStarMgr self=(TypePetStarMgr)checkSelf(l);
			int a1;
			checkType(l,2,out a1);
			int a2;
			// The two int arguments come from slots 2 and 3 in the order the Lua call gives them,
			// and go on to GetItemAt unchanged.
			checkType(l,3,out a2);
			TypePetStar ret=self.GetItemAt(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_It(IntPtr l) {
		try {
			// There is no checkSelf here because It is static; Lua reads it from the type, as
			// TypePetStarMgr.It.
			pushValue(l,true);
			pushValue(l,TypePetStarMgr.It);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypePetStarMgr");
		addMember(l,MakeKey);
		addMember(l,indexRead);
		addMember(l,TablePath);
		addMember(l,GetItemAt);
		addMember(l,"It",get_It,null,false);
		// The extra type argument names the base class, so this table comes after the
		// TableManager<int, TypePetStar> one in member lookup.
		createTypeMetatable(l,constructor, typeof(TypePetStarMgr),typeof(TableManager<int, TypePetStar>));
	}
}
