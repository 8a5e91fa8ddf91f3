/*
 * Builds a JSON launch description for a test battle from inspector fields and passes it to
 * Luncher.LoadLevel once a script state has been initialised. It also keeps a per-force AI on/off
 * bitmask. Apply writes the scene id and a raid object with chapter, index, copy id, time and
 * player info. When hero_count is positive, it also writes one hero entry per block of UNIT_LENGTH
 * ints taken from propertys. SetAiEnabled changes the mask that IsAiEnabled reads; when disabling
 * during play, it also sends rhandler through RoleManager.Foreach with the force set on the
 * dispatcher.
 */
using UnityEngine;
using LitJson;

/// <summary>
/// 便于测试脚本的拷贝源数据类
/// </summary>
public class LocalBattle : MonoBehaviour {

    /// <summary>
    /// Ints per hero in propertys: one hero id followed by eleven property values. The array has
    /// room for six heroes.
    /// </summary>
    public static readonly int UNIT_LENGTH = 12;

    [SerializeField]
    int m_aiStatus = 3;//ai启用状态标记
    public static LocalBattle instance { get; protected set; }

    public int copy_index = 1;
    public int copy_chapter = 1;

	public int[] propertys = new int[UNIT_LENGTH * 6];
	public int[] def_propertys = new int[]{300, 0, 20, 50, 20, 0, 0, 0, 0, 0, 0 };// 血量, Sheild, 双抗(魔法物理伤害抵挡), 双穿(魔法物理伤害加成), 双Crt(魔法物理暴击率), 攻击, 五项基础属性

    /// <summary>
    /// Stops the role's navigation agent if it has one, and always returns true.
    /// </summary>
    static RoleManager.RoleHandler rhandler = rhandler = (Role role) =>       {            RoleMeshAgent agent = role.navagnet;            if (agent != null)                agent.Stop(false);            return true;       };
	public int hero_count;
	public string level_name;
    public int specialid = 0;
	public float duration = 0f;
	
	/// <summary>
	/// Publishes the component as the shared instance when Unity constructs it, so the last
	/// constructed LocalBattle is the one stored.
	/// </summary>
	LocalBattle(){
		instance = this;
	}
	
	// Use this for initialization
	void Start () {
	}
	
	/// <summary>
	/// Returns false only when the component is disabled or no level name is set. With no Luncher
	/// on the same object, it returns true without loading anything. Otherwise the load waits for
	/// ScriptState to finish initialising, so true means the load was scheduled, not completed.
	/// </summary>
	public bool Apply () {
		if (!this.enabled || string.IsNullOrEmpty (level_name))
			return false;
		Luncher luncher = gameObject.GetComponent<Luncher> ();
		if (luncher == null) {
			return true;
		}

        GTTools.SelectLanguage("Chinese Simple");

		JsonData json = new JsonData();
        json["sceneid"] = new JsonData(level_name);

        //角色信息
        JsonData player = new JsonData();
        player["Chapter"] = copy_chapter;
        player["Index"] = copy_index;
        TypeCopyBase typeCopy = TypeCopyBaseMgr.It.GetItemAtScene(level_name);
        // When no copy entry matches the scene, a fixed fallback copy id and a time of -1 are
        // written instead.
        if (typeCopy == null)
        {
            player["CopyID"] = 10010;
            player["time"] = -1;
        }
        else
        {
            player["CopyID"] = typeCopy.id;
            player["time"] = typeCopy.time;
        }
        JsonData info = new JsonData();
        info["PlayerID"] = 1;
        info["Name"] = "test";
        player["Info"] = info;
        json["raid"] = player;

		if (hero_count > 0) {
			JsonData result_1 = new JsonData();
			JsonData heros = new JsonData ();
			for (int i = 0; i < hero_count; i++) {
				// Hero i starts at i * 12. For example, hero 1 reads its id from propertys[12] and
				// its eleven properties from propertys[13] through propertys[23].
				int num = i * UNIT_LENGTH;
				JsonData hero = new JsonData ();
				hero ["HeroID"] = propertys [num++];
				hero ["Level"] = 1;
                hero["WakeLevel"] = 0;

				JsonData jd = new JsonData ();
                for (int j = 0; j < 11; j++)
                {
					jd.Add (propertys[num++]);
				}
                hero[Role.PROPERTY_NAME] = jd;

				heros.Add (hero);	
			}
			// All heroes are placed under key "1", the local group.
			result_1["1"] = heros;
			json ["heros"] = result_1;
			json ["local_group"] = 1;
		}
        ScriptState.Instance.Init("game/model/BattleResult", () =>
        {
            Luncher.LoadLevel(json.ToJson());
        });
        return true;
	}
    public bool IsAiEnabled(eGameForce force)
    {
        // Force values start at 1, so force 1 maps to bit 0.
        int index = (int)force - 1;
        return ((m_aiStatus & (1 << index)) != 0);
    }
    public void SetAiEnabled(eGameForce force, bool enabled)
    {
        int index = (int)force - 1;
        if (enabled)
        {
            m_aiStatus = m_aiStatus | (1 << (index & 31));
        }
        else
        {
            int cleanMask = (1 << index);
            m_aiStatus = m_aiStatus & ~cleanMask;
            // Roles are only stopped at runtime; in the editor, only the mask changes.
            if (Application.isPlaying)
            {
                RoleManager.Foreach(RoleManager.Dispatcher.SetHandler(rhandler).SetForce(force).SetHandler(rhandler));
            }
        }
    }

    /// <summary>
    /// True only for the id equal to specialid, so with the default 0 only id 0 matches.
    /// </summary>
    public bool IsDebugDrawEnable(int id)
    {
        if (id == specialid)
            return true;
        return false;
    }
}
