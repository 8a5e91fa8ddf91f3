/*
 * Connects TCP sockets to a game server and carries binary request packets out and connection
 * events in. Each connection's send queue is drained by its own background send thread. Socket
 * threads put incoming packets and connection events on one shared static list, and the NetPacket
 * singleton empties that list on the main thread in every LateUpdate. SockForm is a JSON object
 * tied either to an HTTP host or to a connection, and it turns JSON from script into binary
 * requests through PacketWriter. NetPacket also posts forms over HTTP in a coroutine, tries up to
 * three times, and can append an MD5 hash and XOR-mask the body. The usual order is Connect, then
 * OnConnected starting the threads and queuing an event, then Dispatch delivering it.
 */
using UnityEngine;
using loServer.Message;
using System.IO;
using System;
using System.Net.Sockets;
using System.Collections;
using System.Collections.Generic;
using System.Net;
using System.Threading;


public partial class SocketThread
{
    /// <summary>
    /// 网络数据包的类
    /// </summary>
    private class PackData
    {
        /// <summary>
        /// Message id. For EventPackData it holds an event id narrowed to short, which Dispatch
        /// casts back to ScriptState.ID.
        /// </summary>
        public short id;
        public byte[] data;
        public int len;

        public PackData(short id, byte[] data)
        {
            this.id = id;
            this.data = data;
        }
    }

    /// <summary>
    /// A connection event for the main thread. Its data stays null, so Dispatch sends it by type to
    /// FireEvent with message as a JSON text and never to the packet handlers.
    /// </summary>
    private class EventPackData : PackData
    {
        public string message;

        public EventPackData(int id, string address, int port, string error)
            : base((short)id, null)
        {
            if (string.IsNullOrEmpty(error))
            {
                message = string.Format("{0}\"ip\":\"{1}\",\"port\":{2}{3}",
                    '{', address, port, '}');
            }
            else
            {
                message = string.Format("{0}\"ip\":\"{1}\",\"port\":{2},\"error\":\"{3}\"{4}",
                   '{', address, port, error, '}');
            }

        }
    }

    #region 属性
    /// <summary>
    /// Size of the receive buffer that OnConnected allocates once the connect succeeds.
    /// </summary>
    static readonly int BUFFER_SIZE = 2048;
    /// <summary>
    /// Static and shared by every connection. Any connect completion sets it to false, even a
    /// failed one, and the closed property reports this shared value.
    /// </summary>
    static public bool m_closed = true;

    /// <summary>
    /// Queue shared by all connections. Socket threads append to it under its lock, and Dispatch
    /// removes items under the same lock on the main thread.
    /// </summary>
    static LinkedList<PackData> mPackDataList = new LinkedList<PackData>();
    /// <summary>
    /// Connections whose receive thread was started. Close removes an entry, and
    /// ReconnectChatServer reads the count.
    /// </summary>
    static LinkedList<SocketThread> mSocketThreadList = new LinkedList<SocketThread>();

    Socket m_socket;		// 网络连接
    public Socket socket { get { return m_socket; } }
    int m_port;				// 服务器主机的端口 
    string m_address;		// 服务器的IP

    //重连需要的参数
    public static int rPort;
    /// <summary>
    /// Each new SocketThread overwrites this and rPort, so together they hold the most recent
    /// target.
    /// </summary>
    public static string rAddress;

    public bool closed
    {
        get
        {
            return m_closed;
        }
    }

    byte[] mBuffer;			// 网络包的缓冲
    Thread mReceiveThread;	// 后台接收网络包的线程
    private Thread m_thread_send;

    /// <summary>
    /// SendByPackWriter fills m_send_data under its lock. Only the send thread touches buff_backup,
    /// so Socket.Send runs outside the lock and callers never wait on the network.
    /// </summary>
    BetterList<byte[]> m_send_data = new BetterList<byte[]>();
    BetterList<byte[]> buff_backup = new BetterList<byte[]>();

    private readonly SocketAsyncEventArgs m_connect_args;

