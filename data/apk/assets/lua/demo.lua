-- Bridge demo, required by main(): a table row, a GTTools call and Luncher statics through the bindings, then a Lua error.
local q = TypeQualityMgr.It:GetItem(2)
print("TypeQuality 2:", q.name, q.color, "rows:", #TypeQualityMgr.It:GetAllItem())
print("GTTools.formatString:", GTTools.formatString("{0}-{1}", "a", "b"))
print("Luncher.instance.levelName:", Luncher.instance.levelName)
GTTools.DeleteSpaceChar({}) -- wrong argument: the bridge raises a Lua error, which the program logs and goes on
