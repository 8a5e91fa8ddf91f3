/// <summary>
/// Exposes TypeCharge rows to Lua through SLua: a constructor, the Key method, and a getter and
/// setter pair for each of nine fields. Every wrapper resolves the row from stack slot 1 with
/// checkSelf. Getters push true and the field value and return 2. Setters read the new value from
/// slot 2, assign it, push only true and return 1. Any exception is routed to the SLua error
/// helper. reg must register every pair under its field name before Lua scripts can read or write
/// the fields by name.
/// </summary>
public class Lua_TypeCharge : SLua.LuaObject {
	public Lua_TypeCharge() {}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			TypeCharge o;
			{
				// The constructor takes no Lua arguments, so any values passed to it from Lua are
				// ignored and the row starts with its default field values.
				o=new TypeCharge();
				SLua.LuaObject.pushValue(l,true);
				SLua.LuaObject.pushValue(l,o);
				return 2;
			}
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int Key(System.IntPtr l) {
		try {
			TypeCharge self=(TypeCharge)SLua.LuaObject.checkSelf(l);
			int ret=self.Key();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_id(System.IntPtr l) {
		try {
			TypeCharge self=(TypeCharge)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			// The field is read at call time, so Lua sees any change made earlier through set_id
			// or from C#.
			SLua.LuaObject.pushValue(l,self.id);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_id(System.IntPtr l) {
		try {
			TypeCharge self=(TypeCharge)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			// Slot 2 holds the assigned value; for charge.id = 7 in Lua, slot 1 is the row and
			// slot 2 is 7.
			SLua.LuaObject.checkType(l,2,out v);
			self.id=v;
			SLua.LuaObject.pushValue(l,true);
			// Only the status flag is returned for an assignment, hence 1 rather than 2.
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_type(System.IntPtr l) {
		try {
			TypeCharge self=(TypeCharge)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			// Same two-value pattern as the other getters: the flag, then the int field.
			SLua.LuaObject.pushValue(l,self.type);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_type(System.IntPtr l) {
		try {
			TypeCharge self=(TypeCharge)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			// Written directly to the field with no range check; any int Lua supplies is stored.
			self.type=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_renminbi(System.IntPtr l) {
		try {
			TypeCharge self=(TypeCharge)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			// Pushed as the stored int with no conversion.
			SLua.LuaObject.pushValue(l,self.renminbi);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_renminbi(System.IntPtr l) {
		try {
			TypeCharge self=(TypeCharge)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			// Tracing charge.renminbi = 30: checkType fills v with 30, the field becomes 30, and
			// only true goes back to Lua.
			self.renminbi=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_diamond(System.IntPtr l) {
		try {
			TypeCharge self=(TypeCharge)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			// Returns the current int after any earlier set_diamond call.
			SLua.LuaObject.pushValue(l,self.diamond);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_diamond(System.IntPtr l) {
		try {
			TypeCharge self=(TypeCharge)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			// Assignment happens only after checkType succeeds; if checkType throws, the field
			// keeps its old value and the catch reports the error.
			self.diamond=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_extra_award(System.IntPtr l) {
		try {
			TypeCharge self=(TypeCharge)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			// Pushes the int field as-is, like the other numeric getters.
			SLua.LuaObject.pushValue(l,self.extra_award);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_extra_award(System.IntPtr l) {
		try {
			TypeCharge self=(TypeCharge)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			// As with the other int setters, the value is read as System.Int32 from slot 2.
			self.extra_award=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_first_award_id(System.IntPtr l) {
		try {
			TypeCharge self=(TypeCharge)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			// Getter for the first award id; same flag-then-value layout.
			SLua.LuaObject.pushValue(l,self.first_award_id);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_first_award_id(System.IntPtr l) {
		try {
			TypeCharge self=(TypeCharge)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			// Stores the int from slot 2 unchanged.
			self.first_award_id=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_day_num(System.IntPtr l) {
		try {
			TypeCharge self=(TypeCharge)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			// Pushes day_num as stored.
			SLua.LuaObject.pushValue(l,self.day_num);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_day_num(System.IntPtr l) {
		try {
			TypeCharge self=(TypeCharge)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			// No bounds are applied here; zero or negative values are stored as given.
			self.day_num=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_Purchase_id(System.IntPtr l) {
		try {
			TypeCharge self=(TypeCharge)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			// This field is a string, so the second pushed value is a Lua string rather than a
			// number.
			SLua.LuaObject.pushValue(l,self.Purchase_id);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_Purchase_id(System.IntPtr l) {
		try {
			TypeCharge self=(TypeCharge)SLua.LuaObject.checkSelf(l);
			System.String v;
			// Unlike the int setters, v is a System.String read from slot 2.
			SLua.LuaObject.checkType(l,2,out v);
			self.Purchase_id=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_Purchase_id2(System.IntPtr l) {
		try {
			TypeCharge self=(TypeCharge)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			// Pushes the second purchase string field.
			SLua.LuaObject.pushValue(l,self.Purchase_id2);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_Purchase_id2(System.IntPtr l) {
		try {
			TypeCharge self=(TypeCharge)SLua.LuaObject.checkSelf(l);
			System.String v;
			SLua.LuaObject.checkType(l,2,out v);
			// Stores the string from slot 2 the same way as set_Purchase_id.
			self.Purchase_id2=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	static public void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"TypeCharge");
		SLua.LuaObject.addMember(l,Key);
		// The trailing true registers id as an instance member, which matches its accessors
		// calling checkSelf; the last argument is false only for static members such as It on the
		// manager types.
		SLua.LuaObject.addMember(l,"id",get_id,set_id,true);
		SLua.LuaObject.addMember(l,"type",get_type,set_type,true);
		SLua.LuaObject.addMember(l,"renminbi",get_renminbi,set_renminbi,true);
		SLua.LuaObject.addMember(l,"diamond",get_diamond,set_diamond,true);
		SLua.LuaObject.addMember(l,"extra_award",get_extra_award,set_extra_award,true);
		SLua.LuaObject.addMember(l,"first_award_id",get_first_award_id,set_first_award_id,true);
		SLua.LuaObject.addMember(l,"day_num",get_day_num,set_day_num,true);
		SLua.LuaObject.addMember(l,"Purchase_id",get_Purchase_id,set_Purchase_id,true);
		SLua.LuaObject.addMember(l,"Purchase_id2",get_Purchase_id2,set_Purchase_id2,true);
		// No parent type is passed here, unlike the manager bindings, so only the members
		// registered above belong to this table.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(TypeCharge));
	}
}
