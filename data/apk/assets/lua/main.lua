-- Entry script started by ScriptState.Init("main"): defines the globals C# calls by name.
local battle = { data = {}, endEvent = true }
local SCENE_LOADED = 3 -- ScriptState.ID.SCENE_LOADED
local sceneLoaded = false

function main()
    print("main.lua started")
    require "demo"
end

-- ScriptState
function FireEvent(id, data)
    if id == SCENE_LOADED then sceneLoaded = true end
    print("FireEvent", id, data)
end
function DisPatchNetPack(id, data) print("DisPatchNetPack", id, data) end
function PlatformEvent(param) print("PlatformEvent", param) end
function BattleStart(mode, raid) battle.mode = mode; battle.raid = raid; battle.data = {} end
function BattleEnd() battle.mode = nil end
function CheckBattleResult() return false end
function EnableBattleEndEvent(enable) battle.endEvent = enable end
function SetFloatToBattleRunTimeData(name, value) battle.data[name] = value end
function SetBooleanToBattleRunTimeData(name, value) battle.data[name] = value end
function LoadWizardithScene(scene) print("LoadWizardithScene", scene) end
function Showmessage() print("Showmessage") end

-- ScriptStaticToSLua
function IsMainScene() return sceneLoaded and battle.mode == nil end
function DestroyGuidePanel() end
function UILoadingStatus(show) end

-- Called from Luncher, UCCallbackMessage, ClockGameObject, GuideClick, CampWar_Revive
function ErrorRetCodeNotify(code) print("ErrorRetCodeNotify", code) end
function sendHeart() end
function SendSDKCallBack(sid) print("SendSDKCallBack", sid) end
function ClockerUpdate() end
function ClockerFixedUpdate() end
function isFullScreen(full) end
function ShowMessagetil(text) print("ShowMessagetil", text) end

require "battlenet"
