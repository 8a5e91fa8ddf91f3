/*
 * Runs one battle level as a behaviac agent. Start resets the shared static battle switches,
 * registers role and battle event handlers, derives and loads a level behavior tree, creates
 * heroes from the level config and builds the configured content. Role creation, HP change, death
 * and waypoint events update counters held in a single nested RoleDispatcher, and those counters
 * are pushed into ScriptState as battle runtime data. After a push, a true CheckBattleResult sets
 * battle_mode to BATTLE_NONE, which stops tree ticks in Update and lets WaitForBattleEnd succeed.
 * In knight mode, Update also batches skill items each frame and local-group positions every 0.3
 * seconds into packets for the battle connection. Static state such as scene, mode, the AI
 * counter, the masks and the send queues is shared by all instances; OnEnable, Start and OnDestroy
 * reset parts of it.
 */
using UnityEngine;
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using LitJson;


/// <summary>
/// 关卡
/// </summary>
namespace behaviac {
/// <summary>
/// Behavior trees reach this agent through the behaviac meta attributes on its members. The Install
/// methods, WaitForBattleEnd and the other methods returning EBTStatus act as tree action nodes.
/// </summary>
[behaviac.TypeMetaInfo("Level", "Level -> Agent")]
public class Level : behaviac.Agent
{
	public static readonly string SCENE_CAMERA_NAME				= "_Scene_Camera_";
	public static readonly string BIRTH_PLACE_NAME				= "_Birth_Place_";
    public static readonly string BIRTH_PLACE_RED_NAME          = "_Birth_Place_Red";
    public static readonly string BIRTH_PLACE_YELLOW_NAME          = "_Birth_Place_Yellow";
	public static int RID                                       = 0;
    /// <summary>
    /// Added to the birth position when CreateHero moves the scene camera for a local-group hero
    /// placed at the birth point. At zero, the camera lands on that point itself.
    /// </summary>
    public static Vector3 CameraOffset                          = Vector3.zero;

    /// <summary>
    /// Holds the result of btload in Start. Update calls btexec only while this is true, so a tree
    /// that failed to load is logged once and never ticked.
    /// </summary>
    bool btloadResult;

	/// <summary>
	/// hp4个状态，分别为是否需要更新现方、敌方的最大和经过计算的值。
	/// </summary>
	private const int SIGN_MINE_CHANGED							= 1;
	/// <summary>
	/// The four flags are distinct bits, so OnRoleCreate and OnHpChanged can OR several into
	/// hpChangedSign between frames. A created local role sets 1|2 = 3, and hpChanged then
	/// republishes both mine_hp and mine_hp_max before clearing the whole word.
	/// </summary>
	private const int SIGN_MINE_MAX_CHANGED						= 2;
	private const int SIGN_OTHER_CHANGED						= 4;
	private const int SIGN_OTHER_MAX_CHANGED					= 8;

	/// <summary>
	/// AI开关
	/// </summary>
	private static int mAiEnable								= 0;


    /// <summary>
    /// The ai_enable setter hands this to RoleManager.Foreach when AI goes from enabled to
    /// disabled. It halts the navigation agent of each visited role that has one, and it returns
    /// true for every role.
    /// </summary>
    static RoleManager.RoleHandler StopAIHandler				= new RoleManager.RoleHandler(r => {

                                                                if (r.navagnet != null) { r.navagnet.Stop(false); }

                                                                return true;
                                                            });

	/// <summary>
	/// 关卡实例.
	/// </summary>
    private static Level _scene                                 = null;
    /// <summary>
    /// EnterLevel sets this true once the entry skill stops running, and OnDestroy sets it false
    /// again. Update advances duration and publishes HP totals only while it is true, so the battle
    /// clock starts after loading ends.
    /// </summary>
    private bool _isLoadEnd = false;
    /// <summary>
    /// Any value other than BATTLE_NONE means a battle is running. OnEnable and Start reset it to
    /// BATTLE_NONE, and SetHp switches it to BATTLE_KNIGHT. Each publisher below clears it to
    /// BATTLE_NONE when CheckBattleResult returns true.
    /// </summary>
    private static eBattleMode _battle_mode                     = eBattleMode.BATTLE_NONE;
    [behaviac.MemberMetaInfo("副本持续时间", "副本持续时间")]
    public float duration                                       = 0;
    /// <summary>
    /// Start overwrites this with a name derived from the config and adds the "level/" folder
    /// prefix before loading it.
    /// </summary>
    public string behaviorTree                                  = "level_normal";
    /// <summary>
    /// Roles that were in the local group when their RoleCreate event arrived. Each is added once
    /// and removed when it dies, and GroupLifePercent sums HP over this list.
    /// </summary>
    private BetterList<Role> _localGroup                        = new BetterList<Role>();
    protected Transform mCachedTransform;

    protected LevelConfig mLevelConfig                          = new LevelConfig();

    /// <summary>
    /// Cache indexed by (int)eHolderType, with six slots. It must keep the same length and order as
    /// mHolderNames and mHolderLayers, because GetHolder uses one index into all three arrays.
    /// </summary>
    private Transform[] mHolders                                = new Transform[6];

    /// <summary>
    /// Child names that GetHolder searches for under the level transform, or creates. A name's
    /// position in the array is its eHolderType value.
    /// </summary>
    private static readonly string[] mHolderNames               = {
                                                                        "RoleHolder",
                                                                        "WaveboxHolder",
                                                                        "BarrierHolder",
                                                                        "PortalHolder",
                                                                        "AreaHolder",
                                                                        "OffMeshLinkHolder",
                                                                    };
    /// <summary>
    /// GetHolder applies the layer at a name's index to that holder object itself.
    /// </summary>
    private static readonly int[] mHolderLayers                 = {
                                                                        10,     // 角色
                                                                        9,      // 波次
                                                                        11,     // 障碍
                                                                        9,      // 传送门
                                                                        9,      // 区域
                                                                        9,      // 导航连接
                                                                   };
    /// <summary>
    /// 是否已经破坏了守护神器
    /// </summary>
    private bool isAwaked                                       = false;


    /// <summary>
    /// OnRoleAwake runs this over roles of the awakening force. Only heroes and the main role play
    /// the awake effect, switch to running and halt their navigation agent; other roles are left as
    /// they are.
    /// </summary>
    static RoleManager.RoleHandler awakeHandler                 = new RoleManager.RoleHandler(r => {

                                                                    if (r.ishero || r.ismain)
                                                                    {
                                                                        r.Execute(KeyMap.CC_AwakeEffect, null);
                                                                        r.SetRun(true);
                                                                        r.navagnet.Stop(false);
                                                                    }

                                                                    return true;
                                                                });

    /// <summary>
    /// Pending bits from the SIGN_ constants. Role events set them, and hpChanged clears them after
    /// it publishes.
    /// </summary>
    private int hpChangedSign                                   = 0;

    //0.3s发送一次坐标 即(10帧跑3m)
    float SendPosTime                                           = 0.3f;
    /// <summary>
    /// Countdown to the next position send in knight mode. Because it starts at the interval, the
    /// first send comes about 0.3 seconds after the mode is active.
    /// </summary>
    float countTime                                             = 0.3f;
    /// <summary>
    /// Static queue shared by all instances. SetPostionToServer appends to it, and
    /// CommitPositionToServer sends the batch and clears it.
    /// </summary>
    private static List<MSG_Move_Item> mPositionArray           = new List<MSG_Move_Item>();
    /// <summary>
    /// Filled through GetSkillArray and drained by CommitSkillToServer. Update calls that method
    /// every frame in knight mode while a battle thread exists.
    /// </summary>
    private static List<MSG_Skill_Item> mSkillArray             = new List<MSG_Skill_Item>();

