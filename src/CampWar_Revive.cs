/*
 * Builds a revive panel that is created on demand through the static Intance accessor. Start wires
 * a back button that ends the battle, fills three option slots from revive records, and listens
 * for FreeClickrevive events. Each option button sends a revive request with its own option number
 * over the battle connection. The event handler either reports insufficient funds or closes the
 * panel. A separate single-button layout sends option 4, and OnDestroy removes the event
 * registration.
 */
using UnityEngine;
using System.Collections.Generic;

public class CampWar_Revive : MonoBehaviour {

    private static CampWar_Revive mInstance;

    private MSG_HeroAllDie_Nty data;

    public static CampWar_Revive Intance
    {
        get
        {
            // Unity's overloaded null check also treats a destroyed panel as null, so accessing
            // Intance after the panel is gone loads and attaches a fresh one.
            if (mInstance == null)
            {
                GameObject obj = ResourcesLoader.Load<GameObject>("UI/CampWar/campwar_revive", true);
                Luncher.AddToUIRoot(obj.transform);
                mInstance = obj.AddComponent<CampWar_Revive>();
            }
            return mInstance;
        }
    }

    public void SetData(MSG_HeroAllDie_Nty nty)
    {
        data = nty;
    }

    public void Init()
    {
             
    }

	// Use this for initialization
	void Start () {
        // The back button ends the battle script, sets the level speed back to 1 and removes the
        // panel without sending any revive request.
        transform.Find("offset/back").GetComponent<UIEventListener>().onClick = (GameObject go) =>
        {
            ScriptState.Instance.BattleEnd();

            Level.SetSpeed(1);
            Destroy(gameObject);
        };
        showRevive();
        // Registered here and removed in OnDestroy, so the handler only fires while the panel
        // exists.
        EventManager.RegisterEvent(EventID.FreeClickrevive, Btn_Click);
	}

    private void showRevive()
    {
        transform.Find("offset/revive1").gameObject.SetActive(true);
        transform.Find("offset/revive2").gameObject.SetActive(false);
        List<ReviveDB> DB=new List<ReviveDB>();
        // Each record from GetItemsBelow(4) is copied into a ReviveDB; a null result leaves DB
        // empty.
        TypeRevive[] reviveDB=TypeReviveMgr.It.GetItemsBelow(4);
        if (reviveDB != null)
        {
            foreach (TypeRevive item in reviveDB)
            {
                ReviveDB db = new ReviveDB();
                db.cost_money_id = item.cost_money_id;
                db.cost_money_num = item.cost_money_num;
                db.inc_ratio = item.inc_ratio;
                db.id = item.id;
                db.name = item.name;
                DB.Add(db);
            }
        }
        // Fills the three children of revive1 in order, and child i is paired with DB[i], so DB
        // needs at least three entries here.
        for (int i = 0; i < 3; i++)
        {
            Transform child = transform.Find("offset/revive1").GetChild(i);
            SetData(child, DB,i);
        }
    }

