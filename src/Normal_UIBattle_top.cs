/*
 * Runs the top bar of a battle screen as a lazily created singleton. Start looks up the child
 * widgets and hides or shows them by the scene's copy type. It then shows a boss health bar, using
 * a scan of existing roles plus RoleDie and HpChange events. It wires the pause, auto-battle and
 * speed buttons and starts a one-second elapsed-time tick. Game speed is static, so it carries
 * over into the next battle and is reapplied in Start. OnDestroy unregisters the events and stops
 * the tick.
 */
using UnityEngine;

public class Normal_UIBattle_top : MonoBehaviour {
	private static Normal_UIBattle_top mInstance;

	/// <summary>
	/// Static, so it outlives this component; each Start shows the value on the speed button and
	/// applies it with Level.SetSpeed.
	/// </summary>
	static int m_speed = 1; //现在游戏速
	int m_MaxSpeed = 1;//最大游戏速度
    GameObject btn; // 左上角fightUI
	
	GameObject bossHpObj;


	int time;      // 战斗时间
	UILabel time_label;         // 战斗时间文本

	UIProgressBar			 boss_hp;           // boss血条

    GameObject auto_gameobject; // 自动战斗按钮的GameObject
    GameObject speed_gameobject; // 变速按钮的GameObject
    GameObject gold_gameobject; // 资源收集时的资源ui
    GameObject time_gameobject; // 资源收集时的时间ui
    GameObject kill_gameobject; // 时间挑战击杀数ui
	GameObject collect_gameobject;// 资源收集
	GameObject progress_gameobject;// 飞升副本进度提示
	bool alive;

    bool isfirstshwomessage = true;//是否显示提示，如果不是第一次弹框，是1倍速，或最高倍时弹出，每次提示，速度恢复1倍
	public bool btnvisible
	{
		get
		{
			return btn.activeSelf;
		}
		set
		{
			// Before Start has found the buttons, setting visibility is ignored.
			if (null != btn)
			{
				btn.SetActive(value);
			}
		}
	}



	public static Normal_UIBattle_top Intance
	{
		get
		{
			// The first access loads the prefab, parents it under the UI root and adds this
			// component. Start runs later on Unity's schedule, so fields it fills are not yet set
			// when this getter returns.
			if (mInstance == null)
			{
				GameObject go = ResourcesLoader.Load<GameObject>("UI/BattleUI/normal_battle_top", true);
				Luncher.AddToUIRoot(go.transform);
				mInstance = go.AddComponent<Normal_UIBattle_top>();
			}

			return mInstance;
		}
	}

	public void Init()
	{
		// With the repeating tick starting at zero delay, the label's first value after Init is
		// TimeToString(1).
		time = 0;
	}

	private void timer()
	{
		time++;
		// alive is false after OnDestroy, so a late tick never writes to a destroyed label.
		if (alive)
		{
			// The counter keeps advancing even when the label is not written.
			time_label.text = GTTools.TimeToString(time);
		}

	}

	public static int speed
	{
		get
		{
			return m_speed;
		}
		set
		{
			m_speed = (int)Mathf.Floor(value);
		}
	}


	void onBossDie(ClientEvent e)
	{
		// The `as` cast means a RoleDie event whose target is not a Role is ignored.
		Role r = e.target as Role;
		if (r != null && r.type == eRoleType.TYPE_BOSS && !r.is_in_local_group)
		{
			bossHpObj.SetActive(false);
		}
	}


	void onBossHpChange(ClientEvent e)
	{
		Role r = (Role)e.target;
		if(r != null && r.type == eRoleType.TYPE_BOSS && !r.is_in_local_group)
		{
			if (!bossHpObj.activeSelf)
			{
				bossHpObj.SetActive(true);
			}
			// The fill is hp divided by the role's _LF property as floats; for example, hp 300
			// against 1200 gives a bar at 0.25.
			boss_hp.value = ((float)r.hp) / ((float)r.GetProperty(eRPVType._LF));
		}
	}

	/// <summary>
	/// 出现boss 非小组出现的boss
	/// </summary>
	bool onBossCreate(Role role)
	{
		// Used as the RoleDispatcher handler; it returns true for every role, boss or not.
		if (role != null && role.type == eRoleType.TYPE_BOSS && !role.is_in_local_group)
		{
			bossHpObj.SetActive(true);
			AudioManager.singleton().playBg("zhandou/Boss");
		}
		return true;
	}
	