    private UnityEngine.Object send_lock;
    #endregion //属性
    /// <summary>
    /// Asks the launcher to report an error when some connect has completed (m_closed is false) but
    /// no connection is registered. That covers a failed connect, which is never registered, and a
    /// connection removed by Close.
    /// </summary>
    public static void ReconnectChatServer()
    {
        if (m_closed == false && mSocketThreadList.Count <= 0)
        {
            UnityEngine.Debug.Log("need reconnect...");
            Luncher.instance.ErrorRetCodeNotify();
        }
    }


    /// <summary>
    /// Works on a copy of the list, so the loop is unaffected if another thread changes the list
    /// meanwhile. Closing a socket and setting it to null makes ThreadSend leave its loop at the
    /// next check. Setting the thread fields to null only drops the references. Any exception is
    /// swallowed.
    /// </summary>
    public static void CloseAll()
    {
        try
        {
            if (mSocketThreadList.Count <= 0) return;
            SocketThread[] tempArray = new SocketThread[mSocketThreadList.Count];
            mSocketThreadList.CopyTo(tempArray, 0);

            for (int i = 0; i < tempArray.Length; i++)
            {
                SocketThread thread = tempArray[i];
                if (thread == null) continue;
                if (thread.m_socket != null)
                {
                    thread.m_socket.Close();
                    thread.m_socket = null;
                }

                if (thread.m_thread_send != null)
                {
                    thread.m_thread_send = null;
                }

                if (thread.mReceiveThread != null)
                {
                    thread.mReceiveThread = null;
                }
            }
        }
        catch (System.Exception)
        {
        }
    }

    /// <summary>
    /// Stores the target and starts the connect at once. The result always arrives in OnConnected,
    /// either from the Completed event or from the direct call when ConnectAsync finishes
    /// synchronously.
    /// </summary>
    public SocketThread(string address, int port)
    {

        m_address = address;
        m_port = port;

        rPort = port;
        rAddress = address;

        m_connect_args = new SocketAsyncEventArgs();
        m_socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream,
            ProtocolType.Tcp);
    
