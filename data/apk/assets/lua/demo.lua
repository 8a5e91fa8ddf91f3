-- Bridge demo, required by main(): a table row, a GTTools call, Luncher statics and a button's handler through the bindings, then a Lua error.
local q = TypeQualityMgr.It:GetItem(2)
print("TypeQuality 2:", q.name, q.color, "rows:", #TypeQualityMgr.It:GetAllItem())
print("GTTools.formatString:", GTTools.formatString("{0}-{1}", "a", "b"))
print("Luncher.instance.levelName:", Luncher.instance.levelName)
local button = ResourcesLoader.Load("UI/Demo/button", true) -- tapped with the start's --input: "<frame> tap button(Clone)"
UIEventListener.Get(button).onClick = function(go) print("button clicked:", go) end
GTTools.DeleteSpaceChar({}) -- wrong argument: the bridge raises a Lua error, which the program logs and goes on
