/*
 * Binds TypeMiningQuestion rows to Lua. question_id and answer are ints; question and the four
 * option strings are text. The wrappers differ only in the field they touch and in the checkType
 * overload used: int for the numbers, string for the text. Key is the row's own method, called
 * after checkSelf resolves the object. Every successful call pushes true first.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeMiningQuestion : LuaObject {
	static public int constructor(IntPtr l) {
		// Returns 2 values, true and the new question object. Nothing is read from the stack.
		try { var ret=new TypeMiningQuestion(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int Key(IntPtr l) {
		try { var self=(TypeMiningQuestion)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_question_id(IntPtr l) {
		try { var self=(TypeMiningQuestion)checkSelf(l); pushValue(l,true); pushValue(l,self.question_id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_question_id(IntPtr l) {
		// question_id is the field behind this row's Lua key name; the setter writes it directly
		// from stack index 2.
		try { var self=(TypeMiningQuestion)checkSelf(l); int v; checkType(l,2,out v); self.question_id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_question(IntPtr l) {
		try { var self=(TypeMiningQuestion)checkSelf(l); pushValue(l,true); pushValue(l,self.question); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_question(IntPtr l) {
		// For q.question = "x" the stack is (q, "x"). checkType reads index 2 as a string into v
		// before the assignment.
		try { var self=(TypeMiningQuestion)checkSelf(l); string v; checkType(l,2,out v); self.question=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_option1(IntPtr l) {
		try { var self=(TypeMiningQuestion)checkSelf(l); pushValue(l,true); pushValue(l,self.option1); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_option1(IntPtr l) {
		// The option setters are identical apart from the field. Each takes a string at index 2
		// and returns 1 value.
		try { var self=(TypeMiningQuestion)checkSelf(l); string v; checkType(l,2,out v); self.option1=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_option2(IntPtr l) {
		try { var self=(TypeMiningQuestion)checkSelf(l); pushValue(l,true); pushValue(l,self.option2); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_option2(IntPtr l) {
		try { var self=(TypeMiningQuestion)checkSelf(l); string v; checkType(l,2,out v); self.option2=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_option3(IntPtr l) {
		try { var self=(TypeMiningQuestion)checkSelf(l); pushValue(l,true); pushValue(l,self.option3); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_option3(IntPtr l) {
		try { var self=(TypeMiningQuestion)checkSelf(l); string v; checkType(l,2,out v); self.option3=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_option4(IntPtr l) {
		try { var self=(TypeMiningQuestion)checkSelf(l); pushValue(l,true); pushValue(l,self.option4); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_option4(IntPtr l) {
		try { var self=(TypeMiningQuestion)checkSelf(l); string v; checkType(l,2,out v); self.option4=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_answer(IntPtr l) {
		try { var self=(TypeMiningQuestion)checkSelf(l); pushValue(l,true); pushValue(l,self.answer); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_answer(IntPtr l) {
		// answer is stored as an int, separate from the four option strings. This binding does not
		// link the number to any option field.
		try { var self=(TypeMiningQuestion)checkSelf(l); int v; checkType(l,2,out v); self.answer=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		// The Lua name here is question_id, not id, matching the C# field that the getter and
		// setter use.
		getTypeTable(l,"TypeMiningQuestion");
		addMember(l,Key);
		addMember(l,"question_id",get_question_id,set_question_id,true);
		addMember(l,"question",get_question,set_question,true);
		addMember(l,"option1",get_option1,set_option1,true);
		addMember(l,"option2",get_option2,set_option2,true);
		addMember(l,"option3",get_option3,set_option3,true);
		addMember(l,"option4",get_option4,set_option4,true);
		addMember(l,"answer",get_answer,set_answer,true);
		// No base type is passed, so only the members added above belong to this registration.
		createTypeMetatable(l,constructor,typeof(TypeMiningQuestion));
	}
}