    private void SetData(Transform child,List<ReviveDB> DB,int i)
    {
        string iconID = string.Empty;
        string cost_num = string.Empty;
        // Icon and cost are filled only for a positive cost; a zero-cost option gets an empty cost
        // label and its texture is left as it was.
        if (DB[i].cost_money_num > 0)
        {
            TypeItem item = TypeItemMgr.It.GetItem(DB[i].cost_money_id);
            if (item != null)
            {
                iconID = item.icon;
            }
            FunctionClass.ChangeTexture(child.Find("Texture"), iconID, false);
            cost_num = DB[i].cost_money_num.ToString();
        }
        child.Find("btn/name").GetComponent<UILabel>().text =DB[i].name;
        child.Find("Label").GetComponent<UILabel>().text =cost_num;
        // Option numbers are one-based, so slot 0 sends ReviveOpt 1 and slot 2 sends 3. The value
        // is computed once per slot and captured by the click handler below.
        sbyte option = (sbyte)(i+1);
        // A positive inc_ratio shows the localized attribute text followed by the ratio, so 20
        // ends in "20%". Zero or less shows the free-attribute text instead.
        child.Find("attri").GetComponent<UILabel>().text = (DB[i].inc_ratio>0?Localization.Get("campwar_revive_attri") + DB[i].inc_ratio + "%":Localization.Get("campwar_revive_free_attri"));
        child.Find("btn").GetComponent<UIEventListener>().onClick = (GameObject go) =>
         {
             // The request id is MSG_PLAYER_REVIVE_REQ mapped through ScriptState, and the player
             // id comes from the Info section of the raid config. The panel stays open after
             // sending.
             MSG_PlayerRevive_Req req = new MSG_PlayerRevive_Req();
             req.PlayerID = (long)(Level.scene.levelConfig.raid["Info"]["PlayerID"]);
             req.ReviveOpt = option;
             PacketWriter instance = PacketWriter.GetInstance();
             instance.BeginWrite((short)ScriptState.Instance.MID(ScriptState.MessageID.MSG_PLAYER_REVIVE_REQ));
             req.Write(instance);
             int curLen = instance.GetDataLen();
             byte[] buffer = instance.EndWrite();
             PacketHandler.battleThread.SendByPackWriter(buffer, curLen);
         };
    }

    private void showFreeRevive()
    {
        transform.Find("offset/revive1").gameObject.SetActive(false);
        transform.Find("offset/revive2").gameObject.SetActive(true);    
        // If record 4 is missing, DB keeps its default values, so inc_ratio is 0 and name is null.
        ReviveDB DB = new ReviveDB();
        TypeRevive reviveDB = TypeReviveMgr.It.GetItem(4);
        if (reviveDB != null)
        {
            DB.cost_money_id = reviveDB.cost_money_id;
            DB.cost_money_num = reviveDB.cost_money_num;
            DB.inc_ratio = reviveDB.inc_ratio;
            DB.id = reviveDB.id;
            DB.name = reviveDB.name;
        }

        transform.Find("offset/revive2/attri").GetComponent<UILabel>().text = Localization.Get("campwar_revive_immediate")+Localization.Get("campwar_revive_attri") + DB.inc_ratio + "%";
        transform.Find("offset/revive2/btn/Label").GetComponent<UILabel>().text = DB.name;
        transform.Find("offset/revive2/btn").GetComponent<UIEventListener>().onClick = (GameObject go) =>
        {
            MSG_PlayerRevive_Req req = new MSG_PlayerRevive_Req();
            req.PlayerID = (long)(Level.scene.levelConfig.raid["Info"]["PlayerID"]);
            req.ReviveOpt = 4;
            PacketWriter instance = PacketWriter.GetInstance();
            instance.BeginWrite((short)ScriptState.Instance.MID(ScriptState.MessageID.MSG_PLAYER_REVIVE_REQ));
            req.Write(instance);
            int curLen = instance.GetDataLen();
            byte[] buffer = instance.EndWrite();
            PacketHandler.battleThread.SendByPackWriter(buffer, curLen);
        };
    }

    void OnDestroy()
    {
        EventManager.UnRegisterEvent(EventID.FreeClickrevive, new EventManager.Handler(Btn_Click));
    }

    private void Btn_Click(ClientEvent par)
    {
        // par.target holds a status value. Any nonzero value shows the insufficient-funds message
        // through the Lua function and keeps the panel; zero closes it.
        var Fail = (int)par.target;
        if (Fail != 0)
        {
            ScriptState.Instance.GetLuaFunction("ShowMessagetil").call(StrUtil.GetStr("Insufficient funds"));
        }
        else
        {
            Destroy(gameObject);
        }
    }


    /// <summary>
    /// Holds a plain copy of the revive record fields the panel displays and uses for the cost
    /// lookup.
    /// </summary>
    class ReviveDB
    {
        public int id;
        public string name;
        public int cost_money_id;
        public int cost_money_num;
        public int inc_ratio;       
    }
}
