/// <summary>
/// Exposes TypeHeroGod to Lua through SLua with a constructor, the Key method and a getter/setter
/// pair for each of its 19 public fields, all registered by reg. Every wrapper is a static callback
/// that takes the raw Lua state. It takes the target object from stack slot 1 with checkSelf, reads
/// any new value from slot 2, and answers by pushing a true flag followed by its results. Any
/// exception is caught and passed to SLua.LuaObject.error, whose return value becomes the
/// callback's result count. reg must run against a Lua state before scripts can create or touch
/// TypeHeroGod values.
/// </summary>
public class Lua_TypeHeroGod : SLua.LuaObject {
	/// <summary>
	/// Every member is static, so instances of the wrapper itself carry no state.
	/// </summary>
	public Lua_TypeHeroGod() {}

	/// <summary>
	/// Builds a new TypeHeroGod with its parameterless constructor and returns two values, the true
	/// flag and the object, so the literal 2 must match the number of pushes. Any Lua arguments are
	/// never read. reg installs this as the type's constructor through createTypeMetatable.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			TypeHeroGod self=new TypeHeroGod();
			// True goes first so the caller can tell success from the error path, and the object
			// follows as the second value.
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self);
			return 2;
		}
		catch(System.Exception e) {
			// On any exception the return count comes from SLua.LuaObject.error instead of the
			// literal 2, so Lua gets that call's result rather than the flag and object.
			return SLua.LuaObject.error(l,e);
		}
	}

	/// <summary>
	/// Method wrapper called from Lua on an instance. checkSelf resolves the TypeHeroGod in slot 1,
	/// and the Int32 from Key() is pushed after the true flag, giving a count of 2. Unlike the
	/// fields, Key is added in reg by method reference alone, without a getter/setter pair.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int Key(System.IntPtr l) {
		try {
			// The object in slot 1 is cast to TypeHeroGod, so an object of another type fails the
			// cast and ends in the catch below.
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			System.Int32 ret=self.Key();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// Shows the getter pattern that every get_ wrapper below repeats. Nothing beyond slot 1 is
	/// read, and the field value is pushed after true. For example, with god_level at 3, a Lua read
	/// of obj.god_level receives true and 3, and the wrapper returns 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_god_level(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.god_level);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// Shows the setter pattern that every set_ wrapper repeats. Slot 1 is the object and slot 2
	/// the assigned value, read here as Int32. For obj.god_level = 7, v becomes 7, the field is
	/// overwritten and only the true flag is pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_god_level(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			// If reading slot 2 throws, the field keeps its old value because the assignment below
			// never runs, and the catch reports the error instead.
			SLua.LuaObject.checkType(l,2,out v);
			self.god_level=v;
			SLua.LuaObject.pushValue(l,true);
			// The count must equal the values pushed, and a setter pushes only the flag, so 1 is
			// returned rather than 2.
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// name is a String field, so this pushes a string. The field is passed to pushValue as it
	/// stands, with no null check here.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_name(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.name);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// String setter, where slot 2 is read as System.String rather than Int32. That type is the
	/// only difference from the integer setters, shared with desc below.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_name(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			System.String v;
			SLua.LuaObject.checkType(l,2,out v);
			self.name=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_desc(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.desc);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// desc mirrors name: slot 2 is read into a String and stored as given, with no length or
	/// content check.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_desc(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			System.String v;
			SLua.LuaObject.checkType(l,2,out v);
			self.desc=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// property_1 through property_5 are five Int32 fields with identical get_/set_ pairs that
	/// differ only in the field they touch.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_property_1(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.property_1);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// Writing obj.property_1 = -4 stores -4 unchanged. No range check is applied here, so any
	/// Int32 that checkType yields reaches the field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_property_1(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.property_1=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_property_2(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.property_2);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_property_2(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.property_2=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_property_3(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.property_3);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_property_3(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.property_3=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_property_4(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.property_4);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_property_4(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.property_4=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_property_5(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.property_5);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_property_5(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.property_5=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// need_id, need_type and need_num are plain Int32 fields with read and write access. Setting
	/// one never touches another, and nothing here checks them against each other.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_need_id(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.need_id);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_need_id(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			// need_id is stored as given, and nothing here checks that it refers to an existing
			// entry.
			self.need_id=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_need_type(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.need_type);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_need_type(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.need_type=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_need_num(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.need_num);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_need_num(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.need_num=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// need_money_id and need_money_num are two separate Int32 fields, so a Lua script has to set
	/// each of them in its own assignment.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_need_money_id(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.need_money_id);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_need_money_id(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.need_money_id=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_need_money_num(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.need_money_num);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_need_money_num(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.need_money_num=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// need_item_num and need_item_id follow the same Int32 pattern, and each setter writes only
	/// its own field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_need_item_num(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.need_item_num);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_need_item_num(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.need_item_num=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_need_item_id(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.need_item_id);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_need_item_id(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.need_item_id=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// total_souls, total_piece, total_item and total_money are four more Int32 fields. Lua
	/// assignments replace them directly, and no total is recomputed here when one changes.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_total_souls(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.total_souls);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_total_souls(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.total_souls=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_total_piece(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.total_piece);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_total_piece(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.total_piece=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_total_item(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.total_item);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_total_item(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.total_item=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_total_money(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.total_money);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_total_money(System.IntPtr l) {
		try {
			TypeHeroGod self=(TypeHeroGod)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.total_money=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// Registers TypeHeroGod. getTypeTable opens the table named "TypeHeroGod", each addMember adds
	/// to it, and createTypeMetatable finishes it with constructor and the .NET type. All members
	/// must be added between those two calls.
	/// </summary>
	static public void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"TypeHeroGod");
		// Key is added as a method, so Lua calls it on an instance rather than reading it like a
		// field.
		SLua.LuaObject.addMember(l,Key);
		// Each field entry passes its Lua name, getter, setter and true for an instance member.
		// The name string is what scripts must use, and pairing the wrong getter with a setter
		// here would send reads and writes to different fields.
		SLua.LuaObject.addMember(l,"god_level",get_god_level,set_god_level,true);
		SLua.LuaObject.addMember(l,"name",get_name,set_name,true);
		SLua.LuaObject.addMember(l,"desc",get_desc,set_desc,true);
		SLua.LuaObject.addMember(l,"property_1",get_property_1,set_property_1,true);
		SLua.LuaObject.addMember(l,"property_2",get_property_2,set_property_2,true);
		SLua.LuaObject.addMember(l,"property_3",get_property_3,set_property_3,true);
		SLua.LuaObject.addMember(l,"property_4",get_property_4,set_property_4,true);
		SLua.LuaObject.addMember(l,"property_5",get_property_5,set_property_5,true);
		SLua.LuaObject.addMember(l,"need_id",get_need_id,set_need_id,true);
		SLua.LuaObject.addMember(l,"need_type",get_need_type,set_need_type,true);
		SLua.LuaObject.addMember(l,"need_num",get_need_num,set_need_num,true);
		SLua.LuaObject.addMember(l,"need_money_id",get_need_money_id,set_need_money_id,true);
		SLua.LuaObject.addMember(l,"need_money_num",get_need_money_num,set_need_money_num,true);
		SLua.LuaObject.addMember(l,"need_item_num",get_need_item_num,set_need_item_num,true);
		SLua.LuaObject.addMember(l,"need_item_id",get_need_item_id,set_need_item_id,true);
		SLua.LuaObject.addMember(l,"total_souls",get_total_souls,set_total_souls,true);
		SLua.LuaObject.addMember(l,"total_piece",get_total_piece,set_total_piece,true);
		SLua.LuaObject.addMember(l,"total_item",get_total_item,set_total_item,true);
		SLua.LuaObject.addMember(l,"total_money",get_total_money,set_total_money,true);
		// Must stay last, since it attaches constructor to the table built above so that Lua can
		// create fresh TypeHeroGod instances.
		SLua.LuaObject.createTypeMetatable(l,constructor,typeof(TypeHeroGod));
	}
}