	void Start () 
	{
        alive = true;

        // These objects must be found before ViewByCopyType, which switches them on and off.
        auto_gameobject = transform.Find("offset/buttons/auto").gameObject;
        speed_gameobject = transform.Find("offset/buttons/3").gameObject;
		// Stored statically so GetBtn_Speed can hand it out without an instance.
		btn_speed = speed_gameobject;
        gold_gameobject = transform.Find("offset/gold").gameObject;
        time_gameobject = transform.Find("offset/time").gameObject;
        kill_gameobject = transform.Find("offset/kill").gameObject;
		progress_gameobject = transform.Find ("offset/progress").gameObject;

        ViewByCopyType();

        boss_hp = transform.Find("offset/boss_hp/hp").GetComponent<UIProgressBar>();
		bossHpObj = transform.Find("offset/boss_hp").gameObject;
        btn = transform.Find("offset/buttons").gameObject;
        time_label = transform.Find("offset/time/value").GetComponent<UILabel>();

        // The scan covers bosses that already exist before Start; the registered events only
        // report later deaths and hp changes.
        RoleManager.RoleDispatcher rd = new RoleManager.RoleDispatcher();
		rd.SetHandler(onBossCreate);
		RoleManager.Foreach(rd);

		EventManager.RegisterEvent(EventID.RoleDie, onBossDie);
		EventManager.RegisterEvent(EventID.HpChange, onBossHpChange);

        transform.Find("offset/buttons/pause").GetComponent<UIEventListener>().onClick = delegate(GameObject go)
        {
            // isEnd is set back to false in OnDestroy.
            BattleLabel.isEnd = true;
            UIBattlepause.Intance.Init();
        };
        
        //是否自动战斗
        UILabel pausetext = transform.Find("offset/buttons/auto/Label").GetComponent<UILabel>();
        transform.Find("offset/buttons/auto").GetComponent<UIEventListener>().onClick = delegate (GameObject go) {
        // Role.autobattle is static, so the mode outlives this UI; the label mirrors it on every
        // click and once more at the end of Start.
        Role.autobattle = !Role.autobattle;
        if (pausetext != null)
        {
							pausetext.text = (Role.autobattle) ? Localization.Get("auto_string") : Localization.Get("mant_string");
        }


		};

		//修改游戏速度
		UILabel speed_label = transform.Find("offset/buttons/3/Label").GetComponent<UILabel>();
		btn_label = speed_label.gameObject;
		speed_label.text = GTTools.formatString("X{0}", Mathf.FloorToInt(speed));
		Level.SetSpeed(speed);
		// The speed cap is read once per Start, from ScriptStaticToSLua.speed.
		m_MaxSpeed = ScriptStaticToSLua.speed;
		transform.Find("offset/buttons/3").GetComponent<UIEventListener>().onClick = delegate(GameObject go)
		{
 
			// With a cap of 2: a click at 1 goes to 2 and arms the flag. A click at 2 shows the
			// message and keeps speed 2; the next click resets speed to 1. A cap of 3 clears the
			// flag, so a click at 3 goes straight to 1. A cap of 1 sets the flag, so every click
			// shows the message and speed never changes.
			if (speed == m_MaxSpeed)
			{
				if(m_MaxSpeed==3){
					isfirstshwomessage = false;
				}
				if(m_MaxSpeed==1){
					isfirstshwomessage = true;
				}
				if(isfirstshwomessage){
					isfirstshwomessage = false;
					ScriptState.Instance.Showmessage();
				}else{
					speed = 1;
					Level.SetSpeed(speed);
				}
			}
			else
			{
				isfirstshwomessage = true;
				speed++;
				Level.SetSpeed(speed);
			}

			speed_label.text = GTTools.formatString("X{0}", (int)Mathf.Floor(speed));
		};
		
            if (pausetext != null)
            {
			pausetext.text = (Role.autobattle) ? Localization.Get("auto_string") : Localization.Get("mant_string");
            }



		// Registers the auto and speed buttons with GuideManager under these keys.
		GuideManager.WidgetPrepared("button_auto", auto_gameobject.transform);
		GuideManager.WidgetPrepared("button_changeFightSpeed", speed_gameobject.transform);

 
        // Ticks every second starting immediately; CancelInvoke in OnDestroy stops it.
        InvokeRepeating("timer", 0f, 1f);
    }

	/// <summary>
	/// Both are set in Start, so the static getters return null until a bar has started.
	/// </summary>
	static GameObject btn_label;
	static GameObject btn_speed;

	static UIEventListener.VoidDelegate sw;
	public static GameObject GetBtn_label()
	{
		return btn_label;
	}
	public static GameObject GetBtn_Speed()
	{
		return btn_speed;
	}
	public static int GetSpeed()
	{
		return m_speed;
	}

    private void ViewByCopyType()
    {
        // Copy types below 21, and any type of 21 or more that is not listed, keep the default
        // layout. Each listed type hides the speed and auto buttons and may show its own panel.
        if (Level.scene.copy_type >= 21)
        {
            switch (Level.scene.copy_type)
            {
                case 21:
                    gold_gameobject.SetActive(true);
                    speed_gameobject.SetActive(false);
                    auto_gameobject.SetActive(false);
                    break;
                case 22:
                    speed_gameobject.SetActive(false);
                    auto_gameobject.SetActive(false);
                    UIWidget timeWidget = time_gameobject.GetComponent<UIWidget>();
                    // With the speed and auto buttons hidden, the time widget's left and right
                    // anchors are reset to new values on their existing targets.
                    timeWidget.leftAnchor.Set(timeWidget.leftAnchor.target, 180, 0);
                    timeWidget.rightAnchor.Set(timeWidget.rightAnchor.target, 280, 0);
                    break;
                case 23:
                    kill_gameobject.SetActive(true);
                    speed_gameobject.SetActive(false);
                    auto_gameobject.SetActive(false);
                    break;
                case 24:
                    kill_gameobject.SetActive(true);
                    speed_gameobject.SetActive(false);
                    auto_gameobject.SetActive(false);
					break;
				case 26:
					progress_gameobject.SetActive (true);
					speed_gameobject.SetActive (false);
					auto_gameobject.SetActive (false);
					break;
			}
        }
    }

	void OnDestroy()
	{
		// Clearing alive and removing the handlers keeps late events and ticks from touching this
		// destroyed UI.
		BattleLabel.isEnd = false;
		alive = false;
		EventManager.UnRegisterEvent(EventID.RoleDie, onBossDie);
		EventManager.UnRegisterEvent(EventID.HpChange, onBossHpChange);

		CancelInvoke ("timer");

	}
}