        m_connect_args.Completed += OnConnected;
        // Resolved by NewDnsEndPoint, which returns null when resolution yields no address.
        m_connect_args.RemoteEndPoint = NewDnsEndPoint(address, port);
        if (!m_socket.ConnectAsync(m_connect_args)) OnConnected(m_socket, m_connect_args); // completed at once: no Completed event
    }

    /// <summary>
    /// Resolves the host and uses the first address returned. It logs an error and returns null
    /// when the list is empty.
    /// </summary>
    protected static EndPoint NewDnsEndPoint(string host, int port)
    {
        if (Dns.GetHostAddresses(host).Length == 0)
        {
            GTDebug.LogError("Dns.GetHostAddresses(host).Length == 0  host ="+host);
            return null;
        }
        return new IPEndPoint(Dns.GetHostAddresses(host)[0], port);
    }

    /// <summary>
    /// 网络连接成功后的回调
    /// </summary>
    protected void OnConnected(object s, SocketAsyncEventArgs e)
    {
        // Runs on the connect completion, which can be an I/O thread or the constructor. m_closed
        // is cleared before the result is checked, so a failed connect also marks the state as not
        // closed.
        send_lock = new UnityEngine.Object();
        m_closed = false;
        // On failure an ST_NET_ERROR event is queued with only ip and port, and no thread is
        // started or registered.
        if (e.SocketError != SocketError.Success)
        {
            GTDebug.LogError(e.SocketError.ToString());
            lock (mPackDataList)
            {
                mPackDataList.AddLast(new EventPackData(PacketHandler.ST_NET_ERROR,
                    m_address,
                    m_port,
                    null));
            }
            return;
        }

        // 初始化接收网络消息的相关变量
        mBuffer = new byte[BUFFER_SIZE];

        // 启动接收消息的后台线程
        if (mReceiveThread == null)
        {
            // The connection is added to mSocketThreadList before the receive thread starts, and
            // the thread gets this instance as its start argument. Background threads do not keep
            // the process alive.
            mReceiveThread = new Thread(Receive);
            mReceiveThread.IsBackground = true;
            lock (mSocketThreadList)
            {
                mSocketThreadList.AddLast(this);
            }
            mReceiveThread.Start(this);
        }
        if (m_thread_send == null)
        {
            m_thread_send = new Thread(ThreadSend);
            m_thread_send.IsBackground = true;
            m_thread_send.Start();
        }
        // The connected event is queued only after both threads are running.
        lock (mPackDataList)
        {
            mPackDataList.AddLast(new EventPackData(PacketHandler.ST_NET_CONNECTED,
                m_address,
                m_port,
                null));
        }
    }

    /// <summary>
    /// Polls every 5 ms. Under the lock it moves the whole batch to buff_backup and clears the
    /// queue, then sends outside the lock in queue order. For example, three queued packets are
    /// copied, the queue is emptied, and they go out first to last. The loop ends once m_socket
    /// becomes null, and a send exception ends the thread with buff_backup left unsent.
    /// </summary>
    private void ThreadSend()
    {
        while (m_socket != null)
        {
            lock (m_send_data)
            {
                if (m_send_data.size > 0)
                {
                    for (int i = 0; i < m_send_data.size; i++)
                    {
                        buff_backup.Add(m_send_data[i]);
                    }
                    m_send_data.Clear();

                }
            }
            if (buff_backup.size > 0)
            {
                for (int i = 0; i < buff_backup.size; i++)
                {
                    try { int length = m_socket.Send(buff_backup[i]); } catch (Exception) { return; } // socket closed: the thread ends
                }
                buff_backup.Clear();
            }
            Thread.Sleep(5);
        }
    }


    /// <summary>
    /// 当前网络连接已经断开的回调
    /// </summary>
    protected void Close()
    {
        // The entry is removed from the registry first so ReconnectChatServer can see the lost
        // connection. Closing the socket and setting it to null then stops the send loop.
        lock (mSocketThreadList)
        {
            mSocketThreadList.Remove(this);
        }
        if (m_socket != null)
        {
            m_socket.Close();
            m_socket = null;
            UnityEngine.Debug.Log("socket close");
        }
    }

    #region 接受数据
    //网络消息中间处理
    public static void Dispatch()
    {
        // Returns without taking the lock when the queue looks empty, and anything added at that
        // moment is handled next frame. The whole drain then holds the lock, so socket threads
        // that want to queue wait until the handlers return.
        if (mPackDataList.Count <= 0) return;

        lock (mPackDataList)
        {
            LinkedListNode<PackData> pre = null;
            LinkedListNode<PackData> cur = mPackDataList.First;

            while (cur != null)
            {
                pre = cur;
                PackData data = cur.Value;
                cur = cur.Next; // 防止处理消息时发生异常跳出

                // 把网络数据包从包列表中删除
                mPackDataList.Remove(pre);
                // Events go to FireEvent. Other packets go first to PreDispatch, and only when it
                // returns false is the payload decoded as UTF-8 and passed on by its numeric id.
                // Each node is removed before its handler runs, so a handler that throws drops
                // only its own packet.
                if (data is EventPackData)
                {
                    EventPackData evt = (EventPackData)data;
                    ScriptState.Instance.FireEvent(
                        (ScriptState.ID)evt.id,
                        evt.message);
                }
                else if (!PacketHandler.PreDispatch(data.id, data.data))
                {
                    ScriptState.Instance.DisPatchNetPack((int)data.id, System.Text.Encoding.UTF8.GetString(data.data));
                }
            }
        }// lock (mPackDataList)
    }

    #endregion

    #region 使用反适配器发送网络消息
    /// <summary>
    /// Copies the first length bytes into a new array, so the queued message does not depend on
    /// buffs afterwards. length must not exceed buffs.Length.
    /// </summary>
    public void SendByPackWriter(byte[] buffs, int length)
    {
        byte[] messageDate = new byte[length];
        for (int i = 0; i < length; i++)
        {
            messageDate[i] = buffs[i];
        }

        lock (m_send_data)
        {
            m_send_data.Add(messageDate);
        }
    }

    #endregion
}

/// <summary>
/// A LitJson object that can also carry an HTTP host (set by CreateForm(host, ...)) or a connection
/// (set by CreateForm(thread, ...)). Its fields are written by the AddField methods and read back
/// through ToJson.
/// </summary>
public class SockForm : LitJson.JsonData
{
    private SocketThread mThread;
    private string mHost;

