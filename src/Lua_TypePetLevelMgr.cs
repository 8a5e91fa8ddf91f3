/// <summary>
/// Exposes TypePetLevelMgr to Lua through SLua with a constructor, the instance methods MakeKey,
/// indexRead, TablePath and GetItemAt, and the static read-only It. Each callback follows the same
/// stack pattern as Lua_TypePetLevel, pushing true before its result. reg registers
/// TableManager&lt;int, TypePetLevel&gt; as the parent type of the metatable.
/// </summary>
public class Lua_TypePetLevelMgr : SLua.LuaObject {
    public Lua_TypePetLevelMgr() {
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(System.IntPtr l) {
        try {
            // Builds a new TypePetLevelMgr on every call from Lua.
            TypePetLevelMgr mgr = new TypePetLevelMgr();
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, (object)mgr);
            return 2;
        } catch (System.Exception ex) {
            return SLua.LuaObject.error(l, ex);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int MakeKey(System.IntPtr l) {
        try {
            TypePetLevelMgr self = (TypePetLevelMgr)(object)SLua.LuaObject.checkSelf(l);
            TypePetLevel item;
            // Argument 2 must be a TypePetLevel, the type bound by Lua_TypePetLevel; MakeKey's int
            // is pushed after true.
            SLua.LuaObject.checkType<TypePetLevel>(l, 2, out item);
            int result = self.MakeKey(item);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, result);
            return 2;
        } catch (System.Exception ex) {
            return SLua.LuaObject.error(l, ex);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int indexRead(System.IntPtr l) {
        try {
            TypePetLevelMgr self = (TypePetLevelMgr)(object)SLua.LuaObject.checkSelf(l);
            // indexRead takes no arguments; only the receiver is read before its int result is
            // pushed.
            int result = self.indexRead();
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, result);
            return 2;
        } catch (System.Exception ex) {
            return SLua.LuaObject.error(l, ex);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int TablePath(System.IntPtr l) {
        try {
            TypePetLevelMgr self = (TypePetLevelMgr)(object)SLua.LuaObject.checkSelf(l);
            // The string from TablePath is pushed as a Lua string after the status.
            string path = self.TablePath();
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, path);
            return 2;
        } catch (System.Exception ex) {
            return SLua.LuaObject.error(l, ex);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int GetItemAt(System.IntPtr l) {
        try {
            TypePetLevelMgr self = (TypePetLevelMgr)(object)SLua.LuaObject.checkSelf(l);
            int first;
            // The two ints at stack indices 2 and 3 are passed to GetItemAt in that order, e.g.
            // mgr:GetItemAt(4, 10) from Lua gives first 4 and second 10.
            SLua.LuaObject.checkType(l, 2, out first);
            int second;
            SLua.LuaObject.checkType(l, 3, out second);
            TypePetLevel item = self.GetItemAt(first, second);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, (object)item);
            return 2;
        } catch (System.Exception ex) {
            return SLua.LuaObject.error(l, ex);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_It(System.IntPtr l) {
        try {
            // It is static, so no receiver is checked; the value comes straight from
            // TypePetLevelMgr.It.
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, (object)TypePetLevelMgr.It);
            return 2;
        } catch (System.Exception ex) {
            return SLua.LuaObject.error(l, ex);
        }
    }
    public static void reg(System.IntPtr l) {
        // Opens the TypePetLevelMgr type table that the following addMember calls fill.
        SLua.LuaObject.getTypeTable(l, "TypePetLevelMgr");
        SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(MakeKey));
        SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(indexRead));
        SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(TablePath));
        SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(GetItemAt));
        // A null setter makes It read-only from Lua, and false registers it as a static member.
        SLua.LuaObject.addMember(l, "It", new LuaInterface.LuaCSFunction(get_It), (LuaInterface.LuaCSFunction)null, false);
        // Names TableManager<int, TypePetLevel> as the parent type, linking this metatable to that
        // base class's binding.
        SLua.LuaObject.createTypeMetatable(l, new LuaInterface.LuaCSFunction(constructor), typeof(TypePetLevelMgr), typeof(TableManager<int, TypePetLevel>));
    }
}
