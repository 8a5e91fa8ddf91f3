/// <summary>
/// Binds AudioManager's playback, flag and singleton members into Lua through SLua. Methods with C#
/// overloads get one wrapper each, which picks the overload from the number of stack values (self
/// included) and, where counts clash, from the argument types. Every wrapper pushes true first on
/// success; when no overload matches, it pushes false and a message instead, and exceptions go to
/// SLua's error helper. reg then registers all wrappers, plus the ClickAudio and effFlag members,
/// under the name "AudioManager".
/// </summary>
public class Lua_AudioManager : SLua.LuaObject {
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int playEff(System.IntPtr l) {
		try {
			// argc counts every value on the stack, self included, so a Lua call such as
			// mgr:playEff("x") gives argc 2.
			int argc = LuaInterface.LuaDLL.lua_gettop(l);
			if(argc==2){
				AudioManager self=(AudioManager)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				self.playEff(a1);
				pushValue(l,true);
				return 1;
			}
			else if(matchType(l,argc,2,typeof(UnityEngine.AudioClip),typeof(System.Single))){
				AudioManager self=(AudioManager)checkSelf(l);
				UnityEngine.AudioClip a1;
				checkType(l,2,out a1);
				System.Single a2;
				checkType(l,3,out a2);
				self.playEff(a1,a2);
				pushValue(l,true);
				return 1;
			}
			else if(matchType(l,argc,2,typeof(System.String),typeof(System.Single))){
				AudioManager self=(AudioManager)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.Single a2;
				checkType(l,3,out a2);
				self.playEff(a1,a2);
				pushValue(l,true);
				return 1;
			}
			else if(argc==4){
				AudioManager self=(AudioManager)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.Single a2;
				checkType(l,3,out a2);
				System.UInt64 a3;
				checkType(l,4,out a3);
				self.playEff(a1,a2,a3);
				pushValue(l,true);
				return 1;
			}
			else if(argc==5){
				AudioManager self=(AudioManager)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.Single a2;
				checkType(l,3,out a2);
				System.UInt64 a3;
				checkType(l,4,out a3);
				AudioManager.LoadAudioSourceCallBack a4;
				// The fifth value is a Lua function turned into a LoadAudioSourceCallBack delegate
				// by SLua, not by checkType.
				SLua.LuaDelegation.checkDelegate(l,5,out a4);
				self.playEff(a1,a2,a3,a4);
				pushValue(l,true);
				return 1;
			}
			// Reached when no branch matched, such as argc 3 with types matching neither pair, or
			// argc 1 or 6; Lua receives false plus this message and no exception is raised.
			pushValue(l,false);
			LuaInterface.LuaDLL.lua_pushstring(l,"No matched override function to call");
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int update(System.IntPtr l) {
		try {
			AudioManager self=(AudioManager)checkSelf(l);
			self.update();
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int setBgFlag(System.IntPtr l) {
		try {
			AudioManager self=(AudioManager)checkSelf(l);
			System.Boolean a1;
			checkType(l,2,out a1);
			self.setBgFlag(a1);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int getBgFlag(System.IntPtr l) {
		try {
			AudioManager self=(AudioManager)checkSelf(l);
			var ret=self.getBgFlag();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int setBgMute(System.IntPtr l) {
		try {
			AudioManager self=(AudioManager)checkSelf(l);
			System.Boolean a1;
			checkType(l,2,out a1);
			self.setBgMute(a1);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int setEffFlag(System.IntPtr l) {
		try {
			AudioManager self=(AudioManager)checkSelf(l);
			System.Boolean a1;
			checkType(l,2,out a1);
			self.setEffFlag(a1);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int stopBg(System.IntPtr l) {
		try {
			AudioManager self=(AudioManager)checkSelf(l);
			System.Boolean a1;
			checkType(l,2,out a1);
			self.stopBg(a1);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int playBg(System.IntPtr l) {
		try {
			int argc = LuaInterface.LuaDLL.lua_gettop(l);
			// playBg dispatches on count alone: 2 values means name only, 3 adds a boolean, and
			// anything else falls to the false-plus-message result.
			if(argc==2){
				AudioManager self=(AudioManager)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				self.playBg(a1);
				pushValue(l,true);
				return 1;
			}
			else if(argc==3){
				AudioManager self=(AudioManager)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.Boolean a2;
				checkType(l,3,out a2);
				self.playBg(a1,a2);
				pushValue(l,true);
				return 1;
			}
			pushValue(l,false);
			LuaInterface.LuaDLL.lua_pushstring(l,"No matched override function to call");
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int play3DEff(System.IntPtr l) {
		try {
			int argc = LuaInterface.LuaDLL.lua_gettop(l);
			// Only the three-value form returns a result, so this branch pushes two values while
			// the four-value AudioClip form pushes just the flag.
			if(argc==3){
				AudioManager self=(AudioManager)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				UnityEngine.GameObject a2;
				checkType(l,3,out a2);
				var ret = self.play3DEff(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(argc==4){
				AudioManager self=(AudioManager)checkSelf(l);
				UnityEngine.AudioClip a1;
				checkType(l,2,out a1);
				UnityEngine.GameObject a2;
				checkType(l,3,out a2);
				System.Single a3;
				checkType(l,4,out a3);
				self.play3DEff(a1,a2,a3);
				pushValue(l,true);
				return 1;
			}
			// Any count other than 3 or 4 ends here without calling play3DEff.
			pushValue(l,false);
			LuaInterface.LuaDLL.lua_pushstring(l,"No matched override function to call");
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int addAudioListen(System.IntPtr l) {
		try {
			AudioManager self=(AudioManager)checkSelf(l);
			UnityEngine.GameObject a1;
			checkType(l,2,out a1);
			self.addAudioListen(a1);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int singleton_s(System.IntPtr l) {
		try {
			// A static wrapper with no checkSelf; Lua calls it without an instance to get the
			// shared AudioManager object.
			var ret=AudioManager.singleton();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_ClickAudio(System.IntPtr l) {
		try {
			AudioManager self=(AudioManager)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.ClickAudio);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_ClickAudio(System.IntPtr l) {
		try {
			AudioManager self=(AudioManager)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.ClickAudio=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_effFlag(System.IntPtr l) {
		try {
			AudioManager self=(AudioManager)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.effFlag);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Methods are added by delegate, so each is registered under its own wrapper name, which is
	/// why the static call appears as singleton_s.
	/// </summary>
	static public void reg(System.IntPtr l) {
		getTypeTable(l,"AudioManager");
		addMember(l,playEff);
		addMember(l,update);
		addMember(l,setBgFlag);
		addMember(l,getBgFlag);
		addMember(l,setBgMute);
		addMember(l,setEffFlag);
		addMember(l,stopBg);
		addMember(l,playBg);
		addMember(l,play3DEff);
		addMember(l,addAudioListen);
		addMember(l,singleton_s);
		addMember(l,"ClickAudio",get_ClickAudio,set_ClickAudio,true);
		// With a null setter, effFlag can only be read from Lua; changing it goes through
		// setEffFlag.
		addMember(l,"effFlag",get_effFlag,null,true);
		// Unlike the ApplePayMgr binding, no base type is given here, so no parent metatable is
		// linked.
		createTypeMetatable(l,null, typeof(AudioManager));
	}
}
