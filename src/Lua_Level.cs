/*
 * Binds behaviac.Level to Lua under the name Level, with behaviac.Agent as its parent type,
 * covering static and instance methods and properties. Every wrapper follows the same protocol. It
 * reads its arguments from the Lua stack, calls into Level, pushes true as a status, then pushes
 * any result, and returns the number of values it pushed. A thrown exception is caught and passed
 * to error instead. Instance wrappers get the Level at index 1 through checkSelf, so their
 * arguments start at index 2. Wrappers ending in _s read their arguments from index 1, and enum
 * results are pushed as integers.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_Level : LuaObject {
	/// <summary>
	/// checkEnum turns the Lua value at index 1 into an eRoleType. The enum result goes back
	/// through pushEnum as its int value, so Lua receives two values: true and a number.
	/// </summary>
	static public int AddIgnoreType_s(IntPtr l) {
		try { eRoleType a1; checkEnum(l,1,out a1); var ret=behaviac.Level.AddIgnoreType(a1); pushValue(l,true); pushEnum(l,(int)ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int isIgnoreType_s(IntPtr l) {
		try { eRoleType a1; checkEnum(l,1,out a1); var ret=behaviac.Level.isIgnoreType(a1); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// This wrapper and OpenSkillManual_s take one int and return the call's enum result cast to
	/// int after the status. Lua code therefore compares numbers, not enum names.
	/// </summary>
	static public int OpenSkillAuto_s(IntPtr l) {
		try { int a1; checkType(l,1,out a1); var ret=behaviac.Level.OpenSkillAuto(a1); pushValue(l,true); pushEnum(l,(int)ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int OpenSkillManual_s(IntPtr l) {
		try { int a1; checkType(l,1,out a1); var ret=behaviac.Level.OpenSkillManual(a1); pushValue(l,true); pushEnum(l,(int)ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// The bool is read from index 1 and the int from index 2, in the order of the C# signature.
	/// The boolean result follows the status.
	/// </summary>
	static public int isSkillTypeOpened_s(IntPtr l) {
		try { bool a1; checkType(l,1,out a1); int a2; checkType(l,2,out a2); var ret=behaviac.Level.isSkillTypeOpened(a1,a2); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Instance wrapper: checkSelf fetches the object at index 1 and the code casts it to Level. A
	/// non-Level object makes the cast throw inside the try, and the exception becomes a Lua error.
	/// </summary>
	static public int GetChapter(IntPtr l) {
		try { var self=(behaviac.Level)checkSelf(l); var ret=self.GetChapter(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int GetIndex(IntPtr l) {
		try { var self=(behaviac.Level)checkSelf(l); var ret=self.GetIndex(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Reads an eHolderType at index 2 with checkEnum and a bool at index 3. The holder is the
	/// second return value.
	/// </summary>
	static public int GetHolder(IntPtr l) {
		try { var self=(behaviac.Level)checkSelf(l); eHolderType a1; checkEnum(l,2,out a1); bool a2; checkType(l,3,out a2); var ret=self.GetHolder(a1,a2); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Picks the C# overload by the count from lua_gettop, and that count includes self. Calling
	/// obj:GetRoleHolder() gives 1 and uses the parameterless form. Calling obj:GetRoleHolder(true)
	/// gives 2 and passes the bool.
	/// </summary>
	static public int GetRoleHolder(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			if(argc==1) { var self=(behaviac.Level)checkSelf(l); var ret=self.GetRoleHolder(); pushValue(l,true); pushValue(l,ret); return 2; }
			else if(argc==2) { var self=(behaviac.Level)checkSelf(l); bool a1; checkType(l,2,out a1); var ret=self.GetRoleHolder(a1); pushValue(l,true); pushValue(l,ret); return 2; }
			// Reached only when the count is neither 1 nor 2, for example 3. error raises the
			// message as a Lua error rather than returning it as a value.
			return error(l,"No matched override function GetRoleHolder to call");
		}
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// This wrapper and the four after it repeat the count-based dispatch of GetRoleHolder.
	/// Supporting another overload needs its own argc branch in each of them. Without that branch,
	/// calls with that count reach the error line.
	/// </summary>
	static public int GetWaveboxHolder(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			if(argc==1) { var self=(behaviac.Level)checkSelf(l); var ret=self.GetWaveboxHolder(); pushValue(l,true); pushValue(l,ret); return 2; }
			else if(argc==2) { var self=(behaviac.Level)checkSelf(l); bool a1; checkType(l,2,out a1); var ret=self.GetWaveboxHolder(a1); pushValue(l,true); pushValue(l,ret); return 2; }
			return error(l,"No matched override function GetWaveboxHolder to call");
		}
		catch(Exception e) { return error(l,e); }
	}
	static public int GetBarrierHolder(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			if(argc==1) { var self=(behaviac.Level)checkSelf(l); var ret=self.GetBarrierHolder(); pushValue(l,true); pushValue(l,ret); return 2; }
			else if(argc==2) { var self=(behaviac.Level)checkSelf(l); bool a1; checkType(l,2,out a1); var ret=self.GetBarrierHolder(a1); pushValue(l,true); pushValue(l,ret); return 2; }
			return error(l,"No matched override function GetBarrierHolder to call");
		}
		catch(Exception e) { return error(l,e); }
	}
	static public int GetPortalHolder(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			if(argc==1) { var self=(behaviac.Level)checkSelf(l); var ret=self.GetPortalHolder(); pushValue(l,true); pushValue(l,ret); return 2; }
			else if(argc==2) { var self=(behaviac.Level)checkSelf(l); bool a1; checkType(l,2,out a1); var ret=self.GetPortalHolder(a1); pushValue(l,true); pushValue(l,ret); return 2; }
			return error(l,"No matched override function GetPortalHolder to call");
		}
		catch(Exception e) { return error(l,e); }
	}
	static public int GetAreaHolder(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			if(argc==1) { var self=(behaviac.Level)checkSelf(l); var ret=self.GetAreaHolder(); pushValue(l,true); pushValue(l,ret); return 2; }
			else if(argc==2) { var self=(behaviac.Level)checkSelf(l); bool a1; checkType(l,2,out a1); var ret=self.GetAreaHolder(a1); pushValue(l,true); pushValue(l,ret); return 2; }
			return error(l,"No matched override function GetAreaHolder to call");
		}
		catch(Exception e) { return error(l,e); }
	}
	static public int GetOffMeshLinkHolder(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			if(argc==1) { var self=(behaviac.Level)checkSelf(l); var ret=self.GetOffMeshLinkHolder(); pushValue(l,true); pushValue(l,ret); return 2; }
			else if(argc==2) { var self=(behaviac.Level)checkSelf(l); bool a1; checkType(l,2,out a1); var ret=self.GetOffMeshLinkHolder(a1); pushValue(l,true); pushValue(l,ret); return 2; }
			return error(l,"No matched override function GetOffMeshLinkHolder to call");
		}
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Index 4 must hold a Lua function, which LuaDelegation.checkDelegate turns into a
	/// Role.RoleHandle delegate. The HeroItem and int come first, at indexes 2 and 3. Only the
	/// status is pushed, so Lua gets no other result.
	/// </summary>
	static public int CreateHero(IntPtr l) {
		try { var self=(behaviac.Level)checkSelf(l); LevelConfig.HeroItem a1; checkType(l,2,out a1); int a2; checkType(l,3,out a2); Role.RoleHandle a3; LuaDelegation.checkDelegate(l,4,out a3); self.CreateHero(a1,a2,a3); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Takes a Skill at index 2 and a GameObject at index 3, and returns the call's result after
	/// the status.
	/// </summary>
	static public int EnterLevel(IntPtr l) {
		try { var self=(behaviac.Level)checkSelf(l); Skill a1; checkType(l,2,out a1); UnityEngine.GameObject a2; checkType(l,3,out a2); var ret=self.EnterLevel(a1,a2); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// The two Role arguments are read from indexes 2 and 3, in the order the C# method declares
	/// them.
	/// </summary>
	static public int OnRoleAwake(IntPtr l) {
		try { var self=(behaviac.Level)checkSelf(l); Role a1; checkType(l,2,out a1); Role a2; checkType(l,3,out a2); var ret=self.OnRoleAwake(a1,a2); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Static, so the Transform comes from index 1. Nothing is returned beyond the status.
	/// </summary>
	static public int ClearTransform_s(IntPtr l) {
		try { UnityEngine.Transform a1; checkType(l,1,out a1); behaviac.Level.ClearTransform(a1); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int GroupLifePercent(IntPtr l) {
		try { var self=(behaviac.Level)checkSelf(l); var ret=self.GroupLifePercent(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Reads no arguments. Returns the status followed by the static pause flag.
	/// </summary>
	static public int IsPause_s(IntPtr l) {
		try { var ret=behaviac.Level.IsPause(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// The float comes from index 1 because the method is static. This wrapper, like SetHp_s,
	/// returns only the status.
	/// </summary>
	static public int SetSpeed_s(IntPtr l) {
		try { float a1; checkType(l,1,out a1); behaviac.Level.SetSpeed(a1); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int GetHpPercent_s(IntPtr l) {
		try { bool a1; checkType(l,1,out a1); var ret=behaviac.Level.GetHpPercent(a1); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Takes an int at index 1 and a bool at index 2, and pushes nothing beyond the status.
	/// </summary>
	static public int SetHp_s(IntPtr l) {
		try { int a1; checkType(l,1,out a1); bool a2; checkType(l,2,out a2); behaviac.Level.SetHp(a1,a2); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int GetPositionArray_s(IntPtr l) {
		try { var ret=behaviac.Level.GetPositionArray(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// The Level is an ordinary argument here: it is read at index 1 with checkType, not through
	/// checkSelf. CommitSkillToServer_s works the same way.
	/// </summary>
	static public int CommitPositionToServer_s(IntPtr l) {
		try { behaviac.Level a1; checkType(l,1,out a1); behaviac.Level.CommitPositionToServer(a1); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int GetSkillArray_s(IntPtr l) {
		try { var ret=behaviac.Level.GetSkillArray(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int CommitSkillToServer_s(IntPtr l) {
		try { behaviac.Level a1; checkType(l,1,out a1); behaviac.Level.CommitSkillToServer(a1); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// From here through EnableSkillCDTime, every wrapper pushes its result with pushEnum. Lua
	/// therefore receives the enum's integer value as the second return.
	/// </summary>
	static public int InstallStick(IntPtr l) {
		try { var self=(behaviac.Level)checkSelf(l); var ret=self.InstallStick(); pushValue(l,true); pushEnum(l,(int)ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Reads three ints from indexes 2, 3 and 4, in the C# parameter order.
	/// </summary>
	static public int InstallBTHP(IntPtr l) {
		try { var self=(behaviac.Level)checkSelf(l); int a1; checkType(l,2,out a1); int a2; checkType(l,3,out a2); int a3; checkType(l,4,out a3); var ret=self.InstallBTHP(a1,a2,a3); pushValue(l,true); pushEnum(l,(int)ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int InstallBTLabel(IntPtr l) {
		try { var self=(behaviac.Level)checkSelf(l); var ret=self.InstallBTLabel(); pushValue(l,true); pushEnum(l,(int)ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int InstallBTTop(IntPtr l) {
		try { var self=(behaviac.Level)checkSelf(l); var ret=self.InstallBTTop(); pushValue(l,true); pushEnum(l,(int)ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int InstallPVPBTTop(IntPtr l) {
		try { var self=(behaviac.Level)checkSelf(l); var ret=self.InstallPVPBTTop(); pushValue(l,true); pushEnum(l,(int)ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int InstallBTSkills(IntPtr l) {
		try { var self=(behaviac.Level)checkSelf(l); var ret=self.InstallBTSkills(); pushValue(l,true); pushEnum(l,(int)ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int InstallBTCampWarSkills(IntPtr l) {
		try { var self=(behaviac.Level)checkSelf(l); var ret=self.InstallBTCampWarSkills(); pushValue(l,true); pushEnum(l,(int)ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int InstallDailyCopyEffect(IntPtr l) {
		// Takes one int at index 2 after self.
		try { var self=(behaviac.Level)checkSelf(l); int a1; checkType(l,2,out a1); var ret=self.InstallDailyCopyEffect(a1); pushValue(l,true); pushEnum(l,(int)ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int WaitForBattleEnd(IntPtr l) {
		try { var self=(behaviac.Level)checkSelf(l); var ret=self.WaitForBattleEnd(); pushValue(l,true); pushEnum(l,(int)ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Reads two floats from indexes 2 and 3 before calling the method. The enum result is pushed
	/// as an int.
	/// </summary>
	static public int PushJoyStickFoward(IntPtr l) {
		try { var self=(behaviac.Level)checkSelf(l); float a1; checkType(l,2,out a1); float a2; checkType(l,3,out a2); var ret=self.PushJoyStickFoward(a1,a2); pushValue(l,true); pushEnum(l,(int)ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int EnableSkillCDTime(IntPtr l) {
		try { var self=(behaviac.Level)checkSelf(l); var ret=self.EnableSkillCDTime(); pushValue(l,true); pushEnum(l,(int)ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Like IsSkillToTable_s, this reads no arguments and returns the status followed by the static
	/// result.
	/// </summary>
	static public int isAllSkillDisabled_s(IntPtr l) {
		try { var ret=behaviac.Level.isAllSkillDisabled(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int IsSkillToTable_s(IntPtr l) {
		try { var ret=behaviac.Level.IsSkillToTable(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Getters push true and then the value, returning 2. Setters read the new value from index 2
	/// and return 1.
	/// </summary>
	static public int get_duration(IntPtr l) {
		try { var self=(behaviac.Level)checkSelf(l); pushValue(l,true); pushValue(l,self.duration); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Instance setter: index 1 is the Level and index 2 is the float assigned to duration.
	/// </summary>
	static public int set_duration(IntPtr l) {
		try { var self=(behaviac.Level)checkSelf(l); float v; checkType(l,2,out v); self.duration=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_behaviorTree(IntPtr l) {
		try { var self=(behaviac.Level)checkSelf(l); pushValue(l,true); pushValue(l,self.behaviorTree); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_behaviorTree(IntPtr l) {
		try { var self=(behaviac.Level)checkSelf(l); string v; checkType(l,2,out v); self.behaviorTree=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// This name and the three BIRTH_PLACE names have getters only. reg passes null as the setter,
	/// so Lua can read them but not assign them.
	/// </summary>
	static public int get_SCENE_CAMERA_NAME(IntPtr l) {
		try { pushValue(l,true); pushValue(l,behaviac.Level.SCENE_CAMERA_NAME); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_BIRTH_PLACE_NAME(IntPtr l) {
		try { pushValue(l,true); pushValue(l,behaviac.Level.BIRTH_PLACE_NAME); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_BIRTH_PLACE_RED_NAME(IntPtr l) {
		try { pushValue(l,true); pushValue(l,behaviac.Level.BIRTH_PLACE_RED_NAME); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_BIRTH_PLACE_YELLOW_NAME(IntPtr l) {
		try { pushValue(l,true); pushValue(l,behaviac.Level.BIRTH_PLACE_YELLOW_NAME); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_RID(IntPtr l) {
		try { pushValue(l,true); pushValue(l,behaviac.Level.RID); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Static setter, yet the value still comes from index 2. Index 1 is never read, so the object
	/// the property is accessed through does not matter.
	/// </summary>
	static public int set_RID(IntPtr l) {
		try { int v; checkType(l,2,out v); behaviac.Level.RID=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_CameraOffset(IntPtr l) {
		try { pushValue(l,true); pushValue(l,behaviac.Level.CameraOffset); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// checkType converts the Lua value at index 2 into a UnityEngine.Vector3 before it replaces
	/// the static CameraOffset.
	/// </summary>
	static public int set_CameraOffset(IntPtr l) {
		try { UnityEngine.Vector3 v; checkType(l,2,out v); behaviac.Level.CameraOffset=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Read-only from Lua, unlike duration, which has both a getter and a setter.
	/// </summary>
	static public int get_max_duration(IntPtr l) {
		try { var self=(behaviac.Level)checkSelf(l); pushValue(l,true); pushValue(l,self.max_duration); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_ignoreSkillCD(IntPtr l) {
		try { pushValue(l,true); pushValue(l,behaviac.Level.ignoreSkillCD); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// The static enum is pushed as its int value. The matching setter reads it back with checkEnum
	/// from index 2.
	/// </summary>
	static public int get_battle_mode(IntPtr l) {
		try { pushValue(l,true); pushEnum(l,(int)behaviac.Level.battle_mode); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_battle_mode(IntPtr l) {
		try { behaviac.eBattleMode v; checkEnum(l,2,out v); behaviac.Level.battle_mode=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_ai_enable(IntPtr l) {
		try { pushValue(l,true); pushValue(l,behaviac.Level.ai_enable); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_ai_enable(IntPtr l) {
		try { bool v; checkType(l,2,out v); behaviac.Level.ai_enable=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_scene(IntPtr l) {
		try { pushValue(l,true); pushValue(l,behaviac.Level.scene); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Replaces the static Level.scene with whatever Level is passed at index 2. Every later read
	/// through get_scene sees that object.
	/// </summary>
	static public int set_scene(IntPtr l) {
		try { behaviac.Level v; checkType(l,2,out v); behaviac.Level.scene=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Like copy_type and cachedTransform, this property has only a getter, so Lua cannot change
	/// it.
	/// </summary>
	static public int get_isLoadEnd(IntPtr l) {
		try { var self=(behaviac.Level)checkSelf(l); pushValue(l,true); pushValue(l,self.isLoadEnd); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_copy_type(IntPtr l) {
		try { var self=(behaviac.Level)checkSelf(l); pushValue(l,true); pushValue(l,self.copy_type); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_levelConfig(IntPtr l) {
		try { var self=(behaviac.Level)checkSelf(l); pushValue(l,true); pushValue(l,self.levelConfig); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Assigns a LevelConfig read from index 2 to the Level taken from index 1.
	/// </summary>
	static public int set_levelConfig(IntPtr l) {
		try { var self=(behaviac.Level)checkSelf(l); LevelConfig v; checkType(l,2,out v); self.levelConfig=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_cachedTransform(IntPtr l) {
		try { var self=(behaviac.Level)checkSelf(l); pushValue(l,true); pushValue(l,self.cachedTransform); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_autobattle(IntPtr l) {
		try { pushValue(l,true); pushValue(l,behaviac.Level.autobattle); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Static bool setter. The value at index 2 replaces Level.autobattle, and get_autobattle then
	/// returns the new value.
	/// </summary>
	static public int set_autobattle(IntPtr l) {
		try { bool v; checkType(l,2,out v); behaviac.Level.autobattle=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_runAsAutoMode(IntPtr l) {
		try { pushValue(l,true); pushValue(l,behaviac.Level.runAsAutoMode); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_runAsAutoMode(IntPtr l) {
		try { bool v; checkType(l,2,out v); behaviac.Level.runAsAutoMode=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Fills the Level type table. Method wrappers are added as delegates alone. Properties are
	/// added with a Lua-side name, a getter, a setter and a flag. The flag is true exactly for the
	/// members whose accessors use checkSelf, and false for the static ones. A null getter or
	/// setter leaves that direction out.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"Level");
		addMember(l,AddIgnoreType_s);
		addMember(l,isIgnoreType_s);
		addMember(l,OpenSkillAuto_s);
		addMember(l,OpenSkillManual_s);
		addMember(l,isSkillTypeOpened_s);
		addMember(l,GetChapter);
		addMember(l,GetIndex);
		addMember(l,GetHolder);
		addMember(l,GetRoleHolder);
		addMember(l,GetWaveboxHolder);
		addMember(l,GetBarrierHolder);
		addMember(l,GetPortalHolder);
		addMember(l,GetAreaHolder);
		addMember(l,GetOffMeshLinkHolder);
		addMember(l,CreateHero);
		addMember(l,EnterLevel);
		addMember(l,OnRoleAwake);
		addMember(l,ClearTransform_s);
		addMember(l,GroupLifePercent);
		addMember(l,IsPause_s);
		addMember(l,SetSpeed_s);
		addMember(l,GetHpPercent_s);
		addMember(l,SetHp_s);
		addMember(l,GetPositionArray_s);
		addMember(l,CommitPositionToServer_s);
		addMember(l,GetSkillArray_s);
		addMember(l,CommitSkillToServer_s);
		addMember(l,InstallStick);
		addMember(l,InstallBTHP);
		addMember(l,InstallBTLabel);
		addMember(l,InstallBTTop);
		addMember(l,InstallPVPBTTop);
		addMember(l,InstallBTSkills);
		addMember(l,InstallBTCampWarSkills);
		addMember(l,InstallDailyCopyEffect);
		addMember(l,WaitForBattleEnd);
		addMember(l,PushJoyStickFoward);
		addMember(l,EnableSkillCDTime);
		addMember(l,isAllSkillDisabled_s);
		addMember(l,IsSkillToTable_s);
		addMember(l,"duration",get_duration,set_duration,true);
		addMember(l,"behaviorTree",get_behaviorTree,set_behaviorTree,true);
		addMember(l,"SCENE_CAMERA_NAME",get_SCENE_CAMERA_NAME,null,false);
		addMember(l,"BIRTH_PLACE_NAME",get_BIRTH_PLACE_NAME,null,false);
		addMember(l,"BIRTH_PLACE_RED_NAME",get_BIRTH_PLACE_RED_NAME,null,false);
		addMember(l,"BIRTH_PLACE_YELLOW_NAME",get_BIRTH_PLACE_YELLOW_NAME,null,false);
		addMember(l,"RID",get_RID,set_RID,false);
		addMember(l,"CameraOffset",get_CameraOffset,set_CameraOffset,false);
		addMember(l,"max_duration",get_max_duration,null,true);
		addMember(l,"ignoreSkillCD",get_ignoreSkillCD,null,false);
		addMember(l,"battle_mode",get_battle_mode,set_battle_mode,false);
		addMember(l,"ai_enable",get_ai_enable,set_ai_enable,false);
		addMember(l,"scene",get_scene,set_scene,false);
		addMember(l,"isLoadEnd",get_isLoadEnd,null,true);
		addMember(l,"copy_type",get_copy_type,null,true);
		addMember(l,"levelConfig",get_levelConfig,set_levelConfig,true);
		addMember(l,"cachedTransform",get_cachedTransform,null,true);
		addMember(l,"autobattle",get_autobattle,set_autobattle,false);
		addMember(l,"runAsAutoMode",get_runAsAutoMode,set_runAsAutoMode,false);
		// No constructor is given, so Lua code cannot create Level objects through this table.
		// behaviac.Agent is passed as the parent type.
		createTypeMetatable(l,null,typeof(behaviac.Level),typeof(behaviac.Agent));
	}
}