    public SocketThread thread
    {
        get { return mThread; }
        set { mThread = value; }
    }

    public string host
    {
        get { return mHost; }
        set { mHost = value; }
    }

    /// <summary>
    /// Parses j, maps its MessageID through DIM, fills the matching request from the JSON fields
    /// plus the current PacketHandler.MsgNo, and queues the writer's bytes on the connection.
    /// Nothing is sent when no connection is set.
    /// </summary>
    public void SendMessageByLua(string j)
    {
        LitJson.JsonData data = LitJson.JsonMapper.ToObject(j);
        if (mThread != null)
        {
            PacketWriter writer = loServer.Message.PacketWriter.GetInstance();
            // JsonData converts explicitly to int and is then narrowed to short, so a value above
            // 32767 wraps.
            short MessageID = (short)(int)data["MessageID"];
            ScriptState.MessageID _msgID = ScriptState.Instance.DIM(MessageID);
            switch (_msgID)
            {
                case ScriptState.MessageID.MSG_ENTER_ROOM_REQ:

                    MSG_EnterRoom_Req enter = new MSG_EnterRoom_Req();
                    enter.PlayerID = (long)data["PlayerID"];
                    enter.EnterCode = (int)data["EnterCode"];
                    enter.MsgNo = PacketHandler.MsgNo;
                    enter.SvrID = (int)data["SvrID"]; //解决定时重连后发包包没包含serverid的问题
                    PacketHandler.battleThread = mThread; // the socket that enters the battle room carries the battle

                    writer.BeginWrite(MessageID);
                    enter.Write(writer);
                    break;
                case ScriptState.MessageID.MSG_PLAYER_QUERY_REQ:
                    MSG_PlayerQuery_Req query = new MSG_PlayerQuery_Req();
                    query.PlayerID = (long)data["PlayerID"];
                    query.MsgNo = PacketHandler.MsgNo;

                    writer.BeginWrite(MessageID);
                    query.Write(writer);
                    break;
                case ScriptState.MessageID.MSG_PLAYER_CHANGE_REQ:
                    MSG_PlayerChange_Req play = new MSG_PlayerChange_Req();
                    play.PlayerID = (long)data["PlayerID"];
                    play.MsgNo = PacketHandler.MsgNo;

                    writer.BeginWrite(MessageID);
                    play.Write(writer);
                    break;
                case ScriptState.MessageID.MSG_START_CARRY_REQ:
                    MSG_StartCarry_Req start = new MSG_StartCarry_Req();

                    start.PlayerID = (long)data["PlayerID"];
                    start.MsgNo = PacketHandler.MsgNo;

                    writer.BeginWrite(MessageID);
                    start.Write(writer);
                    break;
                case ScriptState.MessageID.MSG_LEAVE_ROOM_REQ:
                    MSG_LeaveRoom_Req room = new MSG_LeaveRoom_Req();
                    room.PlayerID = (long)data["PlayerID"];
                    room.MsgNo = PacketHandler.MsgNo;
                    writer.BeginWrite(MessageID);
                    room.Write(writer);
                    break;
                case ScriptState.MessageID.MSG_FINISH_CARRY_REQ:
                    // A finish-carry request is written only while the crystal state is runing.
                    if (CrystalData.GetCrystalState == CrystalData.CSState.runing)
                    {
                        MSG_FinishCarry_Req finish = new MSG_FinishCarry_Req();
                        finish.PlayerID = (long)data["PlayerID"];
                        finish.MsgNo = PacketHandler.MsgNo;
                        writer.BeginWrite(MessageID);
                        finish.Write(writer);
                    }
                    break;
                case ScriptState.MessageID.MSG_PLAYER_CHANGE_ACK:
                    break;
            }
            int length = writer.GetDataLen();
            byte[] bytes = writer.EndWrite();
            mThread.SendByPackWriter(bytes, length);
        }
    }

