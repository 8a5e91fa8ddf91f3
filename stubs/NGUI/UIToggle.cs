// Stand-in for NGUI's UIToggle (third-party UI library): bound for Lua, used by no C# code.
public class UIToggle : UIWidgetContainer { }
