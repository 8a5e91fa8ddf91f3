/*
 * Exposes TypeGemRefineCost to Lua through SLua: the static functions are native callbacks that
 * Lua calls with a state pointer, and reg puts them into a type table named TypeGemRefineCost.
 * Each member callback takes the instance from argument 1 with checkSelf, then either returns a
 * field or stores an int from argument 2 into it. Every successful path pushes true first and then
 * any result, and returns how many values it pushed. An exception is caught and handed to error,
 * whose return value becomes the callback's. Lua code sees these members only after reg has run on
 * that state.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeGemRefineCost : LuaObject
{
	/// <summary>
	/// Holds no state; every member is a static callback that works only through the Lua stack
	/// pointer it is given.
	/// </summary>
	public Lua_TypeGemRefineCost()
	{
	}
	/// <summary>
	/// Builds a TypeGemRefineCost with its parameterless constructor and returns it after the true
	/// flag, so two values are reported to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l)
	{
		try
		{
			TypeGemRefineCost o = new TypeGemRefineCost();
			pushValue(l, true);
			pushValue(l, o);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// Forwards to the instance's Key method. Nothing past self is read, so any extra Lua arguments
	/// have no effect on the result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int Key(System.IntPtr l)
	{
		try
		{
			TypeGemRefineCost self=(TypeGemRefineCost)checkSelf(l);



			int ret=self.Key();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// This is the getter shape shared by every get_ callback below: read the field from self, push
	/// true and then the value, and return 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_level(System.IntPtr l)
	{
		try
		{
			TypeGemRefineCost self=(TypeGemRefineCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.level);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// This is the setter shape shared by every set_ callback below: self is at index 1 and the
	/// assigned value at index 2. Only the true flag is pushed, so the callback returns 1 rather
	/// than 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_level(System.IntPtr l)
	{
		try
		{
			TypeGemRefineCost self=(TypeGemRefineCost)checkSelf(l);
			int v;
			// If checkType throws here, the assignment on the next line never runs and the field
			// keeps its old value; the exception goes to error instead.
			checkType(l,2,out v);
			self.level=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_money_id(System.IntPtr l)
	{
		try
		{
			TypeGemRefineCost self=(TypeGemRefineCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.money_id);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_money_id(System.IntPtr l)
	{
		try
		{
			TypeGemRefineCost self=(TypeGemRefineCost)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.money_id=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_money_num(System.IntPtr l)
	{
		try
		{
			TypeGemRefineCost self=(TypeGemRefineCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.money_num);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_money_num(System.IntPtr l)
	{
		try
		{
			TypeGemRefineCost self=(TypeGemRefineCost)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.money_num=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_gem_num(System.IntPtr l)
	{
		try
		{
			TypeGemRefineCost self=(TypeGemRefineCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.gem_num);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_gem_num(System.IntPtr l)
	{
		try
		{
			TypeGemRefineCost self=(TypeGemRefineCost)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.gem_num=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// item_id and item_num are separate fields with their own accessor pairs, as are the total_
	/// fields below. Changing one through Lua never updates another.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_item_id(System.IntPtr l)
	{
		try
		{
			TypeGemRefineCost self=(TypeGemRefineCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.item_id);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_item_id(System.IntPtr l)
	{
		try
		{
			TypeGemRefineCost self=(TypeGemRefineCost)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.item_id=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_item_num(System.IntPtr l)
	{
		try
		{
			TypeGemRefineCost self=(TypeGemRefineCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.item_num);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_item_num(System.IntPtr l)
	{
		try
		{
			TypeGemRefineCost self=(TypeGemRefineCost)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.item_num=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// The total_gem, total_item and total_money accessors follow the same int get/set shape as the
	/// fields above, with no cross-checks between a total and its per-step count.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_total_gem(System.IntPtr l)
	{
		try
		{
			TypeGemRefineCost self=(TypeGemRefineCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.total_gem);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_total_gem(System.IntPtr l)
	{
		try
		{
			TypeGemRefineCost self=(TypeGemRefineCost)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.total_gem=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_total_item(System.IntPtr l)
	{
		try
		{
			TypeGemRefineCost self=(TypeGemRefineCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.total_item);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_total_item(System.IntPtr l)
	{
		try
		{
			TypeGemRefineCost self=(TypeGemRefineCost)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.total_item=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_total_money(System.IntPtr l)
	{
		try
		{
			TypeGemRefineCost self=(TypeGemRefineCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.total_money);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_total_money(System.IntPtr l)
	{
		try
		{
			TypeGemRefineCost self=(TypeGemRefineCost)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.total_money=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// Registers Key as a plain method and each field as a property with its getter and setter. The
	/// trailing flag is true here, where every getter reads an instance through checkSelf. The
	/// manager binding passes false for its static It member.
	/// </summary>
	static public void reg(IntPtr l)
	{
		getTypeTable(l,"TypeGemRefineCost");
		addMember(l,Key);
		// Each property name string is the name Lua code uses, so it must match the C# field the
		// paired callbacks read and write.
		addMember(l,"level",get_level,set_level,true);
		addMember(l,"money_id",get_money_id,set_money_id,true);
		addMember(l,"money_num",get_money_num,set_money_num,true);
		addMember(l,"gem_num",get_gem_num,set_gem_num,true);
		addMember(l,"item_id",get_item_id,set_item_id,true);
		addMember(l,"item_num",get_item_num,set_item_num,true);
		addMember(l,"total_gem",get_total_gem,set_total_gem,true);
		addMember(l,"total_item",get_total_item,set_total_item,true);
		addMember(l,"total_money",get_total_money,set_total_money,true);
		// Completes the type with constructor as the Lua-side creator and ties it to the C# type.
		// The addMember calls above fill the table that getTypeTable opened, so new members belong
		// between these two calls.
		createTypeMetatable(l,constructor, typeof(TypeGemRefineCost));
	}
}
