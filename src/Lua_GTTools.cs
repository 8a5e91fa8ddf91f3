/*
 * SLua binding that exposes the static members of GTTools to Lua through the GTTools type table.
 * Each wrapper reads arguments from the Lua stack by position and calls the matching GTTools
 * method. It then pushes true followed by any result and returns the number of values pushed,
 * passing exceptions to error. Overloaded methods are dispatched inside one wrapper by argument
 * count or matchType checks; when nothing matches, the wrapper pushes false and a message. reg
 * must run on a Lua state to install the wrappers, the p_SpacailVector3 property and the
 * constructor-backed metatable before scripts can call them.
 */
using System;
using LuaInterface;
using SLua;

/// <summary>
/// Derives from SLua's LuaObject for its stack helpers (checkType, pushValue, matchType, error,
/// addMember), which are called unqualified throughout. All members except reg are LuaCSFunction
/// callbacks.
/// </summary>
public class Lua_GTTools : LuaObject
{
    /// <summary>
    /// MonoPInvokeCallback allows these static methods to be handed to native Lua as function
    /// pointers, which ahead-of-time compiled platforms require.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l)
    {
        try
        {
            // createTypeMetatable registers this method as the constructor, so calling GTTools()
            // from Lua creates an instance here.
            GTTools o = new GTTools();
            // A successful call pushes true first, then the result. The return value counts both,
            // so value-returning wrappers return 2 and void ones return 1.
            pushValue(l, true);
            pushValue(l, o);
            return 2;
        }
        catch (Exception e)
        {
            // Passes the exception to SLua's error routine and returns its result as the value
            // count.
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int stringToVector3_s(IntPtr l)
    {
        try
        {
            string vec;
            // Argument 1 must be a string. Parsing happens in GTTools, so a malformed string
            // throws there and is caught below.
            checkType(l, 1, out vec);
            UnityEngine.Vector3 ret = GTTools.stringToVector3(vec);
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int stringToVector2_s(IntPtr l)
    {
        try
        {
            string vec;
            // Same as the Vector3 wrapper; the Vector2 is pushed back by value.
            checkType(l, 1, out vec);
            UnityEngine.Vector2 ret = GTTools.stringToVector2(vec);
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int DeleteSpaceChar_s(IntPtr l)
    {
        try
        {
            string text;
            // Passes the string straight through; the trimming rules are those of DeleteSpaceChar.
            checkType(l, 1, out text);
            string ret = GTTools.DeleteSpaceChar(text);
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int findChild_s(IntPtr l)
    {
        try
        {
            UnityEngine.GameObject root;
            // The root GameObject is at index 1 and the child name at index 2. The found object,
            // or null when nothing matches, is pushed as the second result.
            checkType<UnityEngine.GameObject>(l, 1, out root);
            string childName;
            checkType(l, 2, out childName);
            UnityEngine.GameObject ret = GTTools.findChild(root, childName);
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int ChangeSprite_s(IntPtr l)
    {
        try
        {
            UnityEngine.GameObject self;
            // Returns the updated UISprite to Lua, or null when self is null or has no UISprite.
            checkType<UnityEngine.GameObject>(l, 1, out self);
            string spriteName;
            checkType(l, 2, out spriteName);
            UISprite ret = GTTools.ChangeSprite(self, spriteName);
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int ChangeLabeText_s(IntPtr l)
    {
        try
        {
            UnityEngine.Transform parent;
            // Takes three arguments: parent Transform, child path and text. A missing child makes
            // ChangeLabeText throw, and the exception reaches error.
            checkType<UnityEngine.Transform>(l, 1, out parent);
            string targetName;
            checkType(l, 2, out targetName);
            string targetText;
            checkType(l, 3, out targetText);
            UILabel ret = GTTools.ChangeLabeText(parent, targetName, targetText);
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int SetVisible_s(IntPtr l)
    {
        try
        {
            UnityEngine.GameObject target;
            // Void wrapper, so only the success flag is pushed and it returns 1.
            checkType<UnityEngine.GameObject>(l, 1, out target);
            bool visible;
            checkType(l, 2, out visible);
            GTTools.SetVisible(target, visible);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int loadObject_s(IntPtr l)
    {
        try
        {
            string path;
            checkType(l, 1, out path);
            GTResourceManager.LoadCompleteCallback complete;
            // LuaDelegation.checkDelegate turns the Lua function at index 2 into a
            // LoadCompleteCallback. Loading is asynchronous, so the callback runs later and this
            // wrapper returns only the flag.
            LuaDelegation.checkDelegate(l, 2, out complete);
            UnityEngine.GameObject go;
            checkType<UnityEngine.GameObject>(l, 3, out go);
            object param;
            // Index 4 is read as a plain object and forwarded as the load's param.
            checkType<object>(l, 4, out param);
            GTTools.loadObject(path, complete, go, param);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int createObjectByString_s(IntPtr l)
    {
        try
        {
            string typeName;
            // typeName goes to Type.GetType, so Lua must pass a name that resolves from the
            // GTTools assembly or mscorlib, or an assembly-qualified name.
            checkType(l, 1, out typeName);
            object ret = GTTools.createObjectByString(typeName);
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int createObjectByType_s(IntPtr l)
    {
        try
        {
            Type objType;
            // Reads a System.Type from index 1, so Lua must pass a type object rather than a name.
            checkType(l, 1, out objType);
            object ret = GTTools.createObjectByType(objType);
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int GetBounds_s(IntPtr l)
    {
        try
        {
            UnityEngine.GameObject obj;
            // Bounds is a struct and is pushed by value. An object without a widget or collider
            // throws inside GetBounds.
            checkType<UnityEngine.GameObject>(l, 1, out obj);
            UnityEngine.Bounds ret = GTTools.GetBounds(obj);
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int DeleteColorRGBA_s(IntPtr l)
    {
        try
        {
            string text;
            checkType(l, 1, out text);
            // Empty input comes back as an empty string.
            string ret = GTTools.DeleteColorRGBA(text);
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int formatString_s(IntPtr l)
    {
        try
        {
            // Overloads are tried in order: (string, object[]), then (string, object), then
            // argument counts 3 and 4. A two-argument call whose second value passes the object[]
            // check therefore goes to the params overload. matchType tests the argument count and
            // each type starting at index 1.
            int argc = LuaDLL.lua_gettop(l);
            if (matchType(l, argc, 1, typeof(string), typeof(object[])))
            {
                string format;
                checkType(l, 1, out format);
                object[] args;
                // checkArray reads the Lua value at index 2 into the object[] that becomes the
                // format arguments.
                checkArray<object>(l, 2, out args);
                string ret = GTTools.formatString(format, args);
                pushValue(l, true);
                pushValue(l, ret);
                return 2;
            }
            if (matchType(l, argc, 1, typeof(string), typeof(object)))
            {
                string format;
                checkType(l, 1, out format);
                object arg0;
                checkType<object>(l, 2, out arg0);
                string ret = GTTools.formatString(format, arg0);
                pushValue(l, true);
                pushValue(l, ret);
                return 2;
            }
            // Three or four arguments are dispatched on count alone, without type checks, because
            // every argument after the format is read as object.
            if (argc == 3)
            {
                string format;
                checkType(l, 1, out format);
                object arg0;
                checkType<object>(l, 2, out arg0);
                object arg1;
                checkType<object>(l, 3, out arg1);
                string ret = GTTools.formatString(format, arg0, arg1);
                pushValue(l, true);
                pushValue(l, ret);
                return 2;
            }
            if (argc == 4)
            {
                string format;
                checkType(l, 1, out format);
                object arg0;
                checkType<object>(l, 2, out arg0);
                object arg1;
                checkType<object>(l, 3, out arg1);
                object arg2;
                checkType<object>(l, 4, out arg2);
                string ret = GTTools.formatString(format, arg0, arg1, arg2);
                pushValue(l, true);
                pushValue(l, ret);
                return 2;
            }
            // When no overload matches, false and a message string are returned instead of raising
            // a Lua error.
            pushValue(l, false);
            LuaDLL.lua_pushstring(l, "No matched override function to call");
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int stringToColor_s(IntPtr l)
    {
        try
        {
            string text;
            // The comma-separated format rules of stringToColor apply, and the Color is returned
            // by value.
            checkType(l, 1, out text);
            UnityEngine.Color ret = GTTools.stringToColor(text);
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int SetName_s(IntPtr l)
    {
        try
        {
            UnityEngine.GameObject obj;
            // The object is at index 1 and the new name at index 2; SetName ignores a null object.
            checkType<UnityEngine.GameObject>(l, 1, out obj);
            string name;
            checkType(l, 2, out name);
            GTTools.SetName(obj, name);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int isDisLonger_s(IntPtr l)
    {
        try
        {
            float dis;
            // Returns true only when the distance between the two Vector3 values strictly exceeds
            // dis.
            checkType(l, 1, out dis);
            UnityEngine.Vector3 pos;
            checkType(l, 2, out pos);
            UnityEngine.Vector3 tar;
            checkType(l, 3, out tar);
            bool ret = GTTools.isDisLonger(dis, pos, tar);
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int isDisLonger2D_s(IntPtr l)
    {
        try
        {
            float dis;
            // Takes two Vector2 values and compares only their horizontal distance.
            checkType(l, 1, out dis);
            UnityEngine.Vector2 pos;
            checkType(l, 2, out pos);
            UnityEngine.Vector2 tar;
            checkType(l, 3, out tar);
            bool ret = GTTools.isDisLonger2D(dis, pos, tar);
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int CreateSectorMesh_s(IntPtr l)
    {
        try
        {
            string meshName;
            // Takes four arguments in order: mesh name, radius, left arc and right arc in degrees.
            // Each call builds a new Mesh and pushes it to Lua, so repeated calls create separate
            // meshes.
            checkType(l, 1, out meshName);
            float radius;
            checkType(l, 2, out radius);
            float leftArc;
            checkType(l, 3, out leftArc);
            float rightArc;
            checkType(l, 4, out rightArc);
            UnityEngine.Mesh ret = GTTools.CreateSectorMesh(meshName, radius, leftArc, rightArc);
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int splitNum_s(IntPtr l)
    {
        try
        {
            int num;
            // Pushes the out array from splitNum as the second result, with one element per
            // character of the number's decimal text.
            checkType(l, 1, out num);
            int[] nums;
            GTTools.splitNum(num, out nums);
            pushValue(l, true);
            pushValue(l, nums);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int ChangeFormatShow_s(IntPtr l)
    {
        try
        {
            long changed;
            // Reads a long, so sizes beyond the int range are accepted here, unlike the int
            // overload of FormatBytes.
            checkType(l, 1, out changed);
            string ret = GTTools.ChangeFormatShow(changed);
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int floatColor_s(IntPtr l)
    {
        try
        {
            int red;
            // Four integer channels in the order red, green, blue, alpha, each nominally 0–255.
            checkType(l, 1, out red);
            int green;
            checkType(l, 2, out green);
            int blue;
            checkType(l, 3, out blue);
            int alpha;
            checkType(l, 4, out alpha);
            UnityEngine.Color ret = GTTools.floatColor(red, green, blue, alpha);
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int ProcessMoneyText_s(IntPtr l)
    {
        try
        {
            string money;
            checkType(l, 1, out money);
            string ret = GTTools.ProcessMoneyText(money);
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int stringSplit_s(IntPtr l)
    {
        try
        {
            string text;
            // The whole string[] is pushed, including the null entries after the last token.
            checkType(l, 1, out text);
            bool highCharnumber;
            checkType(l, 2, out highCharnumber);
            string[] ret = GTTools.stringSplit(text, highCharnumber);
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int stringToFloat_s(IntPtr l)
    {
        try
        {
            string text;
            checkType(l, 1, out text);
            float ret = GTTools.stringToFloat(text);
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int ConvertString_s(IntPtr l)
    {
        try
        {
            string str;
            checkType(l, 1, out str);
            int from;
            // from and to are code page numbers, not encoding names.
            checkType(l, 2, out from);
            int to;
            checkType(l, 3, out to);
            string ret = GTTools.ConvertString(str, from, to);
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int BitWise_s(IntPtr l)
    {
        try
        {
            string s;
            // s is numeric text that BitWise parses; an n of 0 or less returns "?".
            checkType(l, 1, out s);
            int n;
            checkType(l, 2, out n);
            string ret = GTTools.BitWise(s, n);
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int BitWise2_s(IntPtr l)
    {
        try
        {
            string s;
            // n counts bits from 1 at the least significant end, and the answer goes back as a
            // boolean.
            checkType(l, 1, out s);
            int n;
            checkType(l, 2, out n);
            bool ret = GTTools.BitWise2(s, n);
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int CreateModule_s(IntPtr l)
    {
        try
        {
            // modelName is the id passed to ModuleCreator.AsyncLoad. The model is created later in
            // callbacks, so Lua receives only the success flag here.
            int modelName;
            checkType(l, 1, out modelName);
            GTTools.ModelHandle handle;
            // handle is a Lua function, read through the delegate checker.
            LuaDelegation.checkDelegate(l, 2, out handle);
            GTTools.CreateModule(modelName, handle);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int ChangeShader_s(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            // The Color form is tried before the int form. When the third argument is neither,
            // false and a message are returned.
            if (matchType(l, argc, 1, typeof(UnityEngine.GameObject), typeof(string), typeof(UnityEngine.Color)))
            {
                UnityEngine.GameObject target;
                checkType<UnityEngine.GameObject>(l, 1, out target);
                string shaderName;
                checkType(l, 2, out shaderName);
                UnityEngine.Color col;
                checkType(l, 3, out col);
                GTTools.ChangeShader(target, shaderName, col);
                pushValue(l, true);
                return 1;
            }
            if (matchType(l, argc, 1, typeof(UnityEngine.GameObject), typeof(string), typeof(int)))
            {
                UnityEngine.GameObject target;
                checkType<UnityEngine.GameObject>(l, 1, out target);
                string shaderName;
                checkType(l, 2, out shaderName);
                int intCol;
                checkType(l, 3, out intCol);
                GTTools.ChangeShader(target, shaderName, intCol);
                pushValue(l, true);
                return 1;
            }
            pushValue(l, false);
            LuaDLL.lua_pushstring(l, "No matched override function to call");
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int SvrTimeToDateTime_s(IntPtr l)
    {
        try
        {
            long svrTime;
            // SvrTimeToDateTime treats svrTime as milliseconds; the second argument is a .NET date
            // format string.
            checkType(l, 1, out svrTime);
            string timeFormat;
            checkType(l, 2, out timeFormat);
            string ret = GTTools.SvrTimeToDateTime(svrTime, timeFormat);
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int AppendText_s(IntPtr l)
    {
        try
        {
            UILabel target;
            // target is a UILabel component; AppendText ignores a null label.
            checkType<UILabel>(l, 1, out target);
            string message;
            checkType(l, 2, out message);
            GTTools.AppendText(target, message);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int FormatBytes_s(IntPtr l)
    {
        try
        {
            byte[] bytes;
            // Only the byte[] overload is exposed, so Lua passes an array and gets its length
            // formatted; 1536 bytes gives "1.5 KB".
            checkArray<byte>(l, 1, out bytes);
            string ret = GTTools.FormatBytes(bytes);
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int BeginListEffect_s(IntPtr l)
    {
        try
        {
            // Three-argument forms are tried in the order UITable, UIGrid, Transform, and the
            // first matching type wins. The five-argument grid form is chosen by count alone.
            int argc = LuaDLL.lua_gettop(l);
            if (matchType(l, argc, 1, typeof(UITable), typeof(int), typeof(int)))
            {
                UITable table;
                checkType<UITable>(l, 1, out table);
                int startIndex;
                checkType(l, 2, out startIndex);
                int itemCount;
                checkType(l, 3, out itemCount);
                ListEffect ret = GTTools.BeginListEffect(table, startIndex, itemCount);
                pushValue(l, true);
                pushValue(l, ret);
                return 2;
            }
            if (matchType(l, argc, 1, typeof(UIGrid), typeof(int), typeof(int)))
            {
                UIGrid grid;
                checkType<UIGrid>(l, 1, out grid);
                int startIndex;
                checkType(l, 2, out startIndex);
                int itemCount;
                checkType(l, 3, out itemCount);
                ListEffect ret = GTTools.BeginListEffect(grid, startIndex, itemCount);
                pushValue(l, true);
                pushValue(l, ret);
                return 2;
            }
            if (matchType(l, argc, 1, typeof(UnityEngine.Transform), typeof(int), typeof(int)))
            {
                UnityEngine.Transform target;
                checkType<UnityEngine.Transform>(l, 1, out target);
                int startIndex;
                checkType(l, 2, out startIndex);
                int itemCount;
                checkType(l, 3, out itemCount);
                ListEffect ret = GTTools.BeginListEffect(target, startIndex, itemCount);
                pushValue(l, true);
                pushValue(l, ret);
                return 2;
            }
            if (argc == 5)
            {
                UIGrid grid;
                checkType<UIGrid>(l, 1, out grid);
                int startIndex;
                checkType(l, 2, out startIndex);
                int itemCount;
                checkType(l, 3, out itemCount);
                float delay;
                checkType(l, 4, out delay);
                float interval;
                checkType(l, 5, out interval);
                ListEffect ret = GTTools.BeginListEffect(grid, startIndex, itemCount, delay, interval);
                pushValue(l, true);
                pushValue(l, ret);
                return 2;
            }
            pushValue(l, false);
            LuaDLL.lua_pushstring(l, "No matched override function to call");
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int GetRandomName_s(IntPtr l)
    {
        try
        {
            int limit;
            // limit is the number of characters in the generated name.
            checkType(l, 1, out limit);
            string ret = GTTools.GetRandomName(limit);
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int SelectLanguage_s(IntPtr l)
    {
        try
        {
            string language;
            // Stores the language string in GTTools.curLanguage.
            checkType(l, 1, out language);
            GTTools.SelectLanguage(language);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int RandomInCircle_s(IntPtr l)
    {
        try
        {
            float radius;
            // Returns a point on the XZ plane within radius of the origin.
            checkType(l, 1, out radius);
            UnityEngine.Vector3 ret = GTTools.RandomInCircle(radius);
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int RandomOnRect_s(IntPtr l)
    {
        try
        {
            float rectWide;
            // A rectWide of 0 gives a NaN coordinate on whichever axis takes the remainder.
            checkType(l, 1, out rectWide);
            UnityEngine.Vector3 ret = GTTools.RandomOnRect(rectWide);
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int ChangeQuality_s(IntPtr l)
    {
        try
        {
            UnityEngine.Transform skybox;
            checkType<UnityEngine.Transform>(l, 1, out skybox);
            int quality;
            checkType(l, 2, out quality);
            GTTools.ChangeQuality(skybox, quality);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int SetParticleScaler_s(IntPtr l)
    {
        try
        {
            UnityEngine.Transform particle;
            // Enables an existing ParticleScaler on the given Transform, if there is one.
            checkType<UnityEngine.Transform>(l, 1, out particle);
            GTTools.SetParticleScaler(particle);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int registerClockFun_s(IntPtr l)
    {
        try
        {
            float interval;
            checkType(l, 1, out interval);
            NoneParamCallBack fun;
            // The Lua function is wrapped as a NoneParamCallBack. The third argument is always
            // read, so the C# default count of 1 does not apply to Lua calls.
            LuaDelegation.checkDelegate(l, 2, out fun);
            int time;
            checkType(l, 3, out time);
            bool ret = GTTools.registerClockFun(interval, fun, time);
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int unregisterClockFun_s(IntPtr l)
    {
        try
        {
            NoneParamCallBack fun;
            // Wraps the Lua function at index 1 the same way before asking TimeProcess to remove
            // it.
            LuaDelegation.checkDelegate(l, 1, out fun);
            bool ret = GTTools.unregisterClockFun(fun);
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int updateColckFun_s(IntPtr l)
    {
        try
        {
            // Runs TimeProcess.Instance.update once per call.
            GTTools.updateColckFun();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int GetOptionDB_s(IntPtr l)
    {
        try
        {
            string key;
            checkType(l, 1, out key);
            string ret = GTTools.GetOptionDB(key);
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int TimeToString_s(IntPtr l)
    {
        try
        {
            int seconds;
            // seconds is a whole number; hours in the returned text do not wrap at 24.
            checkType(l, 1, out seconds);
            string ret = GTTools.TimeToString(seconds);
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int AddComponent_s(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            // Dispatch is by argument count only: 2 calls the plain add, and 3 also passes
            // initParam to the component's Init method.
            if (argc == 2)
            {
                UnityEngine.GameObject go;
                checkType<UnityEngine.GameObject>(l, 1, out go);
                string script;
                checkType(l, 2, out script);
                UnityEngine.Component ret = GTTools.AddComponent(go, script);
                pushValue(l, true);
                pushValue(l, ret);
                return 2;
            }
            if (argc == 3)
            {
                UnityEngine.GameObject go;
                checkType<UnityEngine.GameObject>(l, 1, out go);
                string script;
                checkType(l, 2, out script);
                string initParam;
                checkType(l, 3, out initParam);
                UnityEngine.Component ret = GTTools.AddComponent(go, script, initParam);
                pushValue(l, true);
                pushValue(l, ret);
                return 2;
            }
            pushValue(l, false);
            LuaDLL.lua_pushstring(l, "No matched override function to call");
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int AddClick_s(IntPtr l)
    {
        try
        {
            UnityEngine.GameObject widget;
            checkType<UnityEngine.GameObject>(l, 1, out widget);
            object func;
            // func is read as a plain object and cast to UIEventListener.VoidDelegate inside
            // AddClick, so any other kind of value makes the cast throw.
            checkType<object>(l, 2, out func);
            GTTools.AddClick(widget, func);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int MakeWidgetsFixPosition_s(IntPtr l)
    {
        try
        {
            UIWidget[] widgets;
            // Takes an array of UIWidget components; each odd width or height is reduced to the
            // even number below.
            checkArray<UIWidget>(l, 1, out widgets);
            GTTools.MakeWidgetsFixPosition(widgets);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int SetCurSvrTime_s(IntPtr l)
    {
        try
        {
            int newTime;
            // Overwrites the shared TimeManager time that GetCurSvrTime_s reads.
            checkType(l, 1, out newTime);
            GTTools.SetCurSvrTime(newTime);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int GetCurSvrTime_s(IntPtr l)
    {
        try
        {
            int ret = GTTools.GetCurSvrTime();
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int CheckName_s(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            // Dispatch is by count: one argument runs NameFilter.CheckChineseString, and four run
            // NameFilter.CheckNickName with the language and the two length limits.
            if (argc == 1)
            {
                string inputName;
                checkType(l, 1, out inputName);
                bool ret = GTTools.CheckName(inputName);
                pushValue(l, true);
                pushValue(l, ret);
                return 2;
            }
            if (argc == 4)
            {
                GTTools.Language language;
                checkEnum<GTTools.Language>(l, 1, out language);
                ushort nickLenEn;
                checkType(l, 2, out nickLenEn);
                ushort nickLenZh;
                checkType(l, 3, out nickLenZh);
                string inputName;
                checkType(l, 4, out inputName);
                GTTools.CheckNameRetCode ret = GTTools.CheckName(language, nickLenEn, nickLenZh, inputName);
                pushValue(l, true);
                // The return code goes back through pushEnum as its integer value.
                pushEnum(l, (int)ret);
                return 2;
            }
            pushValue(l, false);
            LuaDLL.lua_pushstring(l, "No matched override function to call");
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int GetMatchPattern_s(IntPtr l)
    {
        try
        {
            GTTools.Language language;
            // language is read as an enum; the pushed string is GTKeyWordManager's UserNameRegex.
            checkEnum<GTTools.Language>(l, 1, out language);
            string ret = GTTools.GetMatchPattern(language);
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int get_p_SpacailVector3(IntPtr l)
    {
        try
        {
            pushValue(l, true);
            // Vector3 is a struct, so Lua receives a copy and changes to it do not reach the field
            // without the setter.
            pushValue(l, GTTools.p_SpacailVector3);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int set_p_SpacailVector3(IntPtr l)
    {
        try
        {
            UnityEngine.Vector3 value;
            // Reads the new value from stack index 2; the first slot is not read. The assignment
            // replaces the shared static field that C# code also sees.
            checkType(l, 2, out value);
            GTTools.p_SpacailVector3 = value;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    public static void reg(IntPtr l)
    {
        // getTypeTable opens the GTTools type table first, each addMember registers one wrapper,
        // and createTypeMetatable closes the table last with constructor as its call target.
        getTypeTable(l, "GTTools");
        addMember(l, stringToVector3_s);
        addMember(l, stringToVector2_s);
        addMember(l, DeleteSpaceChar_s);
        addMember(l, findChild_s);
        addMember(l, ChangeSprite_s);
        addMember(l, ChangeLabeText_s);
        addMember(l, SetVisible_s);
        addMember(l, loadObject_s);
        addMember(l, createObjectByString_s);
        addMember(l, createObjectByType_s);
        addMember(l, GetBounds_s);
        addMember(l, DeleteColorRGBA_s);
        addMember(l, formatString_s);
        addMember(l, stringToColor_s);
        addMember(l, SetName_s);
        addMember(l, isDisLonger_s);
        addMember(l, isDisLonger2D_s);
        addMember(l, CreateSectorMesh_s);
        addMember(l, splitNum_s);
        addMember(l, ChangeFormatShow_s);
        addMember(l, floatColor_s);
        addMember(l, ProcessMoneyText_s);
        addMember(l, stringSplit_s);
        addMember(l, stringToFloat_s);
        addMember(l, ConvertString_s);
        addMember(l, BitWise_s);
        addMember(l, BitWise2_s);
        addMember(l, CreateModule_s);
        addMember(l, ChangeShader_s);
        addMember(l, SvrTimeToDateTime_s);
        addMember(l, AppendText_s);
        addMember(l, FormatBytes_s);
        addMember(l, BeginListEffect_s);
        addMember(l, GetRandomName_s);
        addMember(l, SelectLanguage_s);
        addMember(l, RandomInCircle_s);
        addMember(l, RandomOnRect_s);
        addMember(l, ChangeQuality_s);
        addMember(l, SetParticleScaler_s);
        addMember(l, registerClockFun_s);
        addMember(l, unregisterClockFun_s);
        addMember(l, updateColckFun_s);
        addMember(l, GetOptionDB_s);
        addMember(l, TimeToString_s);
        addMember(l, AddComponent_s);
        addMember(l, AddClick_s);
        addMember(l, MakeWidgetsFixPosition_s);
        addMember(l, SetCurSvrTime_s);
        addMember(l, GetCurSvrTime_s);
        addMember(l, CheckName_s);
        addMember(l, GetMatchPattern_s);
        // Registers p_SpacailVector3 as a property backed by the getter and setter above; the
        // final false marks it as a static member rather than an instance one.
        addMember(l, "p_SpacailVector3", get_p_SpacailVector3, set_p_SpacailVector3, false);
        createTypeMetatable(l, constructor, typeof(GTTools));
    }
}
