// Stand-in for NGUI's UISlider (third-party UI library): bound for Lua, used by no C# code.
public class UISlider : UIProgressBar { }
