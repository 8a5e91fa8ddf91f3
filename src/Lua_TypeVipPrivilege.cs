/*
 * Exposes TypeVipPrivilege to Lua scripts through SLua. Each static callback reads its receiver
 * from the Lua stack with checkSelf and does one thing: construct, call, read or write. It then
 * pushes a true status flag followed by any result. The int it returns is the number of values
 * pushed for Lua, so constructor, Key and the getters return 2 and the setters return 1. Any
 * exception is caught and passed to error, so a failing call is reported on the Lua side instead
 * of leaving the callback. reg must run against a live Lua state to bind these callbacks before
 * scripts can reach them.
 */
using System;
using SLua;
using LuaInterface;
/// <summary>
/// Holds no state of its own; every callback is static and works only on the object and arguments
/// found on the Lua stack passed in as l.
/// </summary>
public class Lua_TypeVipPrivilege : LuaObject {
	public Lua_TypeVipPrivilege() {}
	/// <summary>
	/// The attribute marks each callback as callable from native Lua code, which ahead-of-time
	/// compiled builds need in order to produce the reverse call into managed code.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			TypeVipPrivilege o;
			o=new TypeVipPrivilege();
			// The leading true is the success flag, and the returned count of 2 covers it and the
			// new object that follows.
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Key(IntPtr l) {
		try {
			 TypeVipPrivilege self=(TypeVipPrivilege)checkSelf(l);
			var ret=self.Key();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_id(IntPtr l) {
		try {
			 TypeVipPrivilege self=(TypeVipPrivilege)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.id);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_id(IntPtr l) {
		try {
			 TypeVipPrivilege self=(TypeVipPrivilege)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.id=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_func_id(IntPtr l) {
		try {
			 TypeVipPrivilege self=(TypeVipPrivilege)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.func_id);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_func_id(IntPtr l) {
		try {
			 TypeVipPrivilege self=(TypeVipPrivilege)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.func_id=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_vip0(IntPtr l) {
		try {
			 TypeVipPrivilege self=(TypeVipPrivilege)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.vip0);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_vip0(IntPtr l) {
		try {
			 TypeVipPrivilege self=(TypeVipPrivilege)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.vip0=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_vip1(IntPtr l) {
		try {
			 TypeVipPrivilege self=(TypeVipPrivilege)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.vip1);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_vip1(IntPtr l) {
		try {
			 TypeVipPrivilege self=(TypeVipPrivilege)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.vip1=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_vip2(IntPtr l) {
		try {
			 TypeVipPrivilege self=(TypeVipPrivilege)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.vip2);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_vip2(IntPtr l) {
		try {
			 TypeVipPrivilege self=(TypeVipPrivilege)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.vip2=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_vip3(IntPtr l) {
		try {
			 TypeVipPrivilege self=(TypeVipPrivilege)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.vip3);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_vip3(IntPtr l) {
		try {
			 TypeVipPrivilege self=(TypeVipPrivilege)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.vip3=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_vip4(IntPtr l) {
		try {
			 TypeVipPrivilege self=(TypeVipPrivilege)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.vip4);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_vip4(IntPtr l) {
		try {
			 TypeVipPrivilege self=(TypeVipPrivilege)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.vip4=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_vip5(IntPtr l) {
		try {
			 TypeVipPrivilege self=(TypeVipPrivilege)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.vip5);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_vip5(IntPtr l) {
		try {
			 TypeVipPrivilege self=(TypeVipPrivilege)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.vip5=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_vip6(IntPtr l) {
		try {
			 TypeVipPrivilege self=(TypeVipPrivilege)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.vip6);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_vip6(IntPtr l) {
		try {
			 TypeVipPrivilege self=(TypeVipPrivilege)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.vip6=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_vip7(IntPtr l) {
		try {
			 TypeVipPrivilege self=(TypeVipPrivilege)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.vip7);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_vip7(IntPtr l) {
		try {
			 TypeVipPrivilege self=(TypeVipPrivilege)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.vip7=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_vip8(IntPtr l) {
		try {
			 TypeVipPrivilege self=(TypeVipPrivilege)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.vip8);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_vip8(IntPtr l) {
		try {
			 TypeVipPrivilege self=(TypeVipPrivilege)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.vip8=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_vip9(IntPtr l) {
		try {
			 TypeVipPrivilege self=(TypeVipPrivilege)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.vip9);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_vip9(IntPtr l) {
		try {
			 TypeVipPrivilege self=(TypeVipPrivilege)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.vip9=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// The two-digit fields vip10 to vip12 follow the single-digit ones exactly and are registered
	/// under those same names in reg.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_vip10(IntPtr l) {
		try {
			 TypeVipPrivilege self=(TypeVipPrivilege)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.vip10);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_vip10(IntPtr l) {
		try {
			 TypeVipPrivilege self=(TypeVipPrivilege)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.vip10=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_vip11(IntPtr l) {
		try {
			 TypeVipPrivilege self=(TypeVipPrivilege)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.vip11);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_vip11(IntPtr l) {
		try {
			 TypeVipPrivilege self=(TypeVipPrivilege)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.vip11=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_vip12(IntPtr l) {
		try {
			 TypeVipPrivilege self=(TypeVipPrivilege)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.vip12);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_vip12(IntPtr l) {
		try {
			 TypeVipPrivilege self=(TypeVipPrivilege)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.vip12=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Builds the Lua side of the type. getTypeTable opens the table named TypeVipPrivilege, the
	/// addMember calls fill it, and createTypeMetatable finishes it. The member calls therefore
	/// have to sit between those two. A field bound in a callback above but left out here cannot be
	/// reached from Lua.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeVipPrivilege");
		// Key is added as a method under its C# name. In the named entries below, each string is
		// the property name scripts use, and the final true registers it as an instance member
		// reached through an object.
		addMember(l,Key);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"func_id",get_func_id,set_func_id,true);
		addMember(l,"vip0",get_vip0,set_vip0,true);
		addMember(l,"vip1",get_vip1,set_vip1,true);
		addMember(l,"vip2",get_vip2,set_vip2,true);
		addMember(l,"vip3",get_vip3,set_vip3,true);
		addMember(l,"vip4",get_vip4,set_vip4,true);
		addMember(l,"vip5",get_vip5,set_vip5,true);
		addMember(l,"vip6",get_vip6,set_vip6,true);
		addMember(l,"vip7",get_vip7,set_vip7,true);
		addMember(l,"vip8",get_vip8,set_vip8,true);
		addMember(l,"vip9",get_vip9,set_vip9,true);
		addMember(l,"vip10",get_vip10,set_vip10,true);
		addMember(l,"vip11",get_vip11,set_vip11,true);
		addMember(l,"vip12",get_vip12,set_vip12,true);
		// constructor becomes what runs when a script calls TypeVipPrivilege(...). Passing
		// typeof(TypeVipPrivilege) ties this metatable to that C# type, so objects of it pushed by
		// pushValue expose the members above.
		createTypeMetatable(l,constructor, typeof(TypeVipPrivilege));
	}
}