    /// <summary>
    /// Builds a player-change request with HighQuality fixed at 1 under the caller's message id and
    /// queues it on the connection. Nothing is sent without a connection.
    /// </summary>
    public void ChangeCrystalMessageByLua(int id, long playerID, int quality)
    {
        if (mThread != null)
        {
            PacketWriter writer = loServer.Message.PacketWriter.GetInstance();
            MSG_PlayerChange_Req play = new MSG_PlayerChange_Req();
            play.PlayerID = playerID;
            play.MsgNo = PacketHandler.MsgNo;
            //发品质
            play.HighQuality = 1;

            writer.BeginWrite((short)id);
            play.Write(writer);
            int length = writer.GetDataLen();
            byte[] bytes = writer.EndWrite();
            mThread.SendByPackWriter(bytes, length);
        }
    }

    /// <summary>
    /// Each AddField stores the value in this JSON object by key, replacing an earlier value for
    /// that key, so ToJson includes it when the form is sent.
    /// </summary>
    public void AddField(string fieldName, int value)
    {
        this[fieldName] = value;
    }

    public void AddField64(string fieldName, System.Int64 value)
    {
        this[fieldName] = value;
    }

    public void AddField(string fieldName, string value)
    {
        this[fieldName] = value;
    }
}

/// <summary>
/// The persistent singleton that drains received packets every frame, closes sockets on teardown,
/// and carries out HTTP form requests.
/// </summary>
public class NetPacket : MonoBehaviour
{
    #region 属性
    private static NetPacket mInstance = null;
    static List<String> mDescrptUrlList = new List<String>();

    static List<string> mCompressList = new List<string>();

    /// <summary>
    /// Stays null until SetXorCode is called, and EncyptMsg does nothing while it is null.
    /// </summary>
    static byte[] mXorCode;

    /// <summary>
    /// Creates the host GameObject on first access and keeps it across scene loads, so dispatching
    /// survives scene changes.
    /// </summary>
    public static NetPacket Instance
    {
        get
        {
            if (mInstance == null)
            {
                GameObject temp = new GameObject("NetPacketDistributor");
                DontDestroyOnLoad(temp);
                mInstance = temp.AddComponent<NetPacket>();
            }
            return mInstance;
        }
    }
    #endregion //属性
    #region Mono

    /// <summary>
    /// LateUpdate runs on the main thread, so every FireEvent and DisPatchNetPack call made from
    /// socket data runs there as well.
    /// </summary>
    protected void LateUpdate()
    {
        SocketThread.Dispatch();
    }

    void OnDestroy()
    {
        SocketThread.CloseAll();
    }

    #endregion //Mono

    public static void ExitCloseAll()
    {
        SocketThread.CloseAll();
    }

    /// <summary>
    /// 链接网络
    /// </summary>
    /// <param name="address">IP地址</param>
    /// <param name="port">端口</param>
    static public SocketThread Connect(string address, int port)
    {
        // Rejects an empty address or a port of zero or less. Reading Instance makes sure the
        // dispatcher exists before any socket thread starts queuing.
        if (string.IsNullOrEmpty(address) || port <= 0)
        {
            GTDebug.LogError("NetPacket:Connect parameter error!");
            return null;
        }

        if (Instance == null)
        {
            return null;
        }
        else
        {
            return new SocketThread(address, port);
        }

    }

    /// <summary>
    /// 从Json生成SockForm
    /// </summary>
    static public SockForm CreateForm(string host)
    {
        // A form without initial JSON content.
        return CreateForm(host, null);
    }
    /// <summary>
    /// 从Json生成SockForm
    /// </summary>
    static public SockForm CreateForm(string host, string value)
    {
        //先变为JsonData
        LitJson.JsonData data = null;
        // An empty value gives a new empty form. Otherwise the JSON is parsed straight into a
        // SockForm. Only host is set, and Request uses it as the URL prefix.
        if (string.IsNullOrEmpty(value))
        {
            data = new SockForm();
        }
        else
        {
            data = LitJson.JsonMapper.ToObject<SockForm>(value);
        }
        SockForm form = data as SockForm;
        form.host = host;
        return form;
    }

