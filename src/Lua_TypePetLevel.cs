/// <summary>
/// Exposes TypePetLevel to Lua scripts through SLua with a constructor, the Key method and thirteen
/// int fields, each field reachable through a getter and setter pair. Every callback takes the Lua
/// state pointer and reads its receiver and arguments from the Lua stack. On success it pushes true
/// ahead of any result and returns how many values it pushed. Any exception is instead turned into
/// a Lua error by SLua.LuaObject.error. reg ties the callbacks to names in the type table and must
/// run on a Lua state before scripts there can construct or touch TypePetLevel objects.
/// </summary>
public class Lua_TypePetLevel : SLua.LuaObject {
    /// <summary>
    /// No instance state is kept; every callback below is static and works only through the Lua
    /// state it is handed.
    /// </summary>
    public Lua_TypePetLevel() {
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(System.IntPtr l) {
        try {
            // A new TypePetLevel is built on every call, and no Lua argument is read for it.
            TypePetLevel item = new TypePetLevel();
            // The leading true is a status value pushed ahead of the new object, so a successful
            // call leaves two values on the stack and returns 2 to match.
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, (object)item);
            return 2;
        } catch (System.Exception ex) {
            // On any exception the count returned by SLua.LuaObject.error replaces the normal
            // return, so Lua gets an error instead of the pair of values.
            return SLua.LuaObject.error(l, ex);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int Key(System.IntPtr l) {
        try {
            // checkSelf takes the receiver from the Lua stack; a receiver of another type makes
            // the cast throw InvalidCastException, which the catch turns into a Lua error before
            // anything is pushed.
            TypePetLevel self = (TypePetLevel)(object)SLua.LuaObject.checkSelf(l);
            // Key's int result is pushed after the true status, e.g. true and 7 for a Key of 7.
            int result = self.Key();
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, result);
            return 2;
        } catch (System.Exception ex) {
            return SLua.LuaObject.error(l, ex);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_ids(System.IntPtr l) {
        try {
            // Reading obj.ids from Lua lands here; the field's current int goes onto the stack
            // after the true status, e.g. true then 3 when ids is 3.
            TypePetLevel self = (TypePetLevel)(object)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.ids);
            return 2;
        } catch (System.Exception ex) {
            return SLua.LuaObject.error(l, ex);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_ids(System.IntPtr l) {
        try {
            TypePetLevel self = (TypePetLevel)(object)SLua.LuaObject.checkSelf(l);
            int value;
            // The new value is argument 2 because argument 1 is the receiver; if reading it
            // throws, the catch reports it and ids keeps its old value, since the assignment below
            // has not run.
            SLua.LuaObject.checkType(l, 2, out value);
            self.ids = value;
            SLua.LuaObject.pushValue(l, true);
            // A setter returns only the status flag, so Lua gets one value and nothing from the
            // field.
            return 1;
        } catch (System.Exception ex) {
            return SLua.LuaObject.error(l, ex);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_id(System.IntPtr l) {
        try {
            // Same shape as get_ids: receiver first, then true and the id value, two values in
            // all.
            TypePetLevel self = (TypePetLevel)(object)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.id);
            return 2;
        } catch (System.Exception ex) {
            return SLua.LuaObject.error(l, ex);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_id(System.IntPtr l) {
        try {
            TypePetLevel self = (TypePetLevel)(object)SLua.LuaObject.checkSelf(l);
            int value;
            // As in set_ids, the value comes from stack index 2; an assignment like obj.id = 12
            // stores 12 here.
            SLua.LuaObject.checkType(l, 2, out value);
            self.id = value;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        } catch (System.Exception ex) {
            return SLua.LuaObject.error(l, ex);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_level(System.IntPtr l) {
        try {
            TypePetLevel self = (TypePetLevel)(object)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            // Lua sees level as a plain number; with level 5 the stack gains true and 5.
            SLua.LuaObject.pushValue(l, self.level);
            return 2;
        } catch (System.Exception ex) {
            return SLua.LuaObject.error(l, ex);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_level(System.IntPtr l) {
        try {
            TypePetLevel self = (TypePetLevel)(object)SLua.LuaObject.checkSelf(l);
            int value;
            // Any int read from index 2 is stored as it is; this setter applies no range check, so
            // 0 or negative levels pass through.
            SLua.LuaObject.checkType(l, 2, out value);
            self.level = value;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        } catch (System.Exception ex) {
            return SLua.LuaObject.error(l, ex);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_needexp(System.IntPtr l) {
        try {
            TypePetLevel self = (TypePetLevel)(object)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            // needexp is read from the field on each call, so a change made through set_needexp or
            // from C# shows up on the next read.
            SLua.LuaObject.pushValue(l, self.needexp);
            return 2;
        } catch (System.Exception ex) {
            return SLua.LuaObject.error(l, ex);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_needexp(System.IntPtr l) {
        try {
            TypePetLevel self = (TypePetLevel)(object)SLua.LuaObject.checkSelf(l);
            int value;
            // If reading argument 2 throws, both the assignment and the true push are skipped.
            SLua.LuaObject.checkType(l, 2, out value);
            self.needexp = value;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        } catch (System.Exception ex) {
            return SLua.LuaObject.error(l, ex);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_money_num(System.IntPtr l) {
        try {
            TypePetLevel self = (TypePetLevel)(object)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            // money_num and money_id are separate fields with separate accessor pairs; reading one
            // never touches the other.
            SLua.LuaObject.pushValue(l, self.money_num);
            return 2;
        } catch (System.Exception ex) {
            return SLua.LuaObject.error(l, ex);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_money_num(System.IntPtr l) {
        try {
            TypePetLevel self = (TypePetLevel)(object)SLua.LuaObject.checkSelf(l);
            int value;
            SLua.LuaObject.checkType(l, 2, out value);
            // Stores the int read from index 2; money_id and the total fields are not recalculated
            // here.
            self.money_num = value;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        } catch (System.Exception ex) {
            return SLua.LuaObject.error(l, ex);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_money_id(System.IntPtr l) {
        try {
            TypePetLevel self = (TypePetLevel)(object)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            // Pushes true and money_id; returning 2 tells Lua both are results.
            SLua.LuaObject.pushValue(l, self.money_id);
            return 2;
        } catch (System.Exception ex) {
            return SLua.LuaObject.error(l, ex);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_money_id(System.IntPtr l) {
        try {
            TypePetLevel self = (TypePetLevel)(object)SLua.LuaObject.checkSelf(l);
            int value;
            // Argument 2 is the new value; argument 1 was consumed by checkSelf above.
            SLua.LuaObject.checkType(l, 2, out value);
            self.money_id = value;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        } catch (System.Exception ex) {
            return SLua.LuaObject.error(l, ex);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_p1(System.IntPtr l) {
        try {
            TypePetLevel self = (TypePetLevel)(object)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            // p1 through p5 follow one pattern: each getter pushes true and the int field, each
            // setter stores index 2 and pushes true.
            SLua.LuaObject.pushValue(l, self.p1);
            return 2;
        } catch (System.Exception ex) {
            return SLua.LuaObject.error(l, ex);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_p1(System.IntPtr l) {
        try {
            TypePetLevel self = (TypePetLevel)(object)SLua.LuaObject.checkSelf(l);
            int value;
            SLua.LuaObject.checkType(l, 2, out value);
            // The assignment happens before the status push, so once Lua sees the status, p1
            // already holds the new value.
            self.p1 = value;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        } catch (System.Exception ex) {
            return SLua.LuaObject.error(l, ex);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_p2(System.IntPtr l) {
        try {
            TypePetLevel self = (TypePetLevel)(object)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            // Returning 2 matches the two pushes above; a different count would leave Lua reading
            // the wrong stack slots.
            SLua.LuaObject.pushValue(l, self.p2);
            return 2;
        } catch (System.Exception ex) {
            return SLua.LuaObject.error(l, ex);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_p2(System.IntPtr l) {
        try {
            TypePetLevel self = (TypePetLevel)(object)SLua.LuaObject.checkSelf(l);
            int value;
            SLua.LuaObject.checkType(l, 2, out value);
            // For obj.p2 = -4 in Lua, -4 is read from index 2 and stored unchanged.
            self.p2 = value;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        } catch (System.Exception ex) {
            return SLua.LuaObject.error(l, ex);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_p3(System.IntPtr l) {
        try {
            TypePetLevel self = (TypePetLevel)(object)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            // Reads p3 from the receiver that checkSelf returned; a wrong receiver type fails in
            // the cast before anything is pushed.
            SLua.LuaObject.pushValue(l, self.p3);
            return 2;
        } catch (System.Exception ex) {
            return SLua.LuaObject.error(l, ex);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_p3(System.IntPtr l) {
        try {
            TypePetLevel self = (TypePetLevel)(object)SLua.LuaObject.checkSelf(l);
            int value;
            SLua.LuaObject.checkType(l, 2, out value);
            // Only p3 changes; the other p fields are left alone.
            self.p3 = value;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        } catch (System.Exception ex) {
            return SLua.LuaObject.error(l, ex);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_p4(System.IntPtr l) {
        try {
            TypePetLevel self = (TypePetLevel)(object)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            // Two values go back to Lua: true and p4.
            SLua.LuaObject.pushValue(l, self.p4);
            return 2;
        } catch (System.Exception ex) {
            return SLua.LuaObject.error(l, ex);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_p4(System.IntPtr l) {
        try {
            TypePetLevel self = (TypePetLevel)(object)SLua.LuaObject.checkSelf(l);
            int value;
            SLua.LuaObject.checkType(l, 2, out value);
            // Stores the int from index 2; the one-value return that follows carries only the
            // status.
            self.p4 = value;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        } catch (System.Exception ex) {
            return SLua.LuaObject.error(l, ex);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_p5(System.IntPtr l) {
        try {
            TypePetLevel self = (TypePetLevel)(object)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            // p5 goes out after true, so Lua receives the pair as with p1 to p4.
            SLua.LuaObject.pushValue(l, self.p5);
            return 2;
        } catch (System.Exception ex) {
            return SLua.LuaObject.error(l, ex);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_p5(System.IntPtr l) {
        try {
            TypePetLevel self = (TypePetLevel)(object)SLua.LuaObject.checkSelf(l);
            int value;
            SLua.LuaObject.checkType(l, 2, out value);
            // Same flow as set_p1: read index 2, assign, push true, return 1.
            self.p5 = value;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        } catch (System.Exception ex) {
            return SLua.LuaObject.error(l, ex);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_total_exp(System.IntPtr l) {
        try {
            TypePetLevel self = (TypePetLevel)(object)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            // total_exp is served from its own field; it is not summed from needexp here.
            SLua.LuaObject.pushValue(l, self.total_exp);
            return 2;
        } catch (System.Exception ex) {
            return SLua.LuaObject.error(l, ex);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_total_exp(System.IntPtr l) {
        try {
            TypePetLevel self = (TypePetLevel)(object)SLua.LuaObject.checkSelf(l);
            int value;
            SLua.LuaObject.checkType(l, 2, out value);
            // Whatever int Lua passes becomes total_exp; nothing ties it to level or needexp in
            // this setter.
            self.total_exp = value;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        } catch (System.Exception ex) {
            return SLua.LuaObject.error(l, ex);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_total_money(System.IntPtr l) {
        try {
            TypePetLevel self = (TypePetLevel)(object)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            // total_money is likewise read directly, not derived from money_num.
            SLua.LuaObject.pushValue(l, self.total_money);
            return 2;
        } catch (System.Exception ex) {
            return SLua.LuaObject.error(l, ex);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_total_money(System.IntPtr l) {
        try {
            TypePetLevel self = (TypePetLevel)(object)SLua.LuaObject.checkSelf(l);
            int value;
            SLua.LuaObject.checkType(l, 2, out value);
            // Last setter registered in reg; stores index 2 like the rest.
            self.total_money = value;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        } catch (System.Exception ex) {
            return SLua.LuaObject.error(l, ex);
        }
    }
    public static void reg(System.IntPtr l) {
        // Opens the type table under the name TypePetLevel; the addMember calls that follow write
        // into it, so it must come first.
        SLua.LuaObject.getTypeTable(l, "TypePetLevel");
        // Key is registered by its delegate alone, without a name string, while the fields below
        // pass their Lua name explicitly.
        SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(Key));
        // Each field gets a getter and setter delegate under its Lua name; the final true marks an
        // instance member, unlike the static It in Lua_TypePetLevelMgr, which passes false.
        SLua.LuaObject.addMember(l, "ids", new LuaInterface.LuaCSFunction(get_ids), new LuaInterface.LuaCSFunction(set_ids), true);
        SLua.LuaObject.addMember(l, "id", new LuaInterface.LuaCSFunction(get_id), new LuaInterface.LuaCSFunction(set_id), true);
        SLua.LuaObject.addMember(l, "level", new LuaInterface.LuaCSFunction(get_level), new LuaInterface.LuaCSFunction(set_level), true);
        SLua.LuaObject.addMember(l, "needexp", new LuaInterface.LuaCSFunction(get_needexp), new LuaInterface.LuaCSFunction(set_needexp), true);
        SLua.LuaObject.addMember(l, "money_num", new LuaInterface.LuaCSFunction(get_money_num), new LuaInterface.LuaCSFunction(set_money_num), true);
        SLua.LuaObject.addMember(l, "money_id", new LuaInterface.LuaCSFunction(get_money_id), new LuaInterface.LuaCSFunction(set_money_id), true);
        SLua.LuaObject.addMember(l, "p1", new LuaInterface.LuaCSFunction(get_p1), new LuaInterface.LuaCSFunction(set_p1), true);
        SLua.LuaObject.addMember(l, "p2", new LuaInterface.LuaCSFunction(get_p2), new LuaInterface.LuaCSFunction(set_p2), true);
        SLua.LuaObject.addMember(l, "p3", new LuaInterface.LuaCSFunction(get_p3), new LuaInterface.LuaCSFunction(set_p3), true);
        SLua.LuaObject.addMember(l, "p4", new LuaInterface.LuaCSFunction(get_p4), new LuaInterface.LuaCSFunction(set_p4), true);
        SLua.LuaObject.addMember(l, "p5", new LuaInterface.LuaCSFunction(get_p5), new LuaInterface.LuaCSFunction(set_p5), true);
        SLua.LuaObject.addMember(l, "total_exp", new LuaInterface.LuaCSFunction(get_total_exp), new LuaInterface.LuaCSFunction(set_total_exp), true);
        SLua.LuaObject.addMember(l, "total_money", new LuaInterface.LuaCSFunction(get_total_money), new LuaInterface.LuaCSFunction(set_total_money), true);
        // Runs after every addMember call and hooks up constructor as what Lua calls to build a
        // new TypePetLevel.
        SLua.LuaObject.createTypeMetatable(l, new LuaInterface.LuaCSFunction(constructor), typeof(TypePetLevel));
    }
}
