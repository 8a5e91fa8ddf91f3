/*
 * Binds HeroProperty into Lua: five instance methods and three instance fields, typeid as an int
 * and two HP totals as floats, each with a getter and a setter. It is registered as a
 * MonoBehaviour subtype without a constructor, so every member needs an existing HeroProperty at
 * index 1.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_HeroProperty : LuaObject {
	static public int setHeroProperty(IntPtr l) {
		// checkSelf takes the HeroProperty at index 1, and the int argument comes from index 2.
		try { var self=(HeroProperty)checkSelf(l); int a1; checkType(l,2,out a1); self.setHeroProperty(a1); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int setLevelPause(IntPtr l) {
		try { var self=(HeroProperty)checkSelf(l); self.setLevelPause(); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int getAllHeroAttRoleHPTotal(IntPtr l) {
		// The method getAllHeroAttRoleHPTotal and the field allHeroAttRoleHPTotal are bound
		// separately; this wrapper pushes the method's result, while the field getter further down
		// reads the field.
		try { var self=(HeroProperty)checkSelf(l); var ret=self.getAllHeroAttRoleHPTotal(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int SetSpeed(IntPtr l) {
		// A Lua number is converted to float before SetSpeed is called.
		try { var self=(HeroProperty)checkSelf(l); float a1; checkType(l,2,out a1); self.SetSpeed(a1); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int getLevelPause(IntPtr l) {
		try { var self=(HeroProperty)checkSelf(l); var ret=self.getLevelPause(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_typeid(IntPtr l) {
		try { var self=(HeroProperty)checkSelf(l); pushValue(l,true); pushValue(l,self.typeid); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_typeid(IntPtr l) {
		try { var self=(HeroProperty)checkSelf(l); int v; checkType(l,2,out v); self.typeid=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_attRoleHPTotal(IntPtr l) {
		try { var self=(HeroProperty)checkSelf(l); pushValue(l,true); pushValue(l,self.attRoleHPTotal); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_attRoleHPTotal(IntPtr l) {
		// checkType reads the float at index 2, so a Lua integer such as 500 is stored as 500f.
		try { var self=(HeroProperty)checkSelf(l); float v; checkType(l,2,out v); self.attRoleHPTotal=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_allHeroAttRoleHPTotal(IntPtr l) {
		try { var self=(HeroProperty)checkSelf(l); pushValue(l,true); pushValue(l,self.allHeroAttRoleHPTotal); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_allHeroAttRoleHPTotal(IntPtr l) {
		try { var self=(HeroProperty)checkSelf(l); float v; checkType(l,2,out v); self.allHeroAttRoleHPTotal=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"HeroProperty");
		addMember(l,setHeroProperty);
		addMember(l,setLevelPause);
		addMember(l,getAllHeroAttRoleHPTotal);
		addMember(l,SetSpeed);
		addMember(l,getLevelPause);
		// true registers each field as an instance member, and the getter and setter pair lets Lua
		// both read and write it.
		addMember(l,"typeid",get_typeid,set_typeid,true);
		addMember(l,"attRoleHPTotal",get_attRoleHPTotal,set_attRoleHPTotal,true);
		addMember(l,"allHeroAttRoleHPTotal",get_allHeroAttRoleHPTotal,set_allHeroAttRoleHPTotal,true);
		createTypeMetatable(l,null,typeof(HeroProperty),typeof(UnityEngine.MonoBehaviour));
	}
}
