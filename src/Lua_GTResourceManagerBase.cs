/*
 * Binds GTResourceManagerBase into Lua: a constructor plus six static file and path helpers. Each
 * wrapper pushes true first; calls that return a value then push it and return 2, while WriteFile,
 * which returns nothing, returns 1.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_GTResourceManagerBase : LuaObject {
	static public int constructor(IntPtr l) {
		try { var ret=new GTResourceManagerBase(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int GetExtPath_s(IntPtr l) {
		try { var ret=GTResourceManagerBase.GetExtPath(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int ExtractFilesFromAPK_s(IntPtr l) {
		try { var ret=GTResourceManagerBase.ExtractFilesFromAPK(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int GetDataPath_s(IntPtr l) {
		try { var ret=GTResourceManagerBase.GetDataPath(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int GetPlatformFolderForAssetBundles_s(IntPtr l) {
		// The platform argument is read with checkEnum into a UnityEngine.RuntimePlatform, not
		// with checkType like the other arguments.
		try { UnityEngine.RuntimePlatform a1; checkEnum(l,1,out a1); var ret=GTResourceManagerBase.GetPlatformFolderForAssetBundles(a1); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int ReadFile_s(IntPtr l) {
		try { string a1; checkType(l,1,out a1); var ret=GTResourceManagerBase.ReadFile(a1); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int WriteFile_s(IntPtr l) {
		try { string a1; checkType(l,1,out a1); string a2; checkType(l,2,out a2); GTResourceManagerBase.WriteFile(a1,a2); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Each addMember here registers one static wrapper, and createTypeMetatable then finishes the
	/// type table with the constructor wrapper.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"GTResourceManagerBase");
		addMember(l,GetExtPath_s);
		addMember(l,ExtractFilesFromAPK_s);
		addMember(l,GetDataPath_s);
		addMember(l,GetPlatformFolderForAssetBundles_s);
		addMember(l,ReadFile_s);
		addMember(l,WriteFile_s);
		createTypeMetatable(l,constructor,typeof(GTResourceManagerBase));
	}
}
