/*
 * Base holding the native SQLite plugin library name and a helper that tests a pointer against
 * IntPtr.Zero.
 */
using System;

public class InterfaceBridge
{
    public const string LIBNAME = "sqlite_unity_plugin";

    // quick check for null pointer
    internal static bool IsNullPtr(IntPtr ptr)
    {

        if (IntPtr.Zero == ptr)
            return true;
        return false;
    }
}