    /// <summary>
    /// Same as the host variant, but it ties the form to a connection for the socket Send
    /// overloads.
    /// </summary>
    static public SockForm CreateForm(SocketThread thread, string value)
    {
        //先变为JsonData
        LitJson.JsonData data = null;
        if (string.IsNullOrEmpty(value))
        {
            data = new SockForm();
        }
        else
        {
            data = LitJson.JsonMapper.ToObject<SockForm>(value);
        }
        SockForm form = data as SockForm;
        form.thread = thread;
        return form;
    }


    /// <summary>
    /// 发送验证包给服务器
    /// </summary>
    /// <param name="key">发送的地址</param>
    /// <param name="data">SockForm中的数据</param>
    static public void Send(short key, SockForm data)
    {
        Send(key, data, false);
    }

    /// <summary>
    /// Throws when the form or its connection is missing, then hands the form's JSON text to the
    /// connection under key.
    /// </summary>
    static public void Send(short key, SockForm data, bool slient)
    {
        if (data == null)
        {
            throw new Exception("NetPacket:Send SockForm is null");
        }
        SocketThread thread = data.thread;
        if (thread == null)
        {
            throw new Exception("NetPacket:Send SocketThread is null");
        }

        thread.Send(key, data.ToJson());
    }

    /// <summary>
    /// 发送验证包给服务器
    /// </summary>
    /// <param name="key">发送的地址</param>
    /// <param name="data">SockForm中的数据</param>
    static public void Send(string key, SockForm data)
    {
        Send(key, data, false);
    }

    /// <summary>
    /// 发送验证包给服务器
    /// </summary>
    /// <param name="key">发送的地址</param>
    /// <param name="data">SockForm中的数据</param>
    static public void Send(string key, SockForm data, bool slient)
    {
        // The loading mask is locked only when slient is false, while the net mask is always
        // locked. Request unlocks both the same way once all attempts are done.
        if (string.IsNullOrEmpty(key))
        {
            throw new Exception("NetPacket:Send key is null");
        }
        if (data == null)
        {
            throw new Exception("NetPacket:Send WWWData is null");
        }
        if (!slient) UILoadMask.instance.Lock(60000);
        UINetMask.instance.Lock(60000);
        Instance.StartCoroutine(Request(key, data, slient));
    }

    /// <summary>
    /// Waits for the end of the frame, serializes the form, encodes it as UTF-8, and applies
    /// EncyptMsg to keys in the encryption list. It then posts to host + key.
    /// </summary>
    protected static IEnumerator Request(string key, SockForm data, bool slient)
    {
        yield return new WaitForEndOfFrame();

        string json = data.ToJson();
        GTDebug.Log("Request00 加密前数据  json = " + json);

        byte[] jb = System.Text.Encoding.UTF8.GetBytes(json);
        if (NeedEncyptMD5(key)) EncyptMsg(key, ref jb);

        // The first try logs count=0. A null, empty, "-100", "-200" or "-300" reply uses up one of
        // three tries, and any other reply stops the loop. After three failures result holds the
        // last failed reply.
        byte count = 3;
        string result = null;

        while (count > 0)
        {
            GTDebug.Log("服务器连接 count=" + (3 - count));
            result = HttpHelper.HttpPost(data.host + key, jb, NeedCompress(key));

            if (result == null || result == String.Empty || result.Trim().Equals("-100".Trim()) || result.Trim().Equals("-200".Trim()) || result.Trim().Equals("-300".Trim()))
            {
                count--;
            }
            else
            {
                count = 0;
            }
        }
        //是否需要关闭路障
        if (!slient) UILoadMask.instance.UnLock();
        UINetMask.instance.UnLock();

        // The same failure test as in the loop. Failure fires NET_ERROR, and success passes the
        // reply to DisPatchNetPack under the string key.
        if (result == null || result == String.Empty || result.Trim().Equals("-100".Trim()) || result.Trim().Equals("-200".Trim()) || result.Trim().Equals("-300".Trim()))
        {
            ScriptState.Instance.FireEvent(ScriptState.ID.NET_ERROR, "log服务器连接失败！");
            GTDebug.LogError("log服务器连接失败！all" + result+" "+key);
        }
        else
        {
            ScriptState.Instance.DisPatchNetPack(key, result);
        }
        yield return null;
    }

