/*
 * Defines a skill action with its cooldown, trigger chance and target rules, a SkillSet that holds
 * the skills of one role and falls back to a depended set, and SkillSetSource, which loads skill
 * sets from XML text assets. SkillSetSource loads the "global" set first and links every other
 * loaded set to it through depend and a parent environment. SkillSet.Run looks a skill up by key
 * along that chain. When the skill comes from a depended set, Run clones it into the local set so
 * that its status and cooldown belong to this role. It then fills an ACData with parameters, the
 * skill and the owner's targets, and starts the skill.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using UnityEngine;
using RALNONO;
public class Skill : RALNONO.SetSpeed
{
	public int id;
	/// <summary>
	/// Set only from the "invert" XML attribute and copied by Clone.
	/// </summary>
	bool mInvert = false;
	public KeyMap key;
	public float m_cd;
    public int powerpoint;
    public string skillname;
    public string skillicon;
    public string skilloutline;
	private int mTargetCount = 1;
    private eForceFilter _type = eForceFilter.Enemy;
	public int percent = 100;
	public float castDistance = 5.0f;
	public string audio;
	/// <summary>
	/// Starts at -1 and is set only through move_speed; it is not copied by Clone.
	/// </summary>
	protected float m_curspeed = -1;

    /// <summary>
    /// Both times start at float.MinValue, so a skill that has never run counts as off cooldown and
    /// OnEnter does not compute a deltaTime the first time.
    /// </summary>
    protected float m_begin_time = float.MinValue;
	protected float m_end_time = float.MinValue;

    public Skill()
	{
    }

    /// <summary>
    /// One ACData shared by every Skill for condition checks; CheckCondition attaches it only for
    /// the length of the check.
    /// </summary>
    private static ACData mCheckData = ACData.Create(null);

    public int runtimes { get; set; }

    /// <summary>
    /// Real-time seconds between this start and the previous end, or the previous start when the
    /// last exit did not come from RUNNING.
    /// </summary>
    public float deltaTime { get; private set; }

    public bool listen
    {
        get
        {
            // True only for type 2 skills that have a parsed condition tree.
            return skilltype == 2 && mParseTree != null;
        }
    }

    public bool KillWhenUserMove { get; set; }

    public bool invert
    {
        get { return mInvert; }
    }

	public int targetCount
	{
		get{ return mTargetCount; }
	}

	public eForceFilter type
	{
		get { return _type; }
	}

    /// <summary>
    /// 独立于 SetSpeed 的速度设置
    /// </summary>
    public float move_speed
    {
        get
        {
            return m_curspeed;
        }
        set
        {
            if(m_curspeed != value)
            {
                m_curspeed = value;
            }
        }
    }

	//技能类型 0普通技能 1有动画动作的怪物技能
    public int skilltype { get; protected set; }

    /// <summary>
    /// percent holds two 16-bit bounds: the high half is the lowest random value that is accepted
    /// and the low half the highest. Example: percent = (10 &lt;&lt; 16) | 50 accepts random values
    /// 10 to 50, and the default 100 accepts 0 to 100.
    /// </summary>
    public bool Select(short random)
	{
		return !(random < (short)(percent >> 16)) && !(random > (short)percent);
	}

    public bool IsCDEnd(Role owner)
	{
        // A begin time at or below zero means the skill has never started.
        if (m_begin_time <= 0)
        {
            return true;
        }
        if (Level.ignoreSkillCD)
        {
            // With the debug cooldown bypass, a null owner or a local main or hero role only has
            // to wait until the skill is back to UNINITED.
            if (owner == null || (owner.is_in_local_group && (owner.ismain || owner.ishero)))
            {
                return this.status == RALNONO.AC.RunStatus.UNINITED;
            }

        }
        // Compares real time, not scaled game time. Example: started at 10.0 with m_cd 3, this is
        // true from just after 13.0.
        return (Time.realtimeSinceStartup - m_begin_time > m_cd);
    }

	public bool CheckCondition(SkillSet set)
	{
		bool result = true;
		if(mParseTree != null)
		{
			// Attaches the shared check data only for this call and sets data back to null, so the
			// skill has no data afterward; the set's environment and this skill are visible to the
			// condition as _SKILL_.
			data = mCheckData;
			mCheckData.enviroment = set.enviroment;
			mCheckData.SetUserData("_SKILL_", this);
			result = (RALNONO.AC.CheckResult.Success == base.CheckCondition());
			data = null;
			return result;
		}
		return result;
	}

    /// <summary>
    /// Copies the configuration fields and clones each child action; cooldown times and runtimes
    /// start fresh, so the clone is off cooldown at once.
    /// </summary>
    public override AC Clone()
    {
        Skill clone = new Skill();
        clone.id = id;
        clone.sp = sp;
        clone.key = key;
        clone.m_cd = m_cd;
        clone._type = _type;
        clone.mInvert = mInvert;
        clone.percent = percent;
        clone.skilltype = skilltype;
        clone.mTargetCount = mTargetCount;
        clone.castDistance = castDistance;
        clone.powerpoint = powerpoint;
        clone.skillname = skillname;
        clone.skillicon = skillicon;
        clone.skilloutline = skilloutline;
        for (LinkedListNode<AC> it = mActionList.First; it != null; it = it.Next)
        {
            clone.AddAction(it.Value.Clone());
        }
        return clone;
    }

	protected override bool AttributeParser(string k, string v)
	{
		// "name" and "cd" are accepted and ignored here; they are not handed to the base parser,
		// because cd comes from the skill table in Create.
		if(k.Equals("name", System.StringComparison.CurrentCultureIgnoreCase))
		{

		}
		else if(k.Equals("key", System.StringComparison.CurrentCultureIgnoreCase))
		{
			// Enum.Parse throws on a name that is not a KeyMap member.
			key = (KeyMap)System.Enum.Parse(typeof(KeyMap),v,true);
		}
		else if(k.Equals("id", System.StringComparison.CurrentCultureIgnoreCase))
		{
			int.TryParse(v, out this.id);
		}
		else if(k.Equals("cd", System.StringComparison.CurrentCultureIgnoreCase))
		{

		}
		else if(k.Equals("percent", System.StringComparison.CurrentCultureIgnoreCase))
		{
			// Read into the packed bound pair that Select uses.
			AC.ConvertToNumber(AC.Parse(v),ref percent);
		}
		else if(k.Equals("CastDistance", System.StringComparison.CurrentCultureIgnoreCase))
		{
			AC.ConvertToNumber(AC.Parse(v),ref castDistance);
		}
            else if(k.Equals("type", System.StringComparison.CurrentCultureIgnoreCase))
		{
			int val = 0;
			AC.ConvertToNumber(AC.Parse(v),ref val);
            // The number is cast directly to eForceFilter.
            _type = (eForceFilter)val;
		}
		else if(k.Equals("invert", System.StringComparison.CurrentCultureIgnoreCase))
		{
			AC.ConvertToBoolean(AC.Parse(v),ref mInvert);
		}
		else if(k.Equals("targetCount", System.StringComparison.CurrentCultureIgnoreCase))
		{
			AC.ConvertToNumber(AC.Parse(v),ref mTargetCount);
		}
		else
		{
			// Any other attribute goes to the base parser, and its result is returned.
			return base.AttributeParser(k, v);
		}
		return true;
	}

    public static Skill Create(System.Xml.XmlElement xmlData)
    {
        //load skill by XmlData
        if (xmlData == null) return null;
        string key = xmlData.GetAttribute("key");
        // A skill without a key attribute is skipped; a name that is not in KeyMap makes
        // Enum.Parse throw, and CC_None is logged and rejected.
        if (string.IsNullOrEmpty(key)) return null;
        KeyMap keymap = (KeyMap)System.Enum.Parse(typeof(KeyMap), key, true);
        if (keymap == KeyMap.CC_None)
        {
            GTDebug.LogError(string.Format("parse keymap '{0}' failed!", key));
            return null;
        }
        Skill skill = new Skill();

        skill.Load(xmlData);

        // The key is checked again after Load, since the "key" attribute is parsed once more by
        // AttributeParser.
        if (skill.key == KeyMap.CC_None)
        {
            skill = null;
            return null;
        }
        else if (skill.id != 0)
        {
            // Cooldown, type, name, power cost, icon and audio come from the skill table by id; an
            // id of 0 or an id not in the table leaves them at their defaults.
            TypeSkill incfg2 = TypeSkillMgr.It.GetItemAt(skill.id);
            if (incfg2 != null)
            {
                skill.m_cd = incfg2.cdtime;
			    skill.skilltype = incfg2.skilltype;
				if(skill.skilltype == 2)
				{
					skill.m_cd = incfg2.cdtime;
				}
                skill.skillname = incfg2.name;
                skill.powerpoint = incfg2.powerpoint;
                skill.skillicon = incfg2.icon;
                // The outline icon name is the icon name with "_outline" added, e.g. "fireball"
                // becomes "fireball_outline".
                skill.skilloutline = skill.skillicon + "_outline";
				// An empty audio name is stored as null so OnEnter skips playing a sound.
				skill.audio = string.IsNullOrEmpty(incfg2.audio) ? null : incfg2.audio;
			}
        }

        return skill;
    }

	public override void OnEnter()
	{
		if(!string.IsNullOrEmpty(audio))
		{
			// Plays the sound at the owner's position when the data carries an _OWNER_ role,
			// otherwise as a non-positional effect.
			Role owner = data.FindObject("_OWNER_") as Role;
			if (owner != null)
			{
				RALNONO.Audio.Play(audio, owner.cachedTransform.position);
			}
			else
			{
				AudioManager.singleton().playEff(audio);
			}
		}
		// The start time feeds IsCDEnd. m_end_time is moved to the start as well, so if the skill
		// leaves without RUNNING the next deltaTime is measured from this start.
		m_begin_time = Time.realtimeSinceStartup;
		if (m_end_time > 0)
		{
			deltaTime = m_begin_time - m_end_time;
		}
		m_end_time = m_begin_time;
        if (data != null)
        {
            Role owner = data.FindObject("_OWNER_") as Role;
            if (owner != null)
            {
                owner.OnSkillBegin(this);
            }
        }
        runtimes++;
		KillWhenUserMove = false;
		// Status is set to RUNNING before base.OnEnter and before the action engine takes the
		// skill.
		status = RALNONO.AC.RunStatus.RUNNING;

		base.OnEnter ();

		SkillActionEngine.RunAction(this);

	}

	public override void OnExit(RALNONO.AC.RunStatus state)
	{
		base.OnExit(state);
		// End time and the owner's OnSkillEnd only happen when the skill leaves from RUNNING.
		if (state == AC.RunStatus.RUNNING)
		{
			m_end_time = Time.realtimeSinceStartup;
            if (data != null)
            {
                Role owner = data.FindObject("_OWNER_") as Role;
                if (owner != null)
                {
                    owner.OnSkillEnd(this);
                }
            }
		}

	}
}

/// <summary>
/// A role's skills, plus a link to a depended set that lookups fall back on when a skill is not
/// found locally.
/// </summary>
public class SkillSet
{
    public delegate bool SkillHandler(SkillSet set, Skill skill);
    public delegate bool ForeachCondition(SkillSet set);
    public delegate bool SkillHandlerSimple(Skill skill);

    /// <summary>
    /// The last skill started with a key inside the active range; current returns it only while it
    /// is RUNNING.
    /// </summary>
    Skill mCurrent;
    BetterList<Skill> _skills = new BetterList<Skill>();
    protected Role m_Owner;
    protected float m_castDistance = 1.5f;
    SkillSet mDependSet = null;

    /// <summary>
    /// Parent data for every ACData that Run creates, holding the values of the XML environment
    /// block.
    /// </summary>
    protected ACData _environment = ACData.Create(null);

    public SkillSet(Role role)
	{
		m_Owner = role;
	}

    /// <summary>
    /// Static and shared by every Load; Load only reads it and clears it when it ends.
    /// </summary>
    static BetterList<KeyMap> _loadKeyBuffer = new BetterList<KeyMap>();

    public void Foreach(SkillHandler handler)
    {
        Foreach(null, handler);
    }

    public void Foreach(ForeachCondition condition, SkillHandler handler)
    {
        if (handler == null) return;
        // Walks this set and then each depended set in turn; a handler returning false stops the
        // whole walk, not just the current set.
        for (SkillSet set = this; set != null; set = set.depend)
        {
            if (condition == null || condition(set))
            {
                BetterList<Skill> skills = set._skills;
                for (int i = 0; i < skills.size; ++i)
                {
                    if (!handler(set, skills[i])) return;
                }
            }
        }
    }

    /// <summary>
    /// Visits only this set's own skills, with no fallback to depend.
    /// </summary>
    public void Foreach(SkillHandlerSimple handler)
    {
        if (handler == null) return;
        for (int i = 0; i < _skills.size; ++i)
        {
            if (!handler(_skills[i])) return;
        }
    }

    /// <summary>
    /// Adds the same Skill objects rather than copies, so both sets share skill state until Run
    /// clones from a depended set. Own environment values are dropped and the source's parent
    /// environment is adopted.
    /// </summary>
    public void CloneFrom(SkillSet set)
	{
        if (set == null || set == this) return;
        _skills.Clear();
        _environment.datas.Clear();
		BetterList<Skill> skills = set._skills;
        for(int i=0;i<skills.size;++i)
		{
			this._skills.Add(skills[i]);
		}
        this.depend = set.depend;
        _environment.enviroment = set.enviroment;
	}

    public static ACData current_environment { get; protected set; }

    public bool Load(XmlElement xmlData)
	{
        bool allright = true;
		if(xmlData == null || !xmlData.HasChildNodes) return false;
        object v = null;
		// A set-level CastDistance is read before the skills, because the skills compare against
		// it.
		if(AC.GetAttribute(xmlData, "CastDistance", ref v))
		{
			AC.ConvertToNumber(v, ref m_castDistance);
		}
		XmlNode node = xmlData.FirstChild;
		bool blur = false;
        float shortestCast = float.MaxValue;
		while(node != null)
		{
            switch (node.Name)
            {
                case "Skill": 
                    Skill skill = Skill.Create(node as XmlElement);
                    if (skill != null)
                    {
                        if(owner != null)
                        {
                            // Attribute setup only happens when the set has an owner; sets loaded
                            // by SkillSetSource have none.
                            SkillAttributes.InitAttribute(skill.id, owner.level);
                        }
                        // Only keys strictly between CC_ActiveSkillStart and CC_SkillEnd take part
                        // in cast distance: each skill is raised to at least the set's distance,
                        // and the shortest one is tracked.
                        if (skill.key > KeyMap.CC_ActiveSkillStart && skill.key < KeyMap.CC_SkillEnd)
                        {
                            if (skill.castDistance < castDistance) skill.castDistance = castDistance;
                            if (skill.castDistance < shortestCast) shortestCast = skill.castDistance;
                        }
                        int repeated = _loadKeyBuffer.IndexOf(skill.key);
                        if (repeated >= 0)
                        {
                            blur = true;
                            // Load returns false only when this replace branch runs.
                            _skills[repeated] = skill;
                        }
                        else
                        {
                            _skills.Add(skill);
                        }
                    }
                    break;
                case "environment":
                    XmlNode child = node.FirstChild;
                    while (child != null)
                    {
                        XmlElement ele = child as XmlElement;
                        if (ele != null)
                        {
                            // Each child element of environment becomes a named value; elements
                            // whose value attribute parses to null are skipped.
                            object value = AC.Parse(ele.GetAttribute("value"));
                            if (value != null)
                            {
                                _environment.SetUserData(ele.Name, value);
                            }
                        }
                        child = child.NextSibling;
                    }
                    // The environment is published statically only until Load ends, when it is
                    // reset to null.
                    current_environment = this._environment;
                    break;
            }
			node = node.NextSibling;
		}
        // The set's distance becomes the shortest active-skill distance when that is below 100.
        // Example: set distance 1.5 with skills at 3 and 5 lifts both to at least 1.5 and leaves
        // the set at 3.
        if (shortestCast < 100) castDistance = shortestCast;
        _loadKeyBuffer.Clear();
        current_environment = null;
        return blur != allright;
	}

    public Skill GetSkillByID(int id)
	{
		for(int i=0;i<_skills.size;++i)
		{
			Skill skill = _skills[i];
			if(skill.id == id) return skill;
		}
		return null;
	}

    /// <summary>
    /// An id of 0 is never looked up; on a miss both outputs are null, and on a hit skillset is the
    /// set in the chain that owns the skill.
    /// </summary>
    public bool GetSkillByIDRecursion(int id, out SkillSet skillset, out Skill skill)
    {
        skill = null;
        skillset = this;

        if (id != 0)
        {
            while (skillset != null)
            {
                skill = skillset.GetSkillByID(id);
                if (skill != null) return true;
                skillset = skillset.depend;
            }
        }

        skill = null;
        skillset = null;
        return false;
    }

    public Skill GetSkillByKeyMap(KeyMap key)
	{
		for(int i=0;i<_skills.size;++i)
		{
            Skill skill = _skills[i];
			if(skill.key == key)
			{
                return skill;
			}
		}
        return null;
	}

    public bool GetSkillByKeyMapRecursion(KeyMap key, out SkillSet skillset, out Skill skill)
    {
        skill = null;
        skillset = this;
        // Sentinel keys are never looked up and always fail.
        switch (key)
        {
            case KeyMap.CC_None:
            case KeyMap.CC_SkillStart:
            case KeyMap.CC_SkillEnd: break;
            default:
                while (skillset != null)
                {
                    skill = skillset.GetSkillByKeyMap(key);
                    if (skill != null) return true;
                    skillset = skillset.depend;
                }
                break;
        }
        skill = null;
        skillset = null;
        return false;
    }

    public bool Run(KeyMap key, Dictionary<string, object> param)
    {
        Skill running = null;
        // For keys past CC_SkillStart, a running skill blocks the request if it has the same key,
        // if it is a death or beat-back skill, or if an attack is requested; a death request is
        // never blocked this way.
        if (key > KeyMap.CC_SkillStart)
        {
            running = this.current;
            if (running != null && key != KeyMap.CC_Die)
            {
                if(running.key == key || running.key == KeyMap.CC_Die || running.key == KeyMap.CC_BeatBack || key == KeyMap.CC_Attack)
                    return false;
            }
        }
        Skill skill = null;
        SkillSet skillset = null;
        if (GetSkillByKeyMapRecursion(key, out skillset, out skill) && skill != null)
        {
            // The skill must be idle and off cooldown. A skill found in a depended set is cloned
            // into this set, so the state of the shared template is left alone and later lookups
            // find the local clone first.
            if (skill.status != RALNONO.AC.RunStatus.UNINITED || !skill.IsCDEnd(this.owner))
            {
                return false;
            }
            else if (skillset != this)
            {
                skill = skill.Clone() as Skill;
				_skills.Add(skill);
            }
        }
        else
        {
            GTDebug.LogError(string.Format("{0} has no skill with keymap {1}", m_Owner.name, key));
            return false;
        }
        // The blocking checks are passed, so the skill still running is stopped before the new one
        // starts.
        if (running != null) running.stop();
        return Run(skill, param);
    }

    public bool Run(Skill skill, Dictionary<string, object> param)
	{
        if (skill == null)
        {
            return false;
        }
        // Per-run data inherits from this set's environment; caller parameters are copied in first
        // and can be overwritten by _SKILL_ and _TARGET_.
        ACData data = ACData.Create(this._environment);
        if (param != null && param.Count > 0)
        {
            var itor = param.GetEnumerator();
            while (itor.MoveNext())
            {
                var kv = itor.Current;
                data.SetUserData(kv.Key, kv.Value);
            }
        }
        // Only active-range keys become current, so other skills do not affect the blocking rules
        // in Run(KeyMap).
        if (skill.key > KeyMap.CC_SkillStart && skill.key < KeyMap.CC_SkillEnd) mCurrent = skill;
        data.SetUserData("_SKILL_", skill);
        if (owner != null)
        {
            owner.CheckTargetsBeforeExecute(skill);
            if (owner.targets != null)
            {
                for (int i = 0; i < owner.targets.Length; i++)
                {
                    // Each live target records this owner as its attacker before the skill starts.
                    if (owner.targets[i])
                        owner.targets[i].attToMeRole = owner;
                }
            }
            data.SetUserData("_TARGET_", owner.targets);
        }
        skill.data = data;
        skill.start();
        // A skill that fails on start is stopped at once and reported as not run.
        if (skill.status != AC.RunStatus.FAIL) return true;
        skill.stop();
        return false;
	}

    public void Clear()
    {
        // Each slot is nulled and only skills still RUNNING are stopped; the environment loses
        // both its values and its parent link.
        for (int i = 0; i < _skills.size; i++)
        {
            Skill skill = _skills[i];
            _skills[i] = null;
            if (skill == null || skill.status != AC.RunStatus.RUNNING) continue;
            skill.stop();
        }
        _skills.Clear();
        if (_environment != null)
        {
            _environment.datas.Clear();
            _environment.enviroment = null;
        }
    }

    public Skill current
    {
        get
        {
            if (mCurrent != null && mCurrent.status == AC.RunStatus.RUNNING) return mCurrent;
            return null;
        }
    }

    public ACData enviroment {
        get { return _environment; }
        set { _environment = value; }
    }

    public Role owner
    {
        get { return m_Owner; }
    }

    public float castDistance
    {
        get
        {
            // Returns the larger of this set's distance and the depended set's. Example: own 1.5
            // and depended 3 give 3.
            SkillSet da = null;
            float dd = 0;
            if (depend != null)
            {
                da = depend;
                dd = da.m_castDistance;
                if (dd > this.m_castDistance)
                    return dd;
            }
            return this.m_castDistance;
        }
        set { m_castDistance = value; }
    }

    public int SkillCount
    {
        get
        {
            return _skills.size;
        }
    }

    public ACData environment
    {
        get { return this._environment; }
    }

    public SkillSet depend
    {
        get { return mDependSet; }
        set { mDependSet = value; }
    }
}


/// <summary>
/// Loaded skill sets keyed by file name, with a "global" set that every other set falls back on.
/// </summary>
public class SkillSetSource
{
    private static SkillSetSource m_global = null;
    private static Dictionary<int, SkillSetSource> mSkillSetSourceDict = new Dictionary<int, SkillSetSource>();

    /// <summary>
    /// Five numbers read from the skills element whose meaning depends on the file: for global they
    /// are autobattle, acceleration and the two owner-tracking spaces, for other files run speed,
    /// move speed, the track space bounds and CastDistance in slot 4.
    /// </summary>
    public float[] mParams = new float[5];
    private SkillSet mSkillSet = new SkillSet(null);

    /// <summary>
    /// Loads the global set before any other so that m_global exists for the depend links made in
    /// LoadSkills.
    /// </summary>
    static SkillSetSource()
    {
        LoadSkills("global");
    }

    public static SkillSetSource global
    {
        get {
			return m_global;
		}
    }

    public static SkillSet global_skillset
    {
        get
        {
            return m_global != null ? m_global.skillset : null;
        }
    }

    public SkillSet skillset
    {
        get { return mSkillSet; }
    }

    public float runSpeed
    {
        get { return mParams[0]; }
    }

    public float moveSpeed
    {
        get { return mParams[1]; }
    }

    public float trackSpaceMin
    {
        get { return mParams[2]; }
    }

    public float trackSpaceMax
    {
        get { return mParams[3]; }
    }

    public static float autobattle_space
    {
        get { return m_global != null ? m_global.mParams[0] : 0; }
    }

    public static float acceleration_space
    {
        get { return m_global != null ? m_global.mParams[1] : 0; }
    }

    public static float track_owner_space
    {
        get { return m_global != null ? m_global.mParams[2] : 0; }
    }

    public static float track_owner_stop
    {
        get { return m_global != null ? m_global.mParams[3] : 0; }
    }

    public static SkillSetSource LoadSkills(string short_name)
	{
        if (string.IsNullOrEmpty(short_name)) return null;
        SkillSetSource skillsetsource = null;
        StringValuePair svp = StringValuePair.Get(short_name);
		// Loads the asset at text/roleCfg/skill/<short_name>. A parse error is only logged; the
		// document then has no nodes, so the result stays null.
		TextAsset asset = ResourcesLoader.Load<TextAsset>(string.Format("text/roleCfg/skill/{0}", short_name), false);
		if(asset != null)
		{
			string xmlText = asset.text;
			if(string.IsNullOrEmpty(xmlText))
			{
				GTDebug.LogErrorFormat("text/roleCfg/skill/{0}.xml is empty!", short_name);
				return null;
			}
			System.IO.TextReader xmlreader = new System.IO.StringReader(xmlText);
			XmlDocument xmldocument = new XmlDocument();
			try
			{
				xmldocument.Load(xmlreader);
			}
			catch(System.Exception e)
			{
				GTDebug.LogErrorFormat("load {0} fail : {1}", short_name, e.Message);
			}
			XmlNode node = xmldocument.FirstChild;
			while(node != null)
			{
				// Only the first "skills" element is used; the loop ends after it.
				if(node.Name == "skills")
				{
                    skillsetsource = new SkillSetSource();
					XmlElement ele = node as XmlElement;
                    if (!skillsetsource.mSkillSet.Load(ele))
					{
						GTDebug.LogError(string.Format("{0} has error keymap or content", short_name));
					}
                    object t = null;
                    if (short_name != "global")
                    {
                        if (AC.GetAttribute(ele, "runSpeed", ref t)) AC.ConvertToNumber(t, ref skillsetsource.mParams[0]);
                        if (AC.GetAttribute(ele, "moveSpeed", ref t)) AC.ConvertToNumber(t, ref skillsetsource.mParams[1]);
                        if (AC.GetAttribute(ele, "trackSpaceMin", ref t)) AC.ConvertToNumber(t, ref skillsetsource.mParams[2]);
                        if (AC.GetAttribute(ele, "trackSpaceMax", ref t)) AC.ConvertToNumber(t, ref skillsetsource.mParams[3]);
                        if (AC.GetAttribute(ele, "CastDistance", ref t)) AC.ConvertToNumber(t, ref skillsetsource.mParams[4]);
						// Every non-global set falls back on the global skills, and its
						// environment inherits the global environment values.
						skillsetsource.mSkillSet.depend = m_global.skillset;
						skillsetsource.mSkillSet.enviroment.enviroment = m_global.skillset.enviroment;
                    }
                    else 
                    {
                        m_global = skillsetsource;
                        if (AC.GetAttribute(ele, "autobattle_space", ref t)) AC.ConvertToNumber(t, ref skillsetsource.mParams[0]);
                        if (AC.GetAttribute(ele, "acceleration_space", ref t)) AC.ConvertToNumber(t, ref skillsetsource.mParams[1]);
                        if (AC.GetAttribute(ele, "track_owner_space", ref t)) AC.ConvertToNumber(t, ref skillsetsource.mParams[2]);
                        if (AC.GetAttribute(ele, "track_owner_stop", ref t)) AC.ConvertToNumber(t, ref skillsetsource.mParams[3]);
                    }
					break;
				}
				node = node.NextSibling;
			}
		}
        // The result is registered even when it is null, replacing any earlier entry under the
        // same name.
        mSkillSetSourceDict[svp.Value] = skillsetsource;
        return skillsetsource;
    }

    public static bool RemoveSkills(string short_name)
    {
        if (string.IsNullOrEmpty(short_name)) return false;
        SkillSetSource skillsetsource = null;
        StringValuePair svp = StringValuePair.Get(short_name);
        if (!mSkillSetSourceDict.TryGetValue(svp.Value, out skillsetsource)) return false;
        if (skillsetsource != null && skillsetsource.mSkillSet != null)
        {
            skillsetsource.mSkillSet.Clear();
            // The skill set is cleared and detached before the entry is removed.
            skillsetsource.mSkillSet = null;
        }
        mSkillSetSourceDict.Remove(svp.Value);
        return true;
    }

    public static void RemoveAllExcludeGlobal()
    {
        // The global entry is taken out first so the clearing loop leaves its skills untouched,
        // then it is put back when m_global exists.
        StringValuePair svp = StringValuePair.Get("global");
        mSkillSetSourceDict.Remove(svp.Value);
        if (mSkillSetSourceDict.Count > 0)
        {
            var enumerator = mSkillSetSourceDict.GetEnumerator();
            while (enumerator.MoveNext())
            {
                SkillSetSource skillsetsource = enumerator.Current.Value;
                if (skillsetsource != null && skillsetsource.skillset != null)
                {
                    skillsetsource.skillset.Clear();
                }
            }
            mSkillSetSourceDict.Clear();
        }
        if (m_global != null)
        {
            mSkillSetSourceDict.Add(svp.Value, m_global);
        }
    }

}