    /// <summary>
    /// Holds the level's battle counters and two role handlers. The same object is configured with
    /// SetForce and SetHandler and passed to RoleManager.Foreach, so the handlers write straight
    /// into these counters.
    /// </summary>
    public class RoleDispatcher : RoleManager.RoleDispatcher
    {
        /// <summary>
        /// Empties the magnitude buffer at the start of each dispatch, so entries from an earlier
        /// pass do not carry into this one.
        /// </summary>
        public override void DispatchBegin()
        {
            base.DispatchBegin();

            if (mBuffer != null && mBuffer.Count > 0)
            {
                mBuffer.Clear();
            }
        }

        /// <summary>
        /// The die counts and npcdone are only ever incremented in this class. The live counts are
        /// zeroed and recounted by allRoleHandler on each death outside knight mode.
        /// </summary>
        public int npcdie                                       = 0;

        public int npclive                                      = 0;

        public int npcdone                                      = 0;

        public int towerdie                                     = 0;

        public int towerlive                                    = 0;

        /// <summary>
        /// Running HP sums. Creating a role adds its current and maximum HP, and OnHpChanged
        /// applies signed deltas to the current values only.
        /// </summary>
        public int mine_hp                                      = 0;

        public int mine_hp_max                                  = 0;

        public int mine_die                                     = 0;

        public int mine_live                                    = 0;

        /// <summary>
        /// Only SetHp sets mine_alldie. OnRoleDie passes mineDieChanged the test mine_live &lt;= 0
        /// instead of this field.
        /// </summary>
        public bool mine_alldie                                 = false;

        public int other_hp                                     = 0;

        public int other_hp_max                                 = 0;

        public int other_die                                    = 0;

        public int other_live                                   = 0;

        public bool other_alldie                                = false;

        public RoleMagnitudeBuff mBuffer                        = null;

        public RoleManager.RoleHandler allRoleHandler;

        public RoleManager.RoleHandler executeLevelEnd;

        /// <summary>
        /// Arguments handed to each role's CC_LevelEnd. OnBattleEnd fills it just before the
        /// dispatch and clears it right after.
        /// </summary>
        public Dictionary<string, object> param                 = new Dictionary<string, object>();

        public RoleDispatcher()
        {
			// Sorts each visited role into a count. A local NPC counts toward npclive, a local
			// tower toward towerlive, and a local boss or hero toward mine_live; other local types
			// count toward nothing. Every non-local role counts toward other_live, whatever its
			// type. Example: a local hero, two local NPCs and three enemies give npclive 2,
			// mine_live 1 and other_live 3.
			allRoleHandler = new RoleManager.RoleHandler(r => {
                                                            if (r.is_in_local_group)
                                                            {
                                                                if (r.type == eRoleType.TYPE_NPC)
                                                                {
                                                                    npclive++;
                                                                }
                                                                else if (r.type == eRoleType.TYPE_TOWER)
                                                                {
                                                                    towerlive++;
                                                                }
                                                                else if (r.type == eRoleType.TYPE_BOSS || r.type == eRoleType.TYPE_HERO)
                                                                {
                                                                    mine_live++;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                other_live++;
                                                            }

                                                            return true;
                                                        });

            // Acts on FAMILY_ROLE roles only. Any running skill is stopped first, then CC_LevelEnd
            // runs with the shared param dictionary, so param must be filled before the Foreach
            // starts.
            executeLevelEnd = new RoleManager.RoleHandler(role => {
                                                            if (role.family == eGameFamily.FAMILY_ROLE)
                                                            {
                                                                Skill skill = role.GetSkillRunning();
                                                                if (skill != null)
                                                                {
                                                                    skill.stop();
                                                                }

                                                                role.Execute(KeyMap.CC_LevelEnd, param);
                                                            }

                                                            return true;
                                                        });
        }
    }

    /// <summary>
    /// One dispatcher per level. Its fields are the totals that GetHpPercent reads through the
    /// static scene.
    /// </summary>
    private RoleDispatcher dispatcher                           = new RoleDispatcher();

    /// <summary>
    /// Battle time limit from the raid "time" value, truncated to whole seconds in Start, so 90.7
    /// becomes 90. It stays 0 when the key is missing.
    /// </summary>
    private float _max_duration;
    //最大持续时间
    public float max_duration { get { return _max_duration; } }


    /// <summary>
    /// 忽略某种类型
    /// </summary>
    //某种类型
    static int       _ignoreType                                = 0;
    //是否忽略技能CD
    static bool      _ignoreSkillCD                             = true;
   
    /// <summary>
    /// Sets bit (type &amp; 31) in a mask shared by all levels, so type 3 sets the bit with value
    /// 8. Bits accumulate until Start zeroes the mask.
    /// </summary>
    [behaviac.MethodMetaInfo("忽略该类型的目标", "忽略该类型的目标")]
    public static behaviac.EBTStatus AddIgnoreType(eRoleType type)
    {
        _ignoreType |= (1 << ((int)type & 0x1F));
        return behaviac.EBTStatus.BT_SUCCESS;
    }

    /// <summary>
    /// A zero mask answers false at once; otherwise the type's bit is tested. C# uses only the low
    /// five bits of an int shift count, so this matches the masked shift in AddIgnoreType. After
    /// AddIgnoreType(3), the mask is 8 and type 3 reads true.
    /// </summary>
    public static bool isIgnoreType(eRoleType type)
    {
        if (_ignoreType == 0)
        {
            return false;
        }

        int mask = 1 << (int)type;
        return (_ignoreType & mask) == mask;
    }

    /// <summary>
    /// Start sets this true and EnableSkillCDTime sets it false; nothing else in this class changes
    /// it.
    /// </summary>
    public static bool ignoreSkillCD { get { return _ignoreSkillCD; } }




    /// <summary>
    /// 打开技能类型
    /// 下标0为自动模式， 1为手动模式
    /// </summary>
    static int[] _openedSkillype = new int[2];

    /// <summary>
    /// Sets bit (type &amp; 31) in slot 0, the slot read when IsSkillToTable is true;
    /// OpenSkillAuto(2) sets value 4. Start clears both slots.
    /// </summary>
    [behaviac.MethodMetaInfo("解锁技能类型(全自动)", "解锁技能类型(全自动)")]
    public static behaviac.EBTStatus OpenSkillAuto(int type)
    {
        _openedSkillype[0] |= (1 << (type & 0x1f));
        return behaviac.EBTStatus.BT_SUCCESS;
    }

    /// <summary>
    /// Uses the same bit scheme in slot 1, which is read when IsSkillToTable is false.
    /// </summary>
    [behaviac.MethodMetaInfo("解锁技能类型(手动)", "解锁技能类型(手动)")]
    public static behaviac.EBTStatus OpenSkillManual(int type)
    {
        _openedSkillype[1] |= (1 << (type & 0x1f));
        return behaviac.EBTStatus.BT_SUCCESS;
    }

	/// <summary>
	/// 技能类型是否已解锁
	/// </summary>
    public static bool isSkillTypeOpened(bool auto, int type)
    {
        // IsSkillToTable picks the slot: true reads the automatic mask, false the manual one. An
        // empty slot answers false; otherwise the type's bit must be set. After
        // OpenSkillManual(2), a manual-mode check of type 2 tests mask 4 and succeeds.
        int state = _openedSkillype[IsSkillToTable()?0:1];
        if (state == 0)
        {
            return false;
        }

        int mask = 1 << type;
        return (state & mask) == mask;
    }


    /// <summary>
    /// The field is static, so a new level inherits the previous value until OnEnable and Start
    /// reset it. Writing BATTLE_NONE here ends tree ticking in Update.
    /// </summary>
    [behaviac.MemberMetaInfo("玩法", "玩法")]
    public static eBattleMode battle_mode
    {
        get { return _battle_mode; }
        set { _battle_mode = value; }
    }

