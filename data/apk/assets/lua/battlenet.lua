-- Camp-battle socket. ConnectBattle(host, port) opens it; main.lua calls it when the BATTLE_SERVER
-- setting ("host:port", environment) is given. Once connected it enters the room, which makes it
-- the battle socket Luncher's heartbeat uses, and asks the crystal quality (answer: DisPatchNetPack 16).
local NET_CONNECTED = 1 -- ScriptState.ID
local MSG_ENTER_ROOM_REQ, MSG_PLAYER_QUERY_REQ = 2, 15 -- ScriptState.MessageID
local PLAYER_ID = 7
local thread

function ConnectBattle(host, port)
    thread = NetPacket.Connect(host, port)
end

local fire = FireEvent
function FireEvent(id, data)
    fire(id, data)
    if id == NET_CONNECTED and thread then
        local form = NetPacket.CreateForm(thread, "")
        form:SendMessageByLua(string.format('{"MessageID":%d,"PlayerID":%d,"EnterCode":0,"SvrID":1}', MSG_ENTER_ROOM_REQ, PLAYER_ID))
        form:SendMessageByLua(string.format('{"MessageID":%d,"PlayerID":%d}', MSG_PLAYER_QUERY_REQ, PLAYER_ID))
    end
end

local server = os.getenv("BATTLE_SERVER")
if server then
    local host, port = server:match("^(.+):(%d+)$")
    ConnectBattle(host, tonumber(port))
end
