-- Battle result script (LocalBattle starts it with ScriptState.Init("game/model/BattleResult")): keeps the
-- battle's run-time data that Level pushes and decides the result. Lost when all of our side is dead; won
-- when every enemy is dead or the copy's time ("time" in the raid, seconds; <= 0 means none) has run out.
local battle = { data = {}, limit = 0 }

function BattleStart(mode, raid)
    battle = { mode = mode, data = {}, limit = tonumber(raid and raid:match('"time":(%-?%d+)')) or 0 }
    print("BattleStart", mode, battle.limit)
end
function SetFloatToBattleRunTimeData(name, value) battle.data[name] = value end
function SetBooleanToBattleRunTimeData(name, value) battle.data[name] = value end
function EnableBattleEndEvent(enable) battle.endEvent = enable end

-- Returns decided, win.
function CheckBattleResult()
    local d = battle.data
    if d.mine_alldie then battle.win = false
    elseif d.other_alldie or (battle.limit > 0 and (d.time or 0) >= battle.limit) then battle.win = true
    else return false end
    return true, battle.win
end

function BattleEnd() print("BattleEnd", battle.mode, battle.win) end
