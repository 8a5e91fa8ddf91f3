// Stand-in for SLua's generated binder of System.Type (generated from the built assemblies).
using System;
using SLua;
using LuaInterface;
public class Lua_System_Type : LuaObject {
	static public int GetType_s(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			if(argc==1) { string a1; checkType(l,1,out a1); var ret=System.Type.GetType(a1); pushValue(l,true); pushValue(l,ret); return 2; }
			else if(argc==2) { string a1; checkType(l,1,out a1); bool a2; checkType(l,2,out a2); var ret=System.Type.GetType(a1,a2); pushValue(l,true); pushValue(l,ret); return 2; }
			else if(matchType(l,argc,1,typeof(string),typeof(bool),typeof(bool))) { string a1; checkType(l,1,out a1); bool a2; checkType(l,2,out a2); bool a3; checkType(l,3,out a3); var ret=System.Type.GetType(a1,a2,a3); pushValue(l,true); pushValue(l,ret); return 2; }
			else if(matchType(l,argc,1,typeof(string),typeof(System.Func<System.Reflection.AssemblyName,System.Reflection.Assembly>),typeof(System.Func<System.Reflection.Assembly,string,bool,System.Type>))) { string a1; checkType(l,1,out a1); System.Func<System.Reflection.AssemblyName,System.Reflection.Assembly> a2; LuaDelegation.checkDelegate(l,2,out a2); System.Func<System.Reflection.Assembly,string,bool,System.Type> a3; LuaDelegation.checkDelegate(l,3,out a3); var ret=System.Type.GetType(a1,a2,a3); pushValue(l,true); pushValue(l,ret); return 2; }
			else if(argc==4) { string a1; checkType(l,1,out a1); System.Func<System.Reflection.AssemblyName,System.Reflection.Assembly> a2; LuaDelegation.checkDelegate(l,2,out a2); System.Func<System.Reflection.Assembly,string,bool,System.Type> a3; LuaDelegation.checkDelegate(l,3,out a3); bool a4; checkType(l,4,out a4); var ret=System.Type.GetType(a1,a2,a3,a4); pushValue(l,true); pushValue(l,ret); return 2; }
			else if(argc==5) { string a1; checkType(l,1,out a1); System.Func<System.Reflection.AssemblyName,System.Reflection.Assembly> a2; LuaDelegation.checkDelegate(l,2,out a2); System.Func<System.Reflection.Assembly,string,bool,System.Type> a3; LuaDelegation.checkDelegate(l,3,out a3); bool a4; checkType(l,4,out a4); bool a5; checkType(l,5,out a5); var ret=System.Type.GetType(a1,a2,a3,a4,a5); pushValue(l,true); pushValue(l,ret); return 2; }
			return error(l,"No matched override function GetType_s to call");
		}
		catch(Exception e) { return error(l,e); }
	}
	static public int GetTypeFromHandle_s(IntPtr l) {
		try { System.RuntimeTypeHandle a1; checkType(l,1,out a1); var ret=System.Type.GetTypeFromHandle(a1); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int GetType(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); var ret=self.GetType(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int GetElementType(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); var ret=self.GetElementType(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int GetArrayRank(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); var ret=self.GetArrayRank(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int GetGenericTypeDefinition(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); var ret=self.GetGenericTypeDefinition(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int GetGenericArguments(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); var ret=self.GetGenericArguments(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int GetOptionalCustomModifiers(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); var ret=self.GetOptionalCustomModifiers(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int GetRequiredCustomModifiers(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); var ret=self.GetRequiredCustomModifiers(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int GetGenericParameterConstraints(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); var ret=self.GetGenericParameterConstraints(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int IsAssignableTo(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); System.Type a1; checkType(l,2,out a1); var ret=self.IsAssignableTo(a1); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int GetConstructor(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			if(argc==2) { var self=(System.Type)checkSelf(l); System.Type[] a1; checkArray(l,2,out a1); var ret=self.GetConstructor(a1); pushValue(l,true); pushValue(l,ret); return 2; }
			else if(argc==3) { var self=(System.Type)checkSelf(l); System.Reflection.BindingFlags a1; checkEnum(l,2,out a1); System.Type[] a2; checkArray(l,3,out a2); var ret=self.GetConstructor(a1,a2); pushValue(l,true); pushValue(l,ret); return 2; }
			else if(argc==5) { var self=(System.Type)checkSelf(l); System.Reflection.BindingFlags a1; checkEnum(l,2,out a1); System.Reflection.Binder a2; checkType(l,3,out a2); System.Type[] a3; checkArray(l,4,out a3); System.Reflection.ParameterModifier[] a4; checkArray(l,5,out a4); var ret=self.GetConstructor(a1,a2,a3,a4); pushValue(l,true); pushValue(l,ret); return 2; }
			else if(argc==6) { var self=(System.Type)checkSelf(l); System.Reflection.BindingFlags a1; checkEnum(l,2,out a1); System.Reflection.Binder a2; checkType(l,3,out a2); System.Reflection.CallingConventions a3; checkEnum(l,4,out a3); System.Type[] a4; checkArray(l,5,out a4); System.Reflection.ParameterModifier[] a5; checkArray(l,6,out a5); var ret=self.GetConstructor(a1,a2,a3,a4,a5); pushValue(l,true); pushValue(l,ret); return 2; }
			return error(l,"No matched override function GetConstructor to call");
		}
		catch(Exception e) { return error(l,e); }
	}
	static public int GetConstructors(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			if(argc==1) { var self=(System.Type)checkSelf(l); var ret=self.GetConstructors(); pushValue(l,true); pushValue(l,ret); return 2; }
			else if(argc==2) { var self=(System.Type)checkSelf(l); System.Reflection.BindingFlags a1; checkEnum(l,2,out a1); var ret=self.GetConstructors(a1); pushValue(l,true); pushValue(l,ret); return 2; }
			return error(l,"No matched override function GetConstructors to call");
		}
		catch(Exception e) { return error(l,e); }
	}
	static public int GetEvent(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			if(argc==2) { var self=(System.Type)checkSelf(l); string a1; checkType(l,2,out a1); var ret=self.GetEvent(a1); pushValue(l,true); pushValue(l,ret); return 2; }
			else if(argc==3) { var self=(System.Type)checkSelf(l); string a1; checkType(l,2,out a1); System.Reflection.BindingFlags a2; checkEnum(l,3,out a2); var ret=self.GetEvent(a1,a2); pushValue(l,true); pushValue(l,ret); return 2; }
			return error(l,"No matched override function GetEvent to call");
		}
		catch(Exception e) { return error(l,e); }
	}
	static public int GetEvents(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			if(argc==1) { var self=(System.Type)checkSelf(l); var ret=self.GetEvents(); pushValue(l,true); pushValue(l,ret); return 2; }
			else if(argc==2) { var self=(System.Type)checkSelf(l); System.Reflection.BindingFlags a1; checkEnum(l,2,out a1); var ret=self.GetEvents(a1); pushValue(l,true); pushValue(l,ret); return 2; }
			return error(l,"No matched override function GetEvents to call");
		}
		catch(Exception e) { return error(l,e); }
	}
	static public int GetField(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			if(argc==2) { var self=(System.Type)checkSelf(l); string a1; checkType(l,2,out a1); var ret=self.GetField(a1); pushValue(l,true); pushValue(l,ret); return 2; }
			else if(argc==3) { var self=(System.Type)checkSelf(l); string a1; checkType(l,2,out a1); System.Reflection.BindingFlags a2; checkEnum(l,3,out a2); var ret=self.GetField(a1,a2); pushValue(l,true); pushValue(l,ret); return 2; }
			return error(l,"No matched override function GetField to call");
		}
		catch(Exception e) { return error(l,e); }
	}
	static public int GetFields(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			if(argc==1) { var self=(System.Type)checkSelf(l); var ret=self.GetFields(); pushValue(l,true); pushValue(l,ret); return 2; }
			else if(argc==2) { var self=(System.Type)checkSelf(l); System.Reflection.BindingFlags a1; checkEnum(l,2,out a1); var ret=self.GetFields(a1); pushValue(l,true); pushValue(l,ret); return 2; }
			return error(l,"No matched override function GetFields to call");
		}
		catch(Exception e) { return error(l,e); }
	}
	static public int GetFunctionPointerCallingConventions(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); var ret=self.GetFunctionPointerCallingConventions(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int GetFunctionPointerReturnType(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); var ret=self.GetFunctionPointerReturnType(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int GetFunctionPointerParameterTypes(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); var ret=self.GetFunctionPointerParameterTypes(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int GetMember(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			if(argc==2) { var self=(System.Type)checkSelf(l); string a1; checkType(l,2,out a1); var ret=self.GetMember(a1); pushValue(l,true); pushValue(l,ret); return 2; }
			else if(argc==3) { var self=(System.Type)checkSelf(l); string a1; checkType(l,2,out a1); System.Reflection.BindingFlags a2; checkEnum(l,3,out a2); var ret=self.GetMember(a1,a2); pushValue(l,true); pushValue(l,ret); return 2; }
			else if(argc==4) { var self=(System.Type)checkSelf(l); string a1; checkType(l,2,out a1); System.Reflection.MemberTypes a2; checkEnum(l,3,out a2); System.Reflection.BindingFlags a3; checkEnum(l,4,out a3); var ret=self.GetMember(a1,a2,a3); pushValue(l,true); pushValue(l,ret); return 2; }
			return error(l,"No matched override function GetMember to call");
		}
		catch(Exception e) { return error(l,e); }
	}
	static public int GetMembers(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			if(argc==1) { var self=(System.Type)checkSelf(l); var ret=self.GetMembers(); pushValue(l,true); pushValue(l,ret); return 2; }
			else if(argc==2) { var self=(System.Type)checkSelf(l); System.Reflection.BindingFlags a1; checkEnum(l,2,out a1); var ret=self.GetMembers(a1); pushValue(l,true); pushValue(l,ret); return 2; }
			return error(l,"No matched override function GetMembers to call");
		}
		catch(Exception e) { return error(l,e); }
	}
	static public int GetMemberWithSameMetadataDefinitionAs(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); System.Reflection.MemberInfo a1; checkType(l,2,out a1); var ret=self.GetMemberWithSameMetadataDefinitionAs(a1); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int GetMethod(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			if(argc==2) { var self=(System.Type)checkSelf(l); string a1; checkType(l,2,out a1); var ret=self.GetMethod(a1); pushValue(l,true); pushValue(l,ret); return 2; }
			else if(matchType(l,argc,2,typeof(string),typeof(System.Reflection.BindingFlags))) { var self=(System.Type)checkSelf(l); string a1; checkType(l,2,out a1); System.Reflection.BindingFlags a2; checkEnum(l,3,out a2); var ret=self.GetMethod(a1,a2); pushValue(l,true); pushValue(l,ret); return 2; }
			else if(matchType(l,argc,2,typeof(string),typeof(System.Type[]))) { var self=(System.Type)checkSelf(l); string a1; checkType(l,2,out a1); System.Type[] a2; checkArray(l,3,out a2); var ret=self.GetMethod(a1,a2); pushValue(l,true); pushValue(l,ret); return 2; }
			else if(matchType(l,argc,2,typeof(string),typeof(System.Reflection.BindingFlags),typeof(System.Type[]))) { var self=(System.Type)checkSelf(l); string a1; checkType(l,2,out a1); System.Reflection.BindingFlags a2; checkEnum(l,3,out a2); System.Type[] a3; checkArray(l,4,out a3); var ret=self.GetMethod(a1,a2,a3); pushValue(l,true); pushValue(l,ret); return 2; }
			else if(matchType(l,argc,2,typeof(string),typeof(System.Type[]),typeof(System.Reflection.ParameterModifier[]))) { var self=(System.Type)checkSelf(l); string a1; checkType(l,2,out a1); System.Type[] a2; checkArray(l,3,out a2); System.Reflection.ParameterModifier[] a3; checkArray(l,4,out a3); var ret=self.GetMethod(a1,a2,a3); pushValue(l,true); pushValue(l,ret); return 2; }
			else if(matchType(l,argc,2,typeof(string),typeof(int),typeof(System.Type[]))) { var self=(System.Type)checkSelf(l); string a1; checkType(l,2,out a1); int a2; checkType(l,3,out a2); System.Type[] a3; checkArray(l,4,out a3); var ret=self.GetMethod(a1,a2,a3); pushValue(l,true); pushValue(l,ret); return 2; }
			else if(matchType(l,argc,2,typeof(string),typeof(int),typeof(System.Type[]),typeof(System.Reflection.ParameterModifier[]))) { var self=(System.Type)checkSelf(l); string a1; checkType(l,2,out a1); int a2; checkType(l,3,out a2); System.Type[] a3; checkArray(l,4,out a3); System.Reflection.ParameterModifier[] a4; checkArray(l,5,out a4); var ret=self.GetMethod(a1,a2,a3,a4); pushValue(l,true); pushValue(l,ret); return 2; }
			else if(matchType(l,argc,2,typeof(string),typeof(int),typeof(System.Reflection.BindingFlags),typeof(System.Type[]))) { var self=(System.Type)checkSelf(l); string a1; checkType(l,2,out a1); int a2; checkType(l,3,out a2); System.Reflection.BindingFlags a3; checkEnum(l,4,out a3); System.Type[] a4; checkArray(l,5,out a4); var ret=self.GetMethod(a1,a2,a3,a4); pushValue(l,true); pushValue(l,ret); return 2; }
			else if(argc==6) { var self=(System.Type)checkSelf(l); string a1; checkType(l,2,out a1); System.Reflection.BindingFlags a2; checkEnum(l,3,out a2); System.Reflection.Binder a3; checkType(l,4,out a3); System.Type[] a4; checkArray(l,5,out a4); System.Reflection.ParameterModifier[] a5; checkArray(l,6,out a5); var ret=self.GetMethod(a1,a2,a3,a4,a5); pushValue(l,true); pushValue(l,ret); return 2; }
			else if(matchType(l,argc,2,typeof(string),typeof(System.Reflection.BindingFlags),typeof(System.Reflection.Binder),typeof(System.Reflection.CallingConventions),typeof(System.Type[]),typeof(System.Reflection.ParameterModifier[]))) { var self=(System.Type)checkSelf(l); string a1; checkType(l,2,out a1); System.Reflection.BindingFlags a2; checkEnum(l,3,out a2); System.Reflection.Binder a3; checkType(l,4,out a3); System.Reflection.CallingConventions a4; checkEnum(l,5,out a4); System.Type[] a5; checkArray(l,6,out a5); System.Reflection.ParameterModifier[] a6; checkArray(l,7,out a6); var ret=self.GetMethod(a1,a2,a3,a4,a5,a6); pushValue(l,true); pushValue(l,ret); return 2; }
			else if(matchType(l,argc,2,typeof(string),typeof(int),typeof(System.Reflection.BindingFlags),typeof(System.Reflection.Binder),typeof(System.Type[]),typeof(System.Reflection.ParameterModifier[]))) { var self=(System.Type)checkSelf(l); string a1; checkType(l,2,out a1); int a2; checkType(l,3,out a2); System.Reflection.BindingFlags a3; checkEnum(l,4,out a3); System.Reflection.Binder a4; checkType(l,5,out a4); System.Type[] a5; checkArray(l,6,out a5); System.Reflection.ParameterModifier[] a6; checkArray(l,7,out a6); var ret=self.GetMethod(a1,a2,a3,a4,a5,a6); pushValue(l,true); pushValue(l,ret); return 2; }
			else if(argc==8) { var self=(System.Type)checkSelf(l); string a1; checkType(l,2,out a1); int a2; checkType(l,3,out a2); System.Reflection.BindingFlags a3; checkEnum(l,4,out a3); System.Reflection.Binder a4; checkType(l,5,out a4); System.Reflection.CallingConventions a5; checkEnum(l,6,out a5); System.Type[] a6; checkArray(l,7,out a6); System.Reflection.ParameterModifier[] a7; checkArray(l,8,out a7); var ret=self.GetMethod(a1,a2,a3,a4,a5,a6,a7); pushValue(l,true); pushValue(l,ret); return 2; }
			return error(l,"No matched override function GetMethod to call");
		}
		catch(Exception e) { return error(l,e); }
	}
	static public int GetMethods(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			if(argc==1) { var self=(System.Type)checkSelf(l); var ret=self.GetMethods(); pushValue(l,true); pushValue(l,ret); return 2; }
			else if(argc==2) { var self=(System.Type)checkSelf(l); System.Reflection.BindingFlags a1; checkEnum(l,2,out a1); var ret=self.GetMethods(a1); pushValue(l,true); pushValue(l,ret); return 2; }
			return error(l,"No matched override function GetMethods to call");
		}
		catch(Exception e) { return error(l,e); }
	}
	static public int GetNestedType(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			if(argc==2) { var self=(System.Type)checkSelf(l); string a1; checkType(l,2,out a1); var ret=self.GetNestedType(a1); pushValue(l,true); pushValue(l,ret); return 2; }
			else if(argc==3) { var self=(System.Type)checkSelf(l); string a1; checkType(l,2,out a1); System.Reflection.BindingFlags a2; checkEnum(l,3,out a2); var ret=self.GetNestedType(a1,a2); pushValue(l,true); pushValue(l,ret); return 2; }
			return error(l,"No matched override function GetNestedType to call");
		}
		catch(Exception e) { return error(l,e); }
	}
	static public int GetNestedTypes(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			if(argc==1) { var self=(System.Type)checkSelf(l); var ret=self.GetNestedTypes(); pushValue(l,true); pushValue(l,ret); return 2; }
			else if(argc==2) { var self=(System.Type)checkSelf(l); System.Reflection.BindingFlags a1; checkEnum(l,2,out a1); var ret=self.GetNestedTypes(a1); pushValue(l,true); pushValue(l,ret); return 2; }
			return error(l,"No matched override function GetNestedTypes to call");
		}
		catch(Exception e) { return error(l,e); }
	}
	static public int GetProperty(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			if(argc==2) { var self=(System.Type)checkSelf(l); string a1; checkType(l,2,out a1); var ret=self.GetProperty(a1); pushValue(l,true); pushValue(l,ret); return 2; }
			else if(matchType(l,argc,2,typeof(string),typeof(System.Reflection.BindingFlags))) { var self=(System.Type)checkSelf(l); string a1; checkType(l,2,out a1); System.Reflection.BindingFlags a2; checkEnum(l,3,out a2); var ret=self.GetProperty(a1,a2); pushValue(l,true); pushValue(l,ret); return 2; }
			else if(matchType(l,argc,2,typeof(string),typeof(System.Type))) { var self=(System.Type)checkSelf(l); string a1; checkType(l,2,out a1); System.Type a2; checkType(l,3,out a2); var ret=self.GetProperty(a1,a2); pushValue(l,true); pushValue(l,ret); return 2; }
			else if(matchType(l,argc,2,typeof(string),typeof(System.Type[]))) { var self=(System.Type)checkSelf(l); string a1; checkType(l,2,out a1); System.Type[] a2; checkArray(l,3,out a2); var ret=self.GetProperty(a1,a2); pushValue(l,true); pushValue(l,ret); return 2; }
			else if(argc==4) { var self=(System.Type)checkSelf(l); string a1; checkType(l,2,out a1); System.Type a2; checkType(l,3,out a2); System.Type[] a3; checkArray(l,4,out a3); var ret=self.GetProperty(a1,a2,a3); pushValue(l,true); pushValue(l,ret); return 2; }
			else if(argc==5) { var self=(System.Type)checkSelf(l); string a1; checkType(l,2,out a1); System.Type a2; checkType(l,3,out a2); System.Type[] a3; checkArray(l,4,out a3); System.Reflection.ParameterModifier[] a4; checkArray(l,5,out a4); var ret=self.GetProperty(a1,a2,a3,a4); pushValue(l,true); pushValue(l,ret); return 2; }
			else if(argc==7) { var self=(System.Type)checkSelf(l); string a1; checkType(l,2,out a1); System.Reflection.BindingFlags a2; checkEnum(l,3,out a2); System.Reflection.Binder a3; checkType(l,4,out a3); System.Type a4; checkType(l,5,out a4); System.Type[] a5; checkArray(l,6,out a5); System.Reflection.ParameterModifier[] a6; checkArray(l,7,out a6); var ret=self.GetProperty(a1,a2,a3,a4,a5,a6); pushValue(l,true); pushValue(l,ret); return 2; }
			return error(l,"No matched override function GetProperty to call");
		}
		catch(Exception e) { return error(l,e); }
	}
	static public int GetProperties(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			if(argc==1) { var self=(System.Type)checkSelf(l); var ret=self.GetProperties(); pushValue(l,true); pushValue(l,ret); return 2; }
			else if(argc==2) { var self=(System.Type)checkSelf(l); System.Reflection.BindingFlags a1; checkEnum(l,2,out a1); var ret=self.GetProperties(a1); pushValue(l,true); pushValue(l,ret); return 2; }
			return error(l,"No matched override function GetProperties to call");
		}
		catch(Exception e) { return error(l,e); }
	}
	static public int GetDefaultMembers(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); var ret=self.GetDefaultMembers(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int GetTypeHandle_s(IntPtr l) {
		try { object a1; checkType(l,1,out a1); var ret=System.Type.GetTypeHandle(a1); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int GetTypeArray_s(IntPtr l) {
		try { object[] a1; checkArray(l,1,out a1); var ret=System.Type.GetTypeArray(a1); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int GetTypeCode_s(IntPtr l) {
		try { System.Type a1; checkType(l,1,out a1); var ret=System.Type.GetTypeCode(a1); pushValue(l,true); pushEnum(l,(int)ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int GetTypeFromCLSID_s(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			if(argc==1) { System.Guid a1; checkType(l,1,out a1); var ret=System.Type.GetTypeFromCLSID(a1); pushValue(l,true); pushValue(l,ret); return 2; }
			else if(matchType(l,argc,1,typeof(System.Guid),typeof(bool))) { System.Guid a1; checkType(l,1,out a1); bool a2; checkType(l,2,out a2); var ret=System.Type.GetTypeFromCLSID(a1,a2); pushValue(l,true); pushValue(l,ret); return 2; }
			else if(matchType(l,argc,1,typeof(System.Guid),typeof(string))) { System.Guid a1; checkType(l,1,out a1); string a2; checkType(l,2,out a2); var ret=System.Type.GetTypeFromCLSID(a1,a2); pushValue(l,true); pushValue(l,ret); return 2; }
			else if(argc==3) { System.Guid a1; checkType(l,1,out a1); string a2; checkType(l,2,out a2); bool a3; checkType(l,3,out a3); var ret=System.Type.GetTypeFromCLSID(a1,a2,a3); pushValue(l,true); pushValue(l,ret); return 2; }
			return error(l,"No matched override function GetTypeFromCLSID_s to call");
		}
		catch(Exception e) { return error(l,e); }
	}
	static public int GetTypeFromProgID_s(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			if(argc==1) { string a1; checkType(l,1,out a1); var ret=System.Type.GetTypeFromProgID(a1); pushValue(l,true); pushValue(l,ret); return 2; }
			else if(matchType(l,argc,1,typeof(string),typeof(bool))) { string a1; checkType(l,1,out a1); bool a2; checkType(l,2,out a2); var ret=System.Type.GetTypeFromProgID(a1,a2); pushValue(l,true); pushValue(l,ret); return 2; }
			else if(matchType(l,argc,1,typeof(string),typeof(string))) { string a1; checkType(l,1,out a1); string a2; checkType(l,2,out a2); var ret=System.Type.GetTypeFromProgID(a1,a2); pushValue(l,true); pushValue(l,ret); return 2; }
			else if(argc==3) { string a1; checkType(l,1,out a1); string a2; checkType(l,2,out a2); bool a3; checkType(l,3,out a3); var ret=System.Type.GetTypeFromProgID(a1,a2,a3); pushValue(l,true); pushValue(l,ret); return 2; }
			return error(l,"No matched override function GetTypeFromProgID_s to call");
		}
		catch(Exception e) { return error(l,e); }
	}
	static public int InvokeMember(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			if(argc==6) { var self=(System.Type)checkSelf(l); string a1; checkType(l,2,out a1); System.Reflection.BindingFlags a2; checkEnum(l,3,out a2); System.Reflection.Binder a3; checkType(l,4,out a3); object a4; checkType(l,5,out a4); object[] a5; checkArray(l,6,out a5); var ret=self.InvokeMember(a1,a2,a3,a4,a5); pushValue(l,true); pushValue(l,ret); return 2; }
			else if(argc==7) { var self=(System.Type)checkSelf(l); string a1; checkType(l,2,out a1); System.Reflection.BindingFlags a2; checkEnum(l,3,out a2); System.Reflection.Binder a3; checkType(l,4,out a3); object a4; checkType(l,5,out a4); object[] a5; checkArray(l,6,out a5); System.Globalization.CultureInfo a6; checkType(l,7,out a6); var ret=self.InvokeMember(a1,a2,a3,a4,a5,a6); pushValue(l,true); pushValue(l,ret); return 2; }
			else if(argc==9) { var self=(System.Type)checkSelf(l); string a1; checkType(l,2,out a1); System.Reflection.BindingFlags a2; checkEnum(l,3,out a2); System.Reflection.Binder a3; checkType(l,4,out a3); object a4; checkType(l,5,out a4); object[] a5; checkArray(l,6,out a5); System.Reflection.ParameterModifier[] a6; checkArray(l,7,out a6); System.Globalization.CultureInfo a7; checkType(l,8,out a7); string[] a8; checkArray(l,9,out a8); var ret=self.InvokeMember(a1,a2,a3,a4,a5,a6,a7,a8); pushValue(l,true); pushValue(l,ret); return 2; }
			return error(l,"No matched override function InvokeMember to call");
		}
		catch(Exception e) { return error(l,e); }
	}
	static public int GetInterface(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			if(argc==2) { var self=(System.Type)checkSelf(l); string a1; checkType(l,2,out a1); var ret=self.GetInterface(a1); pushValue(l,true); pushValue(l,ret); return 2; }
			else if(argc==3) { var self=(System.Type)checkSelf(l); string a1; checkType(l,2,out a1); bool a2; checkType(l,3,out a2); var ret=self.GetInterface(a1,a2); pushValue(l,true); pushValue(l,ret); return 2; }
			return error(l,"No matched override function GetInterface to call");
		}
		catch(Exception e) { return error(l,e); }
	}
	static public int GetInterfaces(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); var ret=self.GetInterfaces(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int GetInterfaceMap(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); System.Type a1; checkType(l,2,out a1); var ret=self.GetInterfaceMap(a1); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int IsInstanceOfType(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); object a1; checkType(l,2,out a1); var ret=self.IsInstanceOfType(a1); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int IsEquivalentTo(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); System.Type a1; checkType(l,2,out a1); var ret=self.IsEquivalentTo(a1); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int GetEnumUnderlyingType(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); var ret=self.GetEnumUnderlyingType(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int GetEnumValues(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); var ret=self.GetEnumValues(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int GetEnumValuesAsUnderlyingType(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); var ret=self.GetEnumValuesAsUnderlyingType(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int MakeArrayType(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			if(argc==1) { var self=(System.Type)checkSelf(l); var ret=self.MakeArrayType(); pushValue(l,true); pushValue(l,ret); return 2; }
			else if(argc==2) { var self=(System.Type)checkSelf(l); int a1; checkType(l,2,out a1); var ret=self.MakeArrayType(a1); pushValue(l,true); pushValue(l,ret); return 2; }
			return error(l,"No matched override function MakeArrayType to call");
		}
		catch(Exception e) { return error(l,e); }
	}
	static public int MakeByRefType(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); var ret=self.MakeByRefType(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int MakeGenericType(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); System.Type[] a1; checkArray(l,2,out a1); var ret=self.MakeGenericType(a1); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int MakePointerType(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); var ret=self.MakePointerType(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int MakeGenericSignatureType_s(IntPtr l) {
		try { System.Type a1; checkType(l,1,out a1); System.Type[] a2; checkArray(l,2,out a2); var ret=System.Type.MakeGenericSignatureType(a1,a2); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int MakeGenericMethodParameter_s(IntPtr l) {
		try { int a1; checkType(l,1,out a1); var ret=System.Type.MakeGenericMethodParameter(a1); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int Equals(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); System.Type a1; checkType(l,2,out a1); var ret=self.Equals(a1); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int IsEnumDefined(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); object a1; checkType(l,2,out a1); var ret=self.IsEnumDefined(a1); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int GetEnumName(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); object a1; checkType(l,2,out a1); var ret=self.GetEnumName(a1); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int GetEnumNames(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); var ret=self.GetEnumNames(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int FindInterfaces(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); System.Reflection.TypeFilter a1; LuaDelegation.checkDelegate(l,2,out a1); object a2; checkType(l,3,out a2); var ret=self.FindInterfaces(a1,a2); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int FindMembers(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); System.Reflection.MemberTypes a1; checkEnum(l,2,out a1); System.Reflection.BindingFlags a2; checkEnum(l,3,out a2); System.Reflection.MemberFilter a3; LuaDelegation.checkDelegate(l,4,out a3); object a4; checkType(l,5,out a4); var ret=self.FindMembers(a1,a2,a3,a4); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int IsSubclassOf(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); System.Type a1; checkType(l,2,out a1); var ret=self.IsSubclassOf(a1); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int IsAssignableFrom(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); System.Type a1; checkType(l,2,out a1); var ret=self.IsAssignableFrom(a1); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_Delimiter(IntPtr l) {
		try { pushValue(l,true); pushValue(l,System.Type.Delimiter); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_EmptyTypes(IntPtr l) {
		try { pushValue(l,true); pushValue(l,System.Type.EmptyTypes); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_Missing(IntPtr l) {
		try { pushValue(l,true); pushValue(l,System.Type.Missing); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_FilterAttribute(IntPtr l) {
		try { pushValue(l,true); pushValue(l,System.Type.FilterAttribute); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_FilterName(IntPtr l) {
		try { pushValue(l,true); pushValue(l,System.Type.FilterName); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_FilterNameIgnoreCase(IntPtr l) {
		try { pushValue(l,true); pushValue(l,System.Type.FilterNameIgnoreCase); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_Namespace(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); pushValue(l,true); pushValue(l,self.Namespace); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_AssemblyQualifiedName(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); pushValue(l,true); pushValue(l,self.AssemblyQualifiedName); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_FullName(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); pushValue(l,true); pushValue(l,self.FullName); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_Assembly(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); pushValue(l,true); pushValue(l,self.Assembly); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_Module(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); pushValue(l,true); pushValue(l,self.Module); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_IsInterface(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); pushValue(l,true); pushValue(l,self.IsInterface); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_IsNested(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); pushValue(l,true); pushValue(l,self.IsNested); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_DeclaringMethod(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); pushValue(l,true); pushValue(l,self.DeclaringMethod); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_UnderlyingSystemType(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); pushValue(l,true); pushValue(l,self.UnderlyingSystemType); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_IsTypeDefinition(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); pushValue(l,true); pushValue(l,self.IsTypeDefinition); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_IsArray(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); pushValue(l,true); pushValue(l,self.IsArray); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_IsByRef(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); pushValue(l,true); pushValue(l,self.IsByRef); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_IsPointer(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); pushValue(l,true); pushValue(l,self.IsPointer); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_IsConstructedGenericType(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); pushValue(l,true); pushValue(l,self.IsConstructedGenericType); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_IsGenericParameter(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); pushValue(l,true); pushValue(l,self.IsGenericParameter); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_IsGenericTypeParameter(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); pushValue(l,true); pushValue(l,self.IsGenericTypeParameter); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_IsGenericMethodParameter(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); pushValue(l,true); pushValue(l,self.IsGenericMethodParameter); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_IsGenericType(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); pushValue(l,true); pushValue(l,self.IsGenericType); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_IsGenericTypeDefinition(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); pushValue(l,true); pushValue(l,self.IsGenericTypeDefinition); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_IsSZArray(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); pushValue(l,true); pushValue(l,self.IsSZArray); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_IsVariableBoundArray(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); pushValue(l,true); pushValue(l,self.IsVariableBoundArray); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_IsByRefLike(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); pushValue(l,true); pushValue(l,self.IsByRefLike); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_IsFunctionPointer(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); pushValue(l,true); pushValue(l,self.IsFunctionPointer); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_IsUnmanagedFunctionPointer(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); pushValue(l,true); pushValue(l,self.IsUnmanagedFunctionPointer); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_HasElementType(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); pushValue(l,true); pushValue(l,self.HasElementType); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_GenericTypeArguments(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); pushValue(l,true); pushValue(l,self.GenericTypeArguments); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_GenericParameterPosition(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); pushValue(l,true); pushValue(l,self.GenericParameterPosition); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_GenericParameterAttributes(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); pushValue(l,true); pushEnum(l,(int)self.GenericParameterAttributes); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_Attributes(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); pushValue(l,true); pushEnum(l,(int)self.Attributes); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_IsAbstract(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); pushValue(l,true); pushValue(l,self.IsAbstract); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_IsImport(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); pushValue(l,true); pushValue(l,self.IsImport); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_IsSealed(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); pushValue(l,true); pushValue(l,self.IsSealed); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_IsSpecialName(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); pushValue(l,true); pushValue(l,self.IsSpecialName); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_IsClass(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); pushValue(l,true); pushValue(l,self.IsClass); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_IsNestedAssembly(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); pushValue(l,true); pushValue(l,self.IsNestedAssembly); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_IsNestedFamANDAssem(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); pushValue(l,true); pushValue(l,self.IsNestedFamANDAssem); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_IsNestedFamily(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); pushValue(l,true); pushValue(l,self.IsNestedFamily); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_IsNestedFamORAssem(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); pushValue(l,true); pushValue(l,self.IsNestedFamORAssem); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_IsNestedPrivate(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); pushValue(l,true); pushValue(l,self.IsNestedPrivate); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_IsNestedPublic(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); pushValue(l,true); pushValue(l,self.IsNestedPublic); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_IsNotPublic(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); pushValue(l,true); pushValue(l,self.IsNotPublic); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_IsPublic(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); pushValue(l,true); pushValue(l,self.IsPublic); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_IsAutoLayout(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); pushValue(l,true); pushValue(l,self.IsAutoLayout); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_IsExplicitLayout(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); pushValue(l,true); pushValue(l,self.IsExplicitLayout); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_IsLayoutSequential(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); pushValue(l,true); pushValue(l,self.IsLayoutSequential); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_IsAnsiClass(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); pushValue(l,true); pushValue(l,self.IsAnsiClass); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_IsAutoClass(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); pushValue(l,true); pushValue(l,self.IsAutoClass); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_IsUnicodeClass(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); pushValue(l,true); pushValue(l,self.IsUnicodeClass); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_IsCOMObject(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); pushValue(l,true); pushValue(l,self.IsCOMObject); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_IsContextful(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); pushValue(l,true); pushValue(l,self.IsContextful); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_IsEnum(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); pushValue(l,true); pushValue(l,self.IsEnum); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_IsMarshalByRef(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); pushValue(l,true); pushValue(l,self.IsMarshalByRef); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_IsPrimitive(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); pushValue(l,true); pushValue(l,self.IsPrimitive); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_IsValueType(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); pushValue(l,true); pushValue(l,self.IsValueType); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_IsSignatureType(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); pushValue(l,true); pushValue(l,self.IsSignatureType); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_IsSecurityCritical(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); pushValue(l,true); pushValue(l,self.IsSecurityCritical); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_IsSecuritySafeCritical(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); pushValue(l,true); pushValue(l,self.IsSecuritySafeCritical); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_IsSecurityTransparent(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); pushValue(l,true); pushValue(l,self.IsSecurityTransparent); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_StructLayoutAttribute(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); pushValue(l,true); pushValue(l,self.StructLayoutAttribute); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_TypeInitializer(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); pushValue(l,true); pushValue(l,self.TypeInitializer); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_TypeHandle(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); pushValue(l,true); pushValue(l,self.TypeHandle); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_GUID(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); pushValue(l,true); pushValue(l,self.GUID); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_BaseType(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); pushValue(l,true); pushValue(l,self.BaseType); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_DefaultBinder(IntPtr l) {
		try { pushValue(l,true); pushValue(l,System.Type.DefaultBinder); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_ContainsGenericParameters(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); pushValue(l,true); pushValue(l,self.ContainsGenericParameters); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_IsVisible(IntPtr l) {
		try { var self=(System.Type)checkSelf(l); pushValue(l,true); pushValue(l,self.IsVisible); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"System.Type");
		addMember(l,GetType_s);
		addMember(l,GetTypeFromHandle_s);
		addMember(l,GetType);
		addMember(l,GetElementType);
		addMember(l,GetArrayRank);
		addMember(l,GetGenericTypeDefinition);
		addMember(l,GetGenericArguments);
		addMember(l,GetOptionalCustomModifiers);
		addMember(l,GetRequiredCustomModifiers);
		addMember(l,GetGenericParameterConstraints);
		addMember(l,IsAssignableTo);
		addMember(l,GetConstructor);
		addMember(l,GetConstructors);
		addMember(l,GetEvent);
		addMember(l,GetEvents);
		addMember(l,GetField);
		addMember(l,GetFields);
		addMember(l,GetFunctionPointerCallingConventions);
		addMember(l,GetFunctionPointerReturnType);
		addMember(l,GetFunctionPointerParameterTypes);
		addMember(l,GetMember);
		addMember(l,GetMembers);
		addMember(l,GetMemberWithSameMetadataDefinitionAs);
		addMember(l,GetMethod);
		addMember(l,GetMethods);
		addMember(l,GetNestedType);
		addMember(l,GetNestedTypes);
		addMember(l,GetProperty);
		addMember(l,GetProperties);
		addMember(l,GetDefaultMembers);
		addMember(l,GetTypeHandle_s);
		addMember(l,GetTypeArray_s);
		addMember(l,GetTypeCode_s);
		addMember(l,GetTypeFromCLSID_s);
		addMember(l,GetTypeFromProgID_s);
		addMember(l,InvokeMember);
		addMember(l,GetInterface);
		addMember(l,GetInterfaces);
		addMember(l,GetInterfaceMap);
		addMember(l,IsInstanceOfType);
		addMember(l,IsEquivalentTo);
		addMember(l,GetEnumUnderlyingType);
		addMember(l,GetEnumValues);
		addMember(l,GetEnumValuesAsUnderlyingType);
		addMember(l,MakeArrayType);
		addMember(l,MakeByRefType);
		addMember(l,MakeGenericType);
		addMember(l,MakePointerType);
		addMember(l,MakeGenericSignatureType_s);
		addMember(l,MakeGenericMethodParameter_s);
		addMember(l,Equals);
		addMember(l,IsEnumDefined);
		addMember(l,GetEnumName);
		addMember(l,GetEnumNames);
		addMember(l,FindInterfaces);
		addMember(l,FindMembers);
		addMember(l,IsSubclassOf);
		addMember(l,IsAssignableFrom);
		addMember(l,"Delimiter",get_Delimiter,null,false);
		addMember(l,"EmptyTypes",get_EmptyTypes,null,false);
		addMember(l,"Missing",get_Missing,null,false);
		addMember(l,"FilterAttribute",get_FilterAttribute,null,false);
		addMember(l,"FilterName",get_FilterName,null,false);
		addMember(l,"FilterNameIgnoreCase",get_FilterNameIgnoreCase,null,false);
		addMember(l,"Namespace",get_Namespace,null,true);
		addMember(l,"AssemblyQualifiedName",get_AssemblyQualifiedName,null,true);
		addMember(l,"FullName",get_FullName,null,true);
		addMember(l,"Assembly",get_Assembly,null,true);
		addMember(l,"Module",get_Module,null,true);
		addMember(l,"IsInterface",get_IsInterface,null,true);
		addMember(l,"IsNested",get_IsNested,null,true);
		addMember(l,"DeclaringMethod",get_DeclaringMethod,null,true);
		addMember(l,"UnderlyingSystemType",get_UnderlyingSystemType,null,true);
		addMember(l,"IsTypeDefinition",get_IsTypeDefinition,null,true);
		addMember(l,"IsArray",get_IsArray,null,true);
		addMember(l,"IsByRef",get_IsByRef,null,true);
		addMember(l,"IsPointer",get_IsPointer,null,true);
		addMember(l,"IsConstructedGenericType",get_IsConstructedGenericType,null,true);
		addMember(l,"IsGenericParameter",get_IsGenericParameter,null,true);
		addMember(l,"IsGenericTypeParameter",get_IsGenericTypeParameter,null,true);
		addMember(l,"IsGenericMethodParameter",get_IsGenericMethodParameter,null,true);
		addMember(l,"IsGenericType",get_IsGenericType,null,true);
		addMember(l,"IsGenericTypeDefinition",get_IsGenericTypeDefinition,null,true);
		addMember(l,"IsSZArray",get_IsSZArray,null,true);
		addMember(l,"IsVariableBoundArray",get_IsVariableBoundArray,null,true);
		addMember(l,"IsByRefLike",get_IsByRefLike,null,true);
		addMember(l,"IsFunctionPointer",get_IsFunctionPointer,null,true);
		addMember(l,"IsUnmanagedFunctionPointer",get_IsUnmanagedFunctionPointer,null,true);
		addMember(l,"HasElementType",get_HasElementType,null,true);
		addMember(l,"GenericTypeArguments",get_GenericTypeArguments,null,true);
		addMember(l,"GenericParameterPosition",get_GenericParameterPosition,null,true);
		addMember(l,"GenericParameterAttributes",get_GenericParameterAttributes,null,true);
		addMember(l,"Attributes",get_Attributes,null,true);
		addMember(l,"IsAbstract",get_IsAbstract,null,true);
		addMember(l,"IsImport",get_IsImport,null,true);
		addMember(l,"IsSealed",get_IsSealed,null,true);
		addMember(l,"IsSpecialName",get_IsSpecialName,null,true);
		addMember(l,"IsClass",get_IsClass,null,true);
		addMember(l,"IsNestedAssembly",get_IsNestedAssembly,null,true);
		addMember(l,"IsNestedFamANDAssem",get_IsNestedFamANDAssem,null,true);
		addMember(l,"IsNestedFamily",get_IsNestedFamily,null,true);
		addMember(l,"IsNestedFamORAssem",get_IsNestedFamORAssem,null,true);
		addMember(l,"IsNestedPrivate",get_IsNestedPrivate,null,true);
		addMember(l,"IsNestedPublic",get_IsNestedPublic,null,true);
		addMember(l,"IsNotPublic",get_IsNotPublic,null,true);
		addMember(l,"IsPublic",get_IsPublic,null,true);
		addMember(l,"IsAutoLayout",get_IsAutoLayout,null,true);
		addMember(l,"IsExplicitLayout",get_IsExplicitLayout,null,true);
		addMember(l,"IsLayoutSequential",get_IsLayoutSequential,null,true);
		addMember(l,"IsAnsiClass",get_IsAnsiClass,null,true);
		addMember(l,"IsAutoClass",get_IsAutoClass,null,true);
		addMember(l,"IsUnicodeClass",get_IsUnicodeClass,null,true);
		addMember(l,"IsCOMObject",get_IsCOMObject,null,true);
		addMember(l,"IsContextful",get_IsContextful,null,true);
		addMember(l,"IsEnum",get_IsEnum,null,true);
		addMember(l,"IsMarshalByRef",get_IsMarshalByRef,null,true);
		addMember(l,"IsPrimitive",get_IsPrimitive,null,true);
		addMember(l,"IsValueType",get_IsValueType,null,true);
		addMember(l,"IsSignatureType",get_IsSignatureType,null,true);
		addMember(l,"IsSecurityCritical",get_IsSecurityCritical,null,true);
		addMember(l,"IsSecuritySafeCritical",get_IsSecuritySafeCritical,null,true);
		addMember(l,"IsSecurityTransparent",get_IsSecurityTransparent,null,true);
		addMember(l,"StructLayoutAttribute",get_StructLayoutAttribute,null,true);
		addMember(l,"TypeInitializer",get_TypeInitializer,null,true);
		addMember(l,"TypeHandle",get_TypeHandle,null,true);
		addMember(l,"GUID",get_GUID,null,true);
		addMember(l,"BaseType",get_BaseType,null,true);
		addMember(l,"DefaultBinder",get_DefaultBinder,null,false);
		addMember(l,"ContainsGenericParameters",get_ContainsGenericParameters,null,true);
		addMember(l,"IsVisible",get_IsVisible,null,true);
		createTypeMetatable(l,null,typeof(System.Type),typeof(System.Reflection.MemberInfo));
	}
}
