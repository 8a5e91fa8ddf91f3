/*
 * Exposes PacketWriter to Lua through SLua. Each static function below is a Lua C callback: it
 * pulls the writer and any arguments off the Lua stack, forwards them to the matching PacketWriter
 * member, and pushes the results back. Every callback pushes true first and then its return
 * values, and the number it returns is how many values it left on the stack, so a Lua caller sees
 * a success flag followed by results. Exceptions are caught and handed to error rather than
 * escaping into native code. reg builds the Lua type table and binds every callback and property
 * to it.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_PacketWriter : LuaObject
{
    /// <summary>
    /// The attribute marks the method as a callback invoked from the Lua runtime's native side, so
    /// the int(IntPtr) signature has to stay as it is.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int GetData(IntPtr l)
    {
        try
        {
            // Index 1 holds the writer the method was called on (colon syntax in Lua), and
            // arguments start at index 2 in every instance callback.
            var self = (PacketWriter)checkSelf(l);
            // This is the whole internal buffer of BUFFER_MAX bytes, not only the part written so
            // far.
            byte[] data = self.GetData();
            pushValue(l, true);
            // The cast makes the compiler pick the pushValue overload that takes an Array.
            pushValue(l, (Array)data);
            // Two values are on the stack: the success flag and the array.
            return 2;
        }
        catch (Exception e)
        {
            // error receives the exception so it is reported inside Lua instead of crossing the
            // native boundary, and its return value becomes the callback's result count.
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int SetData(IntPtr l)
    {
        try
        {
            var self = (PacketWriter)checkSelf(l);
            byte[] data;
            // The Lua array at index 2 is converted to byte[]. SetData silently ignores it unless
            // its length equals BUFFER_MAX, and true is pushed either way.
            checkArray<byte>(l, 2, out data);
            self.SetData(data);
            pushValue(l, true);
            // Only the success flag is on the stack, so one value is returned.
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int BeginWrite(IntPtr l)
    {
        try
        {
            var self = (PacketWriter)checkSelf(l);
            short id;
            // The message id is read as a 16-bit short. BeginWrite stores it in header bytes 2 and
            // 3 and resets the write position.
            checkType(l, 2, out id);
            self.BeginWrite(id);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int EndWrite(IntPtr l)
    {
        try
        {
            var self = (PacketWriter)checkSelf(l);
            // EndWrite returns a new array holding exactly the bytes written, trailing marker
            // included, so the array Lua receives does not change with later writes.
            byte[] packet = self.EndWrite();
            pushValue(l, true);
            pushValue(l, (Array)packet);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int WriteInt8(IntPtr l)
    {
        try
        {
            var self = (PacketWriter)checkSelf(l);
            sbyte value;
            // Each Write callback has the same shape: convert index 2 to the exact C# type the
            // writer method takes, then write. A write that would pass BUFFER_MAX is dropped
            // inside PacketWriter, yet the callback still reports true.
            checkType(l, 2, out value);
            self.WriteInt8(value);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int WriteInt16(IntPtr l)
    {
        try
        {
            var self = (PacketWriter)checkSelf(l);
            short value;
            checkType(l, 2, out value);
            self.WriteInt16(value);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int WriteInt32(IntPtr l)
    {
        try
        {
            var self = (PacketWriter)checkSelf(l);
            int value;
            checkType(l, 2, out value);
            self.WriteInt32(value);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int WriteInt64(IntPtr l)
    {
        try
        {
            var self = (PacketWriter)checkSelf(l);
            long value;
            checkType(l, 2, out value);
            self.WriteInt64(value);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int WriteUint8(IntPtr l)
    {
        try
        {
            var self = (PacketWriter)checkSelf(l);
            byte value;
            checkType(l, 2, out value);
            self.WriteUint8(value);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int WriteUint16(IntPtr l)
    {
        try
        {
            var self = (PacketWriter)checkSelf(l);
            ushort value;
            checkType(l, 2, out value);
            self.WriteUint16(value);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int WriteUint32(IntPtr l)
    {
        try
        {
            var self = (PacketWriter)checkSelf(l);
            uint value;
            checkType(l, 2, out value);
            self.WriteUint32(value);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int WriteUint64(IntPtr l)
    {
        try
        {
            var self = (PacketWriter)checkSelf(l);
            ulong value;
            checkType(l, 2, out value);
            self.WriteUint64(value);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int WriteFloat(IntPtr l)
    {
        try
        {
            var self = (PacketWriter)checkSelf(l);
            float value;
            // The Lua number is narrowed to a 4-byte float before it is written, so it can lose
            // precision compared with WriteDouble.
            checkType(l, 2, out value);
            self.WriteFloat(value);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int WriteDouble(IntPtr l)
    {
        try
        {
            var self = (PacketWriter)checkSelf(l);
            double value;
            checkType(l, 2, out value);
            self.WriteDouble(value);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int WriteString(IntPtr l)
    {
        try
        {
            var self = (PacketWriter)checkSelf(l);
            string value;
            // If the value converts to null, Encoding.Unicode.GetByteCount throws inside
            // WriteString, and the exception comes back through error.
            checkType(l, 2, out value);
            self.WriteString(value);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int FreeSize(IntPtr l)
    {
        try
        {
            var self = (PacketWriter)checkSelf(l);
            // The remaining room is BUFFER_MAX minus the write position. Lua can check it before
            // writing, since overflowing writes fail without any signal.
            uint size = self.FreeSize();
            pushValue(l, true);
            pushValue(l, size);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int GetDataLen(IntPtr l)
    {
        try
        {
            var self = (PacketWriter)checkSelf(l);
            // The result is m_WritePos + 1, the length EndWrite will produce once the one-byte
            // trailer is added.
            int len = self.GetDataLen();
            pushValue(l, true);
            pushValue(l, len);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int GetInstance_s(IntPtr l)
    {
        try
        {
            // GetInstance constructs a new writer on every call, so separate calls give Lua
            // separate writer objects, each with its own m_WritePos.
            PacketWriter writer = PacketWriter.GetInstance();
            pushValue(l, true);
            // Casting to object selects the general pushValue overload, which pushes a reference
            // to the writer.
            pushValue(l, (object)writer);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int get_BUFFER_MAX(IntPtr l)
    {
        try
        {
            pushValue(l, true);
            // BUFFER_MAX is a constant, so no instance is read from the stack.
            pushValue(l, PacketWriter.BUFFER_MAX);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int get_m_WritePos(IntPtr l)
    {
        try
        {
            var self = (PacketWriter)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.m_WritePos);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int set_m_WritePos(IntPtr l)
    {
        try
        {
            var self = (PacketWriter)checkSelf(l);
            int pos;
            // Lua can move the cursor directly. Later writes bounds-check from this value, and
            // EndWrite uses it both for the length header and for the number of bytes it copies.
            checkType(l, 2, out pos);
            self.m_WritePos = pos;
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
        // This pushes the Lua table for the type name PacketWriter. Each addMember call below adds
        // to that table and createTypeMetatable finishes it, so the order get, add, create has to
        // stay.
        getTypeTable(l, "PacketWriter");
        addMember(l, GetData);
        addMember(l, SetData);
        addMember(l, BeginWrite);
        addMember(l, EndWrite);
        addMember(l, WriteInt8);
        addMember(l, WriteInt16);
        addMember(l, WriteInt32);
        addMember(l, WriteInt64);
        addMember(l, WriteUint8);
        addMember(l, WriteUint16);
        addMember(l, WriteUint32);
        addMember(l, WriteUint64);
        addMember(l, WriteFloat);
        addMember(l, WriteDouble);
        addMember(l, WriteString);
        addMember(l, FreeSize);
        addMember(l, GetDataLen);
        addMember(l, GetInstance_s);
        // This property overload takes a name, a getter, a setter (null makes the property
        // read-only) and an instance flag. The flag is false here because BUFFER_MAX is static.
        addMember(l, "BUFFER_MAX", get_BUFFER_MAX, null, false);
        // An instance property with both a getter and a setter, so Lua can read and assign
        // writer.m_WritePos.
        addMember(l, "m_WritePos", get_m_WritePos, set_m_WritePos, true);
        // No constructor is passed, so Lua obtains writers through GetInstance.
        createTypeMetatable(l, null, typeof(PacketWriter));
    }
}