    public static bool ai_enable
    {
        // The counter starts at 0, and this reads true only while the counter is 0. Each
        // assignment moves it by one (never below 0), so calls must be paired to return to 0.
        get { return mAiEnable == 0; }
        set {
            // The old state is read first, so StopAIHandler runs only on the move from enabled to
            // disabled. Two false assignments raise the counter to 2 but stop the roles once.
            // Setting true runs no handler, so roles are not restarted here.
            bool enable = ai_enable;

            if (value)
            {
                mAiEnable = Math.Max(mAiEnable - 1, 0);
            }
            else
            {
                mAiEnable++;
            }


            if (enable && !ai_enable)
            {
                RoleManager.Foreach(RoleManager.Dispatcher.SetHandler(StopAIHandler));
            }
        }
    }


	/// <summary>
	/// Static handle to the current level, cleared in OnDestroy. GetHpPercent checks it for null,
	/// but SetHp and the Commit methods read it directly, so they need a live level.
	/// </summary>
	public static Level scene
	{
		get { return _scene; }
		set { _scene = value; }
	}

    [behaviac.MemberMetaInfo("场景加载完毕", "场景加载完毕")]
    public bool isLoadEnd
    {
        get { return _isLoadEnd; }
        protected set { _isLoadEnd = value; }
    }


    /// <summary>
    /// Reads "CopyType" from the raid JSON and truncates the double, so 2.0 gives 2. A missing raid
    /// or key gives 0.
    /// </summary>
    [behaviac.MemberMetaInfo("副本类型", "副本类型")]
    public int copy_type
    {
        get {
            int result = 0;

            if (mLevelConfig.raid != null)
            {
                JsonData jsonData = mLevelConfig.raid.Get("CopyType");
                if (jsonData != null)
                {
                    result = (int)jsonData.ToDouble();
                }
            }

            return result;
        }
    }

    /// <summary>
    /// 获取第几章
    /// </summary>
    /// <returns></returns>
    public int GetChapter()
    {
        // Looks up "Chapter" the same way. A missing config, raid or key gives 0; otherwise the
        // number is truncated to int.
        if (mLevelConfig == null || mLevelConfig.raid == null)
            return 0;
        JsonData tChapter = mLevelConfig.raid.Get("Chapter");
        if (tChapter == null)
            return 0;
        return (int)tChapter.ToDouble();
    }

    /// <summary>
    /// 获取本章副本第几个index
    /// </summary>
    /// <returns></returns>
    public int GetIndex()
    {
        // Same as GetChapter, but for the "Index" key.
        if (mLevelConfig == null || mLevelConfig.raid == null)
            return 0;
        JsonData tIndex = mLevelConfig.raid.Get("Index");
        if (tIndex == null)
            return 0;
        return (int)tIndex.ToDouble();
    }

    /// <summary>
    /// 关卡数据
    /// </summary>
    public LevelConfig levelConfig
    {
        get { return mLevelConfig; }
        set { mLevelConfig = value; }
    }

    /// <summary>
    /// 变换属性
    /// </summary>
    public Transform cachedTransform
    {
        // Caches transform on first use. GetHolder and OnEnable fill the same field.
        get
        {
            if (mCachedTransform == null)
            {
                mCachedTransform = transform;
            }

            return mCachedTransform;
        }
    }

    /// <summary>
    /// Returns the holder child for a type and caches it after the first success. When create is
    /// true, a missing child is created under the level with zero local position and unit scale.
    /// With create false, it returns null and caches nothing, so a later call with create true can
    /// still build the holder. The type's int value must lie from 0 to 5, within the three parallel
    /// arrays.
    /// </summary>
    public Transform GetHolder(eHolderType type, bool create)
    {
        if (mCachedTransform == null)
        {
            mCachedTransform = transform;
        }

        int index = (int)type;

        if (mHolders[index] == null)
        {
            Transform holder = mCachedTransform.Find(mHolderNames[index]);
            if (create && holder == null)
            {
                GameObject holderGo = new GameObject(mHolderNames[index]);

                holder = holderGo.transform;
                holder.parent = mCachedTransform;
                holder.localPosition = Vector3.zero;
                holder.localScale = Vector3.one;
            }

            if (holder != null)
            {
                holder.gameObject.layer = mHolderLayers[index];
                mHolders[index] = holder;
            }
        }

        return mHolders[index];
    }

    /// <summary>
    /// The overloads without an argument pass create = true, so they build the holder when it is
    /// missing.
    /// </summary>
    public Transform GetRoleHolder()
    {
        return GetRoleHolder(true);
    }

    public Transform GetRoleHolder(bool create)
    {
        return GetHolder(eHolderType.HOLDER_ROLE, create);
    }

    public Transform GetWaveboxHolder()
    {
        return GetWaveboxHolder(true);
    }

    public Transform GetWaveboxHolder(bool create)
    {
        return GetHolder(eHolderType.HOLDER_WAVEBOX, create);
    }

    public Transform GetBarrierHolder()
    {
        return GetBarrierHolder(true);
    }

    public Transform GetBarrierHolder(bool create)
    {
        return GetHolder(eHolderType.HOLDER_BARRIER, create);
    }

    public Transform GetPortalHolder()
    {
        return GetPortalHolder(true);
    }

    public Transform GetPortalHolder(bool create)
    {
        return GetHolder(eHolderType.HOLDER_PORTAL, create);
    }

    public Transform GetAreaHolder()
    {
        return GetAreaHolder(true);
    }

    public Transform GetOffMeshLinkHolder(bool create)
    {
        return GetHolder(eHolderType.HOLDER_OFF_MESH_LINK, create);
    }

	public Transform GetOffMeshLinkHolder()
	{
		return GetOffMeshLinkHolder(true);
	}

    public Transform GetAreaHolder(bool create)
    {
        return GetHolder(eHolderType.HOLDER_AREA, create);
    }


