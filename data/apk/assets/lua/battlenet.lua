-- Camp-battle socket. ConnectBattle(host, port) opens it (main.lua's require calls it when the
-- BATTLE_SERVER setting, "host:port" in the environment, is given), enters the room, which makes it
-- the socket Luncher's heartbeat uses, and asks the crystal quality (answer: DisPatchNetPack 16).
-- Requests made before the connection is up are sent once it is.
local MSG_ENTER_ROOM_REQ, MSG_PLAYER_QUERY_REQ = 2, 15 -- ScriptState.MessageID
local PLAYER_ID = 7

function ConnectBattle(host, port)
    local form = NetPacket.CreateForm(NetPacket.Connect(host, port), "")
    form:SendMessageByLua(string.format('{"MessageID":%d,"PlayerID":%d,"EnterCode":0,"SvrID":1}', MSG_ENTER_ROOM_REQ, PLAYER_ID))
    form:SendMessageByLua(string.format('{"MessageID":%d,"PlayerID":%d}', MSG_PLAYER_QUERY_REQ, PLAYER_ID))
end

local server = os.getenv("BATTLE_SERVER")
if server then
    local host, port = server:match("^(.+):(%d+)$")
    ConnectBattle(host, tonumber(port))
end