    //-------------------------压缩---------------------------

    private static bool NeedCompress(string url)
    {
        // Exact, case-sensitive match of the key path against the registered list, and the result
        // is passed to HttpPost.
        for (int i = 0; i < mCompressList.Count; i++)
        {
            if (mCompressList[i].Equals(url))
            {
                return true;
            }
        }

        return false;
    }
    /// <summary>
    /// 添加压缩列表
    /// </summary>
    /// <param name="list"></param>
    public static void AddCompressList(params string[] list)
    {
        // Entries are only appended, and duplicates change nothing because matching stops at the
        // first hit.
        mCompressList.AddRange(list);
    }

    //------------------------------------加密----------------
    /// <summary>
    /// 添加需要加密到MD5列表
    /// </summary>
    /// <param name="list"></param>
    public static void AddDescrptUrlList(params string[] list)
    {
        mDescrptUrlList.AddRange(list);
    }
    /// <summary>
    /// 设置游戏初始化同步码
    /// </summary>
    /// <param name="val"></param>
    public static void SetXorCode(int val)
    {
        // Splits val high byte first. For example, 0x01020304 becomes {1, 2, 3, 4}.
        byte b1 = (byte)(val >> 24 & 0xFF); //同步码从高到低，四字节
        byte b2 = (byte)(val >> 16 & 0xFF);
        byte b3 = (byte)(val >> 8 & 0xFF);
        byte b4 = (byte)(val >> 0 & 0xFF);

        mXorCode = new byte[] { b1, b2, b3, b4 };
    }

    /// <summary>
    /// Same exact match as NeedCompress, but against the encryption list.
    /// </summary>
    private static bool NeedEncyptMD5(string url)
    {
        for (int i = 0; i < mDescrptUrlList.Count; i++)
        {
            if (mDescrptUrlList[i].Equals(url))
            {
                return true;
            }
        }

        return false;
    }
    /// <summary>
    /// 消息MIT5加密关键代码
    /// </summary>
    /// <param name="key"></param>
    /// <param name="bytes"></param>
    private static void EncyptMsg(string key, ref byte[] bytes)
    {
        // Checks the key again so the method does nothing for unlisted keys or before SetXorCode.
        // It appends the 16-byte MD5 of the plain body and then XORs every byte of the result with
        // the code, repeating it every four bytes.
        if (!NeedEncyptMD5(key) || mXorCode == null) return;

        var md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
        var hashBytes = md5.ComputeHash(bytes);

        // A 5-byte body becomes 21 bytes. The hash is taken before masking, so it covers the plain
        // body. Byte 5, the first hash byte, is XORed with mXorCode[1].
        var bytes2 = new byte[hashBytes.Length + bytes.Length];
        for (int i = 0; i < bytes.Length; i++)
        {
            bytes2[i] = bytes[i];
        }
        for (int i = 0; i < hashBytes.Length; i++)
        {
            bytes2[bytes.Length + i] = hashBytes[i];
        }
        bytes = bytes2;

        for (int i = 0; i < bytes.Length; i++)
        {
            bytes[i] ^= mXorCode[i % 4];
        }
    }

    /// <summary>
    /// 数组转字符串
    /// </summary>
    /// <param name="array"></param>
    /// <returns></returns>
    public static string toString(object[] array)
    {
        // A null array gives null and an empty one gives "". Every element is followed by a comma,
        // so {1, 2} becomes "1,2,".
        if (array == null)
        {
            return null;
        }

        string s = string.Empty;
        for (int i = 0; i < array.Length; i++)
        {
            s = s + array[i] + ",";
        }

        return s;
    }

    /// <summary>
    /// 数组转字符串
    /// </summary>
    /// <param name="array"></param>
    /// <returns></returns>
    public static string toString(byte[] array)
    {
        // The same format, with each byte written as a decimal number. For example, {255, 0}
        // becomes "255,0,".
        if (array == null)
        {
            return null;
        }

        string s = string.Empty;
        for (int i = 0; i < array.Length; i++)
        {
            s = s + array[i] + ",";
        }

        return s;
    }
}