    /// <summary>
    /// Returns without creating anything, and without calling handle, when the item is null, its
    /// typeid is 0, or the config has no birth parameters for its force. The birth parameters are
    /// required even for items that carry their own heroPos.
    /// </summary>
    public void CreateHero(LevelConfig.HeroItem itemdata, int group, Role.RoleHandle handle)
    {
        if (itemdata == null || itemdata.typeid == 0)
        {
            return;
        }

        LevelConfig.TransformParam param = mLevelConfig.GetBirthParam(itemdata.force);
        if (param == null)
        {
            return;
        }

        Role.Create(eGameFamily.FAMILY_ROLE, itemdata.typeid, hero => {
                                                                    if (hero != null)
                                                                    {                                                                       
																		// Entry i of the property array sets eRPVType i, for
																		// at most the first 15 entries. Null entries are
																		// skipped. Values are truncated after any PvP speed
																		// halving, so 125 becomes 62.5 and then 62.
																		if (itemdata.property  != null && itemdata.property.IsArray && itemdata.property.Count > 0)
                                                                        {
                                                                            for (int i=0; i< itemdata.property.Count && i < 15; ++i)
                                                                            {
                                                                                JsonData jsonData = itemdata.property[i];
                                                                                if (jsonData != null)
                                                                                {
                                                                                    eRPVType type = (eRPVType)i;
                                                                                    float changed = (float)jsonData.ToDouble();

                                                                                    // 切磋PVP制造符合田忌赛马场面，这里只能用户修改，而不能更改被测试人的属性
                                                                                    if (battle_mode == eBattleMode.BATTLE_PVP && type == eRPVType.SPD)
                                                                                    {
                                                                                        changed *= 0.5f;
                                                                                    }

                                                                                    hero.SetProperty(type, (int)changed);
                                                                                }
                                                                            }

                                                                        }
										
                                                                        hero.behaviorTree = "hero_ai";
                                                                        // A level of 0 or below is raised to 1.
                                                                        hero.level = Math.Max(itemdata.level, 1);
                                                                        hero.force = itemdata.force;
                                                                        hero.group = group;
                                                                        hero.naturallevel = itemdata.destinyLevel;

                                                                        // The hero is parented under the role holder, which
                                                                        // is created if missing, before its local position
                                                                        // is set. Its coordinates are therefore relative to
                                                                        // that holder.
                                                                        hero.cachedTransform.parent = GetRoleHolder();

                                                                        // Without heroPos, the hero takes the birth position
                                                                        // and rotation, and a local-group hero moves the
                                                                        // scene camera to that position plus CameraOffset.
                                                                        // With heroPos, only the yaw is replaced; the x and
                                                                        // z angles keep their current values.
                                                                        if (itemdata.heroPos == null)
                                                                        {
                                                                            hero.cachedTransform.localPosition = param.p;
                                                                            hero.cachedTransform.localEulerAngles = param.r;

                                                                            if (Luncher.sceneCameraTransform != null && hero.is_in_local_group)
                                                                            {
                                                                                Luncher.sceneCameraTransform.localPosition = param.p + CameraOffset;
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            hero.cachedTransform.localPosition = itemdata.heroPos.pos;
                                                                            hero.cachedTransform.localEulerAngles = new Vector3(hero.cachedTransform.localEulerAngles.x, itemdata.heroPos.rotation, hero.cachedTransform.localEulerAngles.z);
                                                                        }

                                                                        // Adds one entry per created hero. Start and
                                                                        // OnDestroy clear the list.
                                                                        hero.object_id = itemdata.object_id;
                                                                        RoleManager.heroPropertyList.Add(new RoleManager.HeroProperty { typeid = itemdata.typeid });

                                                                        // 去除主角，斗气排行榜BOSS当做主角
                                                                        if (Role.GetMain() == null)
                                                                        {
                                                                            hero.type = eRoleType.TYPE_BOSS;
                                                                        }
                                                                        else
                                                                        {
                                                                            // When a main role exists, each hero at the birth point
                                                                            // is pushed 1–3 units on both x and z, so heroes sharing
                                                                            // it do not overlap; a sent position (heroPos) is kept.
                                                                            hero.type = eRoleType.TYPE_HERO;
                                                                            // 上阵伙伴随机偏移
                                                                            if (itemdata.heroPos == null) hero.cachedTransform.localPosition += new Vector3(UnityEngine.Random.Range(1.0f, 3.0f), 0, UnityEngine.Random.Range(1.0f, 3.0f));
                                                                        }

                                                                    }

                                                                    // Runs after setup, and also receives null when
                                                                    // Role.Create hands back no hero.
                                                                    if (handle != null)
                                                                    {
                                                                        handle(hero);
                                                                    }
                                                                });
    }

    /// <summary>
    /// 进入关卡，此时需要进行相应的行为树操作
    /// </summary>
    public IEnumerator EnterLevel(Skill skill, GameObject foxEffect)
    {
        // Coroutine that, given a non-null skill, yields one frame at a time until the skill
        // leaves RUNNING. A null skill passes straight through.
        while (skill != null && skill.status == RALNONO.AC.RunStatus.RUNNING)
        {
            yield return 0;
        }

        if (foxEffect != null)
        {
            Destroy(foxEffect);
        }

        // From this point, Update starts advancing duration and publishing HP.
        isLoadEnd = true;

        //背景音乐
        string bg_url = string.Empty;
        // Background music plays only when the raid has a CopyID, the copy table has that item,
        // and its audio string is non-empty. The guide event below fires in every case.
        if (levelConfig != null && levelConfig.raid != null)
        {

            JsonData copyid_jason = levelConfig.raid.Get("CopyID");
            if (copyid_jason != null)
            {
                int copyid = (int)copyid_jason.ToDouble();
                TypeCopyBase tc = TypeCopyBaseMgr.It.GetItem(copyid);
                if (tc != null)
                {
                    Debug.Log("audio  " + tc.audio);
                    bg_url = tc.audio;
                }

                if (!string.IsNullOrEmpty(bg_url))
                {
                    AudioManager.singleton().playBg(bg_url);
                }

            }
        }

         EventManager.FireEvent(ClientEvent.Create(EventID.GuideEventOccur));
    }

    void OnEnable()
    {
        Init();

        battle_mode = eBattleMode.BATTLE_NONE;

        // With the transform cached, the calls below create and empty the role, wavebox and
        // barrier holders. The portal holder is emptied only when it already exists, and the area
        // and off-mesh-link holders are left as they are.
        mCachedTransform = transform;

        // 初始化Holder
        ClearTransform(GetRoleHolder());
        ClearTransform(GetWaveboxHolder());
        ClearTransform(GetBarrierHolder());
        ClearTransform(GetHolder(eHolderType.HOLDER_PORTAL, false));
    }

    protected virtual void Start()
    {
        // Clears per-level lists and shared switches before the tree loads. The AddIgnoreType,
        // OpenSkill and EnableSkillCDTime calls the tree makes then apply to a fresh state.
        RoleManager.heroPropertyList.Clear();

        RoleData.ModelTemplates.Clear();

        SkillSetSource.RemoveAllExcludeGlobal();

        ScriptState.Instance.EnableBattleEndEvent(true);

        _ignoreType = 0;
        _ignoreSkillCD = true;

        runAsAutoMode = autobattle;

        _openedSkillype[0] = _openedSkillype[1] = 0;

        Role.runAsAutoMode = Role.autobattle;


        // Handlers are registered before the heroes and level content are created below, so any
        // RoleCreate events those steps raise reach OnRoleCreate.
        EventManager.RegisterEvent(EventID.RoleCreate, OnRoleCreate);
        EventManager.RegisterEvent(EventID.RoleDie, OnRoleDie);
        EventManager.RegisterEvent(EventID.WayPointDone, OnWayPointDone);

		EventManager.RegisterEvent(EventID.BattleEND, OnBattleEnd);
		EventManager.RegisterEvent(EventID.EESafeArea, OnEnterSafeArea);

        EventManager.RegisterEvent(EventID.HpChange, OnHpChanged);



        battle_mode = eBattleMode.BATTLE_NONE;

        // 生成关卡内容
        if (mLevelConfig.battleMode != eBattleMode.BATTLE_NONE)
        {
            // The mode's enum name is cut at its first underscore and lower-cased: BATTLE_PVP
            // gives "_pvp", so the tree becomes "level_pvp". Without a mode, the config's tree
            // name is used.
            behaviorTree = mLevelConfig.battleMode.ToString();
            behaviorTree = "level" + behaviorTree.Substring(behaviorTree.IndexOf('_')).ToLower();

        }
        else
        {
            behaviorTree = mLevelConfig.behaviacTree;
        }

        // An empty name from the config falls back to "level_normal", which then becomes
        // "level/level_normal".
        if (string.IsNullOrEmpty(behaviorTree))
        {
            behaviorTree = "level_normal";
        }

        // 添加路径
        behaviorTree = "level/" + behaviorTree;

        // On success, the tree is made current and executed once right away, before any Update. On
        // failure, only an error is logged.
        btloadResult = btload(behaviorTree, true);

        if (btloadResult) // 默认为正常战斗
        {
            btsetcurrent(behaviorTree);
            btexec();
        }
        else
        {
            GTDebug.LogError("Behavior tree data load failed! " + behaviorTree);
        }


        CharacterShadow.Intance.Init();


        // Start needs raid to be set. It reads "time" from raid and passes raid's JSON text to
        // BattleStart together with battle_mode, which is still BATTLE_NONE at this point.
        JsonData time = mLevelConfig.raid.Get("time");
        if (time != null)
        {
            _max_duration = (int)time.ToDouble();
        }

        
            // 初始化脚本系统状态为测试战斗
        ScriptState.Instance.BattleStart(battle_mode, mLevelConfig.raid.ToJson());

		// 创建英雄
		if (mLevelConfig.herodatas != null && mLevelConfig.herodatas.Count > 0) 
		{
			// Each dictionary key is the group passed to CreateHero for every item in its list.
			// property is set to null right after CreateHero returns, and the creation callback
			// reads itemdata.property. The stats are therefore applied only if Role.Create runs
			// the callback before returning.
			Dictionary<int, List<LevelConfig.HeroItem>>.Enumerator enumrator = mLevelConfig.herodatas.GetEnumerator();
			while (enumrator.MoveNext()) 
			{
				KeyValuePair<int, List<LevelConfig.HeroItem>> pair = enumrator.Current;
				int group = pair.Key;
				List<LevelConfig.HeroItem> list = pair.Value;
				
				for (int i = 0; i < list.Count; ++i) 
				{
					LevelConfig.HeroItem itemdata = list[i];
					CreateHero(itemdata, group, null);

					//用完之后清空属性
					itemdata.property = null;
				}

			}

		}




        // 游戏数据不为空，则生成之
        if (!mLevelConfig.isEmpty)
        {
            // Builds the rest of the configured level content; this is skipped when the config
            // reports itself empty.
            mLevelConfig.Create(this);
        }
    }

    protected virtual void OnDestroy()
    {
        // Undoes what Start set up. The AI counter returns to 0, the same six handlers are
        // unregistered and unused assets are unloaded. SceneDestroyed fires, scene is cleared, and
        // time scale is restored to 1 so a paused or sped-up battle does not carry over.
        base.OnDestroy();

		RoleManager.heroPropertyList.Clear();

        mAiEnable = 0;

        isLoadEnd = false;

        if (mLevelConfig != null)
        {
            mLevelConfig.Clear();
        }

        EventManager.UnRegisterEvent(EventID.RoleCreate, OnRoleCreate);
        EventManager.UnRegisterEvent(EventID.RoleDie, OnRoleDie);
        EventManager.UnRegisterEvent(EventID.WayPointDone, OnWayPointDone);

		EventManager.UnRegisterEvent(EventID.BattleEND, OnBattleEnd);
		EventManager.UnRegisterEvent(EventID.EESafeArea, OnEnterSafeArea);

        EventManager.UnRegisterEvent(EventID.HpChange, OnHpChanged);



        Resources.UnloadUnusedAssets();

        EventManager.FireEvent(ClientEvent.Create(EventID.SceneDestroyed));

        scene = null;

        SetSpeed(1);
    }


    /// <summary>
    /// Only a blue-force role acting on a red-force target qualifies. The first qualifying call
    /// returns true and runs awakeHandler over blue-force roles. Every later call returns false,
    /// because nothing in this class resets isAwaked.
    /// </summary>
    public bool OnRoleAwake(Role role, Role target)
    {
        if (role == null || target == null || role.force != eGameForce.BLUE_FORCE || target.force != eGameForce.RED_FORCE)
        {
            return false;
        }


        if (isAwaked == false)
        {
            isAwaked = true;

            RoleManager.Foreach(RoleManager.Dispatcher.SetForce(role.force).SetHandler(awakeHandler));
            return true;
        }

        return false;
    }


    /// <summary>
    /// Child 0 is destroyed on each pass, because DestroyImmediate removes it from the hierarchy at
    /// once and the rest shift down. The count is read beforehand, so three children take three
    /// passes. A null root does nothing.
    /// </summary>
    public static void ClearTransform(Transform root)
    {
        if (root == null)
        {
            return;
        }

        int childCount = root.childCount;
        if (childCount > 0)
        {
            for (int i = 0; i < childCount; ++i)
            {
                Transform child = root.GetChild(0);
                DestroyImmediate(child.gameObject);
            }
        }
    }


    /// <summary>
    /// Sums current and maximum HP over the local group: roles at 300/500 and 100/500 give 400/1000
    /// = 0.4. An empty group or a zero total maximum gives 0.
    /// </summary>
    public float GroupLifePercent()
    {
        if (_localGroup.size <= 0)
        {
            return 0;
        }

        int hp = 0;
        int hp_max = 0;

        for (int i = 0; i < _localGroup.size; ++i)
        {
            Role role = _localGroup[i];
            hp += role.GetProperty(eRPVType.LF);
            hp_max += role.GetProperty(eRPVType._LF);
        }

        return hp_max > 0 ? hp / (float)hp_max : 0;
    }

    protected virtual void Update()
    {
        // Buff merging runs first on every frame, even when paused or outside a battle.
        BuffSet.MergeBuffs(); // 应该只能放第一条

        // 运行RPG战斗
        if (battle_mode != eBattleMode.BATTLE_NONE && !IsPause())
        {
            if (btloadResult)
            {
                btexec();
            }

            if (isLoadEnd)
            {
                // Duration and HP publishing advance only while the battle runs, the game is not
                // paused and loading has ended.
                float oldtime = duration;
                duration += Time.deltaTime;
                durationChanged(oldtime, duration);

                hpChanged();
            }
        }

        // Knight-mode sending does not check for pause, so skills are committed every frame. The
        // position countdown uses Time.deltaTime, which Unity reports as 0 at time scale 0, so
        // position sends stop while paused.
        if (battle_mode == eBattleMode.BATTLE_KNIGHT && PacketHandler.battleThread != null)
        {
            CommitSkillToServer(this);

            // When the countdown drops to zero or below, it is reset to the full interval and the
            // overshoot is dropped. At 60 fps, 0.01 - 0.0167 triggers a send and restarts at 0.3,
            // so sends come slightly more than 0.3 seconds apart.
            countTime = countTime - Time.deltaTime;
            if (countTime <= 0)
            {
                if (SetPostionToServer()) {
                    CommitPositionToServer(this);                
                }

                countTime = SendPosTime;
            }
        }
    }

    /// <summary>
    /// Appends one move item per local-group role, holding local position and yaw rounded to three
    /// decimals plus a constant fifth value. Returns true when at least one item was added. Items
    /// stay in the static queue until CommitPositionToServer sends them.
    /// </summary>
    private bool SetPostionToServer()
    {
        bool nPositionState = false;
        for (int i = 0; i < RoleManager.Count; i++)
        {
            Role role = RoleManager.GetRoleByIndex(i);
            if (role.is_in_local_group)
            {
                MSG_Move_Item nMoveItem = new MSG_Move_Item();
                nMoveItem.S_ID = role.object_id;
                float nPosX = (float)Math.Round(role.cachedTransform.localPosition.x,3);
                float nPosY = (float)Math.Round(role.cachedTransform.localPosition.y,3);
                float nPosZ = (float)Math.Round(role.cachedTransform.localPosition.z,3);
                float nAngle = (float)Math.Round(role.cachedTransform.localEulerAngles.y,3);
                nMoveItem.Position = new float[] { nPosX, nPosY, nPosZ, nAngle, (float)Math.Round(0.1,3) };
                List<MSG_Move_Item> nList = Level.GetPositionArray();
                nList.Add(nMoveItem);
                nPositionState = true; 
            }
        }

        return nPositionState;
    }

    /// <summary>
    /// Pause means a time scale of zero or below. SetSpeed writes Unity's global time scale, which
    /// affects all scaled time, including WaitForSeconds and Time.deltaTime.
    /// </summary>
    [behaviac.MethodMetaInfo]
    public static bool IsPause()
    {
        return Time.timeScale <= 0;
    }

    [behaviac.MethodMetaInfo]
    public static void SetSpeed(float speed)
    {
        Time.timeScale = speed;
    }

    /// <summary>
    /// Targets that are not a Role are ignored. A local role joins _localGroup once, but its HP is
    /// added to the sums on every RoleCreate event for it, so a repeated event for the same role
    /// counts its HP twice.
    /// </summary>
    private void OnRoleCreate(ClientEvent param)
    {
        Role changedRole = param.target as Role;
        if (changedRole == null)
        {
            return;
        }

        // 我方
        if (changedRole.is_in_local_group)
        {
            if (!_localGroup.Contains(changedRole))
            {
                _localGroup.Add(changedRole);
            }

            hpChangedSign |= SIGN_MINE_CHANGED;
            hpChangedSign |= SIGN_MINE_MAX_CHANGED;

            dispatcher.mine_hp          += changedRole.GetProperty(eRPVType.LF);
            dispatcher.mine_hp_max      += changedRole.GetProperty(eRPVType._LF);
        }
        // 对方
        else
        {
            hpChangedSign |= SIGN_OTHER_CHANGED;
            hpChangedSign |= SIGN_OTHER_MAX_CHANGED;

            dispatcher.other_hp         += changedRole.GetProperty(eRPVType.LF);
            dispatcher.other_hp_max     += changedRole.GetProperty(eRPVType._LF);
        }
    }

    /// <summary>
    /// changed is a signed delta: -50 lowers the side's current HP sum by 50, a heal raises it, and
    /// 0 is ignored. Maximum HP is not touched. For the other side, once BattleLabel.isEnd is set,
    /// only the flag is raised and other_hp stays frozen.
    /// </summary>
    private void OnHpChanged(ClientEvent e)
    {
        int changed = e.GetInt(NameID.changed);

        if (changed == 0)
        {
            return;
        }

        Role changedRole = e.target as Role;

        // 我方
        if (changedRole.is_in_local_group)
        {
            hpChangedSign |= SIGN_MINE_CHANGED;

            dispatcher.mine_hp += changed;
        }
        else
        {
            hpChangedSign |= SIGN_OTHER_CHANGED;

            if (!BattleLabel.isEnd)
            {
                dispatcher.other_hp += changed;
            }
        }

    }

    /// @note 因为血量有加有减，而加为了计算方便，所以只能通过OnHpChanged获取信息，所以使用不同步方式
    private void hpChanged()
    {
        // Runs from Update at most once per frame and publishes only flagged values. Many HP
        // events in one frame therefore cost one write per value and one result check, and a frame
        // without events returns here.
        if (hpChangedSign == 0)
        {
            return;
        }

        if ((hpChangedSign & SIGN_MINE_CHANGED) != 0)
        {
            ScriptState.Instance.SetFloatToBattleRunTimeData("mine_hp", dispatcher.mine_hp);
        }

        if ((hpChangedSign & SIGN_MINE_MAX_CHANGED) != 0)
        {
            ScriptState.Instance.SetFloatToBattleRunTimeData("mine_hp_max", dispatcher.mine_hp_max);
        }

        if ((hpChangedSign & SIGN_OTHER_CHANGED) != 0)
        {
            ScriptState.Instance.SetFloatToBattleRunTimeData("other_hp", dispatcher.other_hp);
        }

        if ((hpChangedSign & SIGN_OTHER_MAX_CHANGED) != 0)
        {
            ScriptState.Instance.SetFloatToBattleRunTimeData("other_hp_max", dispatcher.other_hp_max);
        }

        hpChangedSign = 0;

        // 运行脚本
        if (battle_mode != eBattleMode.BATTLE_NONE && ScriptState.Instance.CheckBattleResult())
        {
            // A true battle result ends the battle for every reader of battle_mode, including
            // Update and WaitForBattleEnd.
            battle_mode = eBattleMode.BATTLE_NONE;

            GTDebug.Log("log-------------调用CheckBattleResult00-------------");
        }

    }

    /// <summary>
    /// Knight mode skips death bookkeeping entirely. Otherwise, the live counts are zeroed and
    /// recounted over the roles RoleManager visits with NONE_FORCE. The dead role's side and type
    /// then decide which counter grows and which publisher runs.
    /// </summary>
    private void OnRoleDie(ClientEvent param)
    {
        Role diedRole = param.target as Role;
        if (diedRole == null)
        {
            return;
        }

        if (battle_mode == eBattleMode.BATTLE_KNIGHT)
        {
            return;
        }				

        dispatcher.npclive              = 0;
        dispatcher.towerlive            = 0;
        dispatcher.mine_live            = 0;
        dispatcher.other_live           = 0;
        RoleManager.Foreach(dispatcher.SetForce(eGameForce.NONE_FORCE).SetHandler(dispatcher.allRoleHandler));


        // 我方
        if (diedRole.is_in_local_group)
        {
            _localGroup.Remove(diedRole);

            if (diedRole.type == eRoleType.TYPE_NPC)
            {
                dispatcher.npcdie++;
                // npc_live is published as 0 here, while the tower and mine calls pass their
                // recounted live values.
                npcDieChanged(dispatcher.npcdie, 0, dispatcher.npcdone);
            }
            else if (diedRole.type == eRoleType.TYPE_TOWER)
            {
                dispatcher.towerdie++;
                towerDieChanged(dispatcher.towerdie, dispatcher.towerlive);
            }
            else if (diedRole.type == eRoleType.TYPE_BOSS || diedRole.type == eRoleType.TYPE_HERO)
            {                
                dispatcher.mine_die++;
                mineDieChanged(dispatcher.mine_die, dispatcher.mine_live, dispatcher.mine_live <= 0);
            }
        }
        // 对方
        else
        {
            dispatcher.other_die++;

            // The other side counts as wiped out only when no non-local role was counted live and
            // the config reports the dead role's force as done. For example, when the last enemy
            // dies, other_live is 0 and IsDone for its force decides the flag.
            if (dispatcher.other_live <= 0)
            {
                dispatcher.other_alldie = mLevelConfig.IsDone(diedRole.force);
            }
            else
            {
                dispatcher.other_alldie = false;
            }

            otherDieChanged(dispatcher.other_die, dispatcher.other_live, dispatcher.other_alldie);
        }
    }

    /// <summary>
    /// WaitForSeconds uses scaled time, so the three-second delay before the script's battle end
    /// stretches while the game is paused.
    /// </summary>
    IEnumerator CallBattleEndLua()
    {
        yield return new WaitForSeconds(3);

        ScriptState.Instance.BattleEnd();
    }

    private void OnBattleEnd(ClientEvent e)
    {
        // Because the handler unregisters itself first, it acts once per Start registration even
        // if BattleEND fires again.
        EventManager.UnRegisterEvent(EventID.BattleEND, OnBattleEnd);

        bool isWin = e.GetBoolean(NameID.name);
        ScriptState.Instance.EnableBattleEndEvent(true);
        GuideManager.BattleEnd(isWin);

        // _FORCE_WIN_ is 1 for a win and 2 for a loss. Roles read it during the dispatch, and it
        // is cleared afterwards.
        dispatcher.param["_FORCE_WIN_"] = isWin ? 1 : 2;        
        RoleManager.Foreach(dispatcher.SetForce(eGameForce.NONE_FORCE).SetHandler(dispatcher.executeLevelEnd));

        // The coroutine runs on this level, so it stops if the level's object is destroyed before
        // the three seconds pass.
        StartCoroutine(CallBattleEndLua());

        dispatcher.param.Clear();
    }

	private void OnEnterSafeArea(ClientEvent e)
	{
		// Only the "parkour_done" event, while a battle runs, is recorded. It is stored as a
		// boolean under the same name and followed by a result check.
		string eventName = e.GetString (NameID.name);

        if (eventName == "parkour_done")
		{
            if (battle_mode != eBattleMode.BATTLE_NONE)
			{				
				ScriptState.Instance.SetBooleanToBattleRunTimeData(eventName, e.GetBoolean (NameID.widget));

                if (ScriptState.Instance.CheckBattleResult())
                {
                    battle_mode = eBattleMode.BATTLE_NONE;
                }
			}
		}
	}

    /// <summary>
    /// Publishes only when the whole-second part changes: going from 4.98 to 5.01 sends 5. A long
    /// frame from 3.9 to 6.1 sends 6, without 4 or 5.
    /// </summary>
    private void durationChanged(float time1, float time2)
    {
        int t1 = Mathf.FloorToInt(time1);
        int t2 = Mathf.FloorToInt(time2);

        if (t1 != t2)
        {
            ScriptState.Instance.SetFloatToBattleRunTimeData("time", t2);

            if (battle_mode != eBattleMode.BATTLE_NONE && ScriptState.Instance.CheckBattleResult())
            {
                battle_mode = eBattleMode.BATTLE_NONE;
            }
        }
    }

    /// <summary>
    /// Each publisher writes its values and then, if a battle is running, ends it when
    /// CheckBattleResult returns true.
    /// </summary>
    private void npcDieChanged(int die, int live, int done)
    {
        ScriptState.Instance.SetFloatToBattleRunTimeData("npc_die", die);
        ScriptState.Instance.SetFloatToBattleRunTimeData("npc_live", live);
        ScriptState.Instance.SetFloatToBattleRunTimeData("npc_done", done);

        if (battle_mode != eBattleMode.BATTLE_NONE && ScriptState.Instance.CheckBattleResult())
        {
            battle_mode = eBattleMode.BATTLE_NONE;
        }
    }

    private void towerDieChanged(int die, int live)
    {
        ScriptState.Instance.SetFloatToBattleRunTimeData("tower_die", die);
        ScriptState.Instance.SetFloatToBattleRunTimeData("tower_live", live);

        if (battle_mode != eBattleMode.BATTLE_NONE && ScriptState.Instance.CheckBattleResult())
        {
            battle_mode = eBattleMode.BATTLE_NONE;
        }
    }

    /// <summary>
    /// mine_alldie comes from the caller; OnRoleDie passes mine_live &lt;= 0.
    /// </summary>
    private void mineDieChanged(int die, int live, bool alldie)
    {
        ScriptState.Instance.SetFloatToBattleRunTimeData("mine_die", die);
        ScriptState.Instance.SetFloatToBattleRunTimeData("mine_live", live);
        ScriptState.Instance.SetBooleanToBattleRunTimeData("mine_alldie", alldie);
        
        if (battle_mode != eBattleMode.BATTLE_NONE && ScriptState.Instance.CheckBattleResult())
        {
            battle_mode = eBattleMode.BATTLE_NONE;
        }
    }

    private void otherDieChanged(int die, int live, bool alldie)
    {
        ScriptState.Instance.SetFloatToBattleRunTimeData("other_die", die);
        ScriptState.Instance.SetFloatToBattleRunTimeData("other_live", live);
        ScriptState.Instance.SetBooleanToBattleRunTimeData("other_alldie", alldie);

        if (battle_mode != eBattleMode.BATTLE_NONE && ScriptState.Instance.CheckBattleResult())
        {
            battle_mode = eBattleMode.BATTLE_NONE;
        }
    }


    /// <summary>
    /// Returns 0 without a level, and 1 when that side's maximum sum is 0. Otherwise it returns
    /// current over maximum, so 250 of 1000 gives 0.25.
    /// </summary>
    public static float GetHpPercent(bool mine = true)
    {
        if (scene == null)
        {
            return 0;
        }

        int hpMax = mine ? scene.dispatcher.mine_hp_max : scene.dispatcher.other_hp_max;
        if (hpMax == 0)
        {
            return 1;
        }

        return (mine ? scene.dispatcher.mine_hp : scene.dispatcher.other_hp) / (float)hpMax;
    }

    /// <summary>
    /// Either side switches to knight mode, which makes OnRoleDie skip death counting and turns on
    /// server sending in Update. The flag and HP are written, but no result check runs here; the
    /// next publisher that calls CheckBattleResult sees them.
    /// </summary>
    public static void SetHp(int hp, bool mine)
    {
        if (mine)
        {
            battle_mode = eBattleMode.BATTLE_KNIGHT;

            scene.dispatcher.mine_alldie = true;
            ScriptState.Instance.SetFloatToBattleRunTimeData("mine_hp", hp);

        }
        else
        {
            battle_mode = eBattleMode.BATTLE_KNIGHT;

            scene.dispatcher.other_alldie = true;
            ScriptState.Instance.SetFloatToBattleRunTimeData("other_hp", hp);
        }

    }

    /// <summary>
    /// Recreates the list only if it has become null; otherwise every caller shares the same static
    /// queue.
    /// </summary>
    public static List<MSG_Move_Item> GetPositionArray()
    {
        if (mPositionArray == null)
        {
            mPositionArray = new List<MSG_Move_Item>();
        }
        return mPositionArray;
    }

    /// <summary>
    /// Nothing is sent or cleared when the queue is empty or there is no battle thread. Otherwise,
    /// the whole queue goes out as one request with PlayerID from the raid's Info object, the event
    /// count and the current message number. The queue is emptied after sending.
    /// </summary>
    public static void CommitPositionToServer(Level level)
    {
        if (mPositionArray.Count <= 0 || PacketHandler.battleThread == null)
        {
            return;
        }

        MSG_Move_Req nMoveReq = new MSG_Move_Req();
        nMoveReq.PlayerID = (Int64)scene.levelConfig.raid["Info"]["PlayerID"];
        nMoveReq.MoveEvents = mPositionArray.ToArray();
        nMoveReq.MoveEvents_Cnt = mPositionArray.Count;
        nMoveReq.MsgNo = PacketHandler.MsgNo;

        PacketWriter packet = PacketWriter.GetInstance();
        packet.BeginWrite((Int16)(ScriptState.Instance.MID(ScriptState.MessageID.MSG_MOVE_STATE)));
        nMoveReq.Write(packet);
        int len = packet.GetDataLen();
        byte[] data = packet.EndWrite();
        PacketHandler.battleThread.SendByPackWriter(data, len);
        mPositionArray.Clear();
    }
    public static List<MSG_Skill_Item> GetSkillArray()
    {
        if (mSkillArray == null)
        {
            mSkillArray = new List<MSG_Skill_Item>();
        }
        return mSkillArray;
    }

    /// <summary>
    /// Batches skill items the same way CommitPositionToServer batches positions, using the skill
    /// message id. Update calls it in each knight-mode frame, before the position countdown.
    /// </summary>
    public static void CommitSkillToServer(Level level)
    {
        if (mSkillArray.Count <= 0 || PacketHandler.battleThread == null)
        {
            return;
        }

        MSG_Skill_Req nSkillReq = new MSG_Skill_Req();
        nSkillReq.PlayerID = (Int64)scene.levelConfig.raid["Info"]["PlayerID"];
        nSkillReq.SkillEvents = mSkillArray.ToArray();
        nSkillReq.SkillEvents_Cnt = mSkillArray.Count;
        nSkillReq.MsgNo = PacketHandler.MsgNo;
        PacketWriter packet = PacketWriter.GetInstance();
        packet.BeginWrite((Int16)(ScriptState.Instance.MID(ScriptState.MessageID.MSG_SKILL_STATE)));
        nSkillReq.Write(packet);
        int len = packet.GetDataLen();

        byte[] data = packet.EndWrite();
        PacketHandler.battleThread.SendByPackWriter(data, len);
        mSkillArray.Clear();
    }

    /// <summary>
    /// Counts local NPCs that report a finished waypoint. The total reaches the script only as
    /// npc_done, at the next local NPC death.
    /// </summary>
    private void OnWayPointDone(ClientEvent e)
    {
        Role role = e.target as Role;
        if (role == null)
        {
            return;
        }

        if (role.is_in_local_group && role.type == eRoleType.TYPE_NPC)
        {
            ++dispatcher.npcdone;
        }
    }

    /// <summary>
    /// Both properties forward to Role's statics. Start copies autobattle into runAsAutoMode.
    /// </summary>
    public static bool autobattle
    {
        get { return Role.autobattle; }
        set { Role.autobattle = value; }
    }

    /// <summary>
    /// 自动
    /// </summary>    
    [behaviac.MemberMetaInfo("自动模式?", "自动模式?")]
    public static bool runAsAutoMode
    {
        get { return Role.runAsAutoMode; }
        set { Role.runAsAutoMode = value; }
    }

    /// <summary>
    /// 初始化摇杆
    /// </summary>
    [behaviac.MethodMetaInfo("初始化摇杆", "初始化摇杆")]
    public behaviac.EBTStatus InstallStick()
    {
        // Each Install action initialises one UI singleton and returns BT_SUCCESS, so the tree
        // continues on the same tick.
        UIStick.Intance.Init();
        return behaviac.EBTStatus.BT_SUCCESS;
    }

    /// <summary>
    /// 初始化血条
    /// </summary>
    [behaviac.MethodMetaInfo("初始化血条", "初始化血条")]
    public behaviac.EBTStatus InstallBTHP(int force, int family, int tribe)
    {
        BattleHp.Intance.Init(force, family, tribe);
        return behaviac.EBTStatus.BT_SUCCESS;
    }

    /// <summary>
    /// 初始化飘字
    /// </summary>
    [behaviac.MethodMetaInfo("初始化飘字", "初始化飘字")]
    public behaviac.EBTStatus InstallBTLabel()
    {
        BattleLabel.Intance.Init();
        return behaviac.EBTStatus.BT_SUCCESS;
    }

    /// <summary>
    /// 初始化顶部状态栏
    /// </summary>
    [behaviac.MethodMetaInfo("初始化顶部状态栏", "初始化顶部状态栏")]
    public behaviac.EBTStatus InstallBTTop()
    {

        // Knight mode gets the camp-war top bar and arrows; every other mode gets the normal top
        // bar.
        if (battle_mode == eBattleMode.BATTLE_KNIGHT)
        {
            Campwar_Battle_Top.Intance.Init();
            UIArrow.init();
        }
        else
        {
            Normal_UIBattle_top.Intance.Init();
        }

        return behaviac.EBTStatus.BT_SUCCESS;
    }

    /// <summary>
    /// 初始化pvp顶部状态栏
    /// </summary>
    [behaviac.MethodMetaInfo("初始化pvp状态栏", "初始化pvp状态栏")]
    public behaviac.EBTStatus InstallPVPBTTop()
    {
        Arena_Battle_Top.Intance.Init();
        UIBattleSkill.Intance.InitPvp();
        return behaviac.EBTStatus.BT_SUCCESS;
    }

    /// <summary>
    /// 初始化底部技能栏
    /// </summary>
    [behaviac.MethodMetaInfo("初始化底部技能栏", "初始化底部技能栏")]
    public behaviac.EBTStatus InstallBTSkills()
    {
        UIBattleSkill.Intance.Init();
        return behaviac.EBTStatus.BT_SUCCESS;
    }


    /// <summary>
    /// 初始化阵营战底部技能栏
    /// </summary>
    [behaviac.MethodMetaInfo("初始化阵营战底部技能栏", "初始化阵营战底部技能栏")]
    public behaviac.EBTStatus InstallBTCampWarSkills()
    {
        UIBattleCpWarSkill.Intance.Init();
        return behaviac.EBTStatus.BT_SUCCESS;
    }

	
	[behaviac.MethodMetaInfo("加载进入日常副本", "加载进入日常副本")]
	public behaviac.EBTStatus InstallDailyCopyEffect(int copytype)
	{
		DailyCopy.Instance().setCopyType(copytype);
		return behaviac.EBTStatus.BT_SUCCESS;
	}



    /// <summary>
    /// 等到战斗结束才返回
    /// </summary>
    [behaviac.MethodMetaInfo("等待战斗结束", "等待战斗结束")]
    public behaviac.EBTStatus WaitForBattleEnd()
    {
        // Returns BT_RUNNING on each tick until battle_mode is BATTLE_NONE, which the publishers
        // set on a true CheckBattleResult.
        if (battle_mode == eBattleMode.BATTLE_NONE)
        {
            return behaviac.EBTStatus.BT_SUCCESS;
        }

        return behaviac.EBTStatus.BT_RUNNING;
    }

    [behaviac.MethodMetaInfo("模拟向前推动摇杆", "模拟向前推动摇杆")]
    public behaviac.EBTStatus PushJoyStickFoward(float vertical, float horizontal)
    {
        // Returns BT_RUNNING so the node stays active and pushes the stick again on each tick.
        UIStick.PushJoyStick(vertical, horizontal);
        return behaviac.EBTStatus.BT_RUNNING;
    }

    [behaviac.MethodMetaInfo("开启技能CD", "开启技能CD")]
    public behaviac.EBTStatus EnableSkillCDTime()
    {
        _ignoreSkillCD = false;
        return behaviac.EBTStatus.BT_SUCCESS;
    }

    /// <summary>
    /// True when the slot chosen by IsSkillToTable has no type bits set.
    /// </summary>
    public static bool isAllSkillDisabled()
    {
        return _openedSkillype[IsSkillToTable()?0:1] == 0;
    }

    public static  bool IsSkillToTable()
    {
        bool nAuto = runAsAutoMode;

        // Outside automatic normal battles, the result is runAsAutoMode itself. In those battles,
        // a missing function entry logs and keeps runAsAutoMode, which is true there. Otherwise
        // logic 1 needs either the player-level or the VIP threshold, 2 needs both, 3 needs only
        // VIP and 4 only player level; any other value gives false. With logic 2, thresholds 30
        // and 2, and a level-35 player at VIP 1, the result is false and the manual slot is used.
        if (runAsAutoMode && battle_mode == eBattleMode.BATTLE_NORMAL)
        {
            //动态功能开启
            TypeFuncOpen _typeFuncItem = TypeFuncOpenMgr.It.GetItem(178);
            if (_typeFuncItem == null)
            {
                Debug.Log("TypeFuncOpenMgr func  178 is not found...");
                return runAsAutoMode;
            }
            switch (_typeFuncItem.logic)
            {
                case 1:
                   nAuto= ScriptStaticToSLua.playerLevel >= _typeFuncItem.level ||  ScriptStaticToSLua.VipLevel >= _typeFuncItem.viplevel;
                    break;
                case 2:
                    nAuto = ScriptStaticToSLua.playerLevel >= _typeFuncItem.level && ScriptStaticToSLua.VipLevel >= _typeFuncItem.viplevel;
                    break;
                case 3:
                    nAuto = ScriptStaticToSLua.VipLevel >= _typeFuncItem.viplevel;
                    break;
                case 4:
                    nAuto = ScriptStaticToSLua.playerLevel >= _typeFuncItem.level;
                    break;
                default:
                    nAuto = false;
                    break;
            }
        }


        return nAuto;
    }

}
}
