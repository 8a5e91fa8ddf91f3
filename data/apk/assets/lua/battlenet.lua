-- Camp-battle socket. ConnectBattle(host, port) opens it (main.lua's require calls it when the
-- BATTLE_SERVER setting, "host:port" in the environment, is given), enters the room, which makes it
-- the socket Luncher's heartbeat uses, and asks the crystal quality (answer: DisPatchNetPack 16).
-- Requests made before the connection is up are sent once it is.
-- The enter-room answer (DisPatchNetPack 3) starts the camp-war level.
local MSG_ENTER_ROOM_REQ, MSG_ENTER_ROOM_ACK, MSG_PLAYER_QUERY_REQ = 2, 3, 15 -- ScriptState.MessageID
local BATTLE_KNIGHT = 3 -- eBattleMode
local PLAYER_ID = 7
local campwar = false

function ConnectBattle(host, port)
    local form = NetPacket.CreateForm(NetPacket.Connect(host, port), "")
    form:SendMessageByLua(string.format('{"MessageID":%d,"PlayerID":%d,"EnterCode":0,"SvrID":1}', MSG_ENTER_ROOM_REQ, PLAYER_ID))
    form:SendMessageByLua(string.format('{"MessageID":%d,"PlayerID":%d}', MSG_PLAYER_QUERY_REQ, PLAYER_ID))
end

-- The answer's heroes (the group of their object ids, ObjectID >> 16, is the local group) with its camp as
-- their force, on the camp-war map; behaviorTree "level_knight" makes it a BATTLE_KNIGHT level.
local dispatch = DisPatchNetPack
function DisPatchNetPack(id, data)
    dispatch(id, data)
    if id ~= MSG_ENTER_ROOM_ACK then return end
    local camp = tonumber(data:match('"BatCamp":(%-?%d+)'))
    local group = tonumber(data:match('"ObjectID":(%d+)')) >> 16
    local heros = data:match('"Heros":(%b[])'):gsub('"HeroID"', '"Force":' .. camp .. ',"HeroID"')
    campwar = true
    Luncher.LoadLevel(string.format('{"sceneid":"campwar","behaviorTree":"level_knight","force":%d,"local_group":%d,"heros":{"%d":%s},'
        .. '"raid":{"Info":{"PlayerID":%d,"Name":"player%d","Honor":{"icon":""}}}}', camp, group, group, heros, PLAYER_ID, PLAYER_ID))
end

-- There is no level_knight tree: as it would, the level's start sets the mode and installs hp bars, labels, the top bar,
-- the joystick and the camp-war skill bar.
local battleStart = BattleStart
function BattleStart(mode, raid)
    battleStart(mode, raid)
    if not campwar then return end
    campwar = false
    Level.battle_mode = BATTLE_KNIGHT
    Level.scene:InstallBTHP(7, 65535, 65535)
    Level.scene:InstallBTLabel()
    Level.scene:InstallBTTop()
    Level.scene:InstallStick()
    Level.scene:InstallBTCampWarSkills()
end

local server = os.getenv("BATTLE_SERVER")
if server then
    local host, port = server:match("^(.+):(%d+)$")
    ConnectBattle(host, tonumber(port))
end
