/*
 * Boot and scene driver that lives for the whole run. Start shows the loading bar and runs
 * InitGame, which prepares files, loads every data table, opens the first scene and schedules a
 * battle heartbeat. LoadLevel parses a JSON level description into a pending LevelConfig and
 * requests its scene. OnLevelWasLoaded then consumes that config to set up the scene camera, the
 * spawn offset and the level entry. LateUpdate makes the camera follow the main role, and Update
 * drives a heartbeat timeout that ends the battle when RateTimer is not reset within 30 seconds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using behaviac;
using UnityEngine;
using SLua;
using LitJson;
using RALNONO;
using System.IO;

/// <summary>
/// 关卡启动。
/// </summary>
public class Luncher : MonoBehaviour
{
    /// <summary>
    /// 心跳30秒，确定是否网络中断
    /// </summary>
    private const float MaxTime = 30;
    /// <summary>
    /// 是否在计时
    /// </summary>
    private bool clocking = false;
    /// <summary>
    /// 计时
    /// </summary>
    public static float RateTimer { private get; set; }
    /// <summary>
    /// 全局实例。
    /// </summary>
    protected static Luncher mLuncher = null;
    protected static UICamera mUICamera = null;
    public static bool heartBreak = false;

    /// <summary>
    /// UI界面缩放比例
    /// </summary>
    protected static float mfScale = 0.1f;
    /// <summary>
    /// Static initializers run in textual order, so mfScale is already 0.1 here and the scale is
    /// (0.1, 0.1, 0.1).
    /// </summary>
    protected static Vector3 mUIScale = new Vector3(mfScale, mfScale, mfScale);

    protected static Level mLevel = null;

    private static Camera mSceneCamera = null;
    /// <summary>
    /// Base orthographic size captured at level load. Camera effects scale from it, and it is
    /// restored whenever no effect is active.
    /// </summary>
    private static float mOrthographicSize = 0;
    private static Vector3 mCameraRotation = Vector3.zero;                              // 摄像机的角度:初始值

    private static Transform mSceneCameraTransform = null;
    /// <summary>
    /// Created at the blue spawn by LoadLevel and passed on to Level.EnterLevel.
    /// </summary>
    protected static GameObject mFoxEffect = null;
    /// <summary>
    /// Pending level description, set by LoadLevel and read by OnLevelWasLoaded.
    /// </summary>
    protected static LevelConfig mLevelConfig = null;
    private float HeartTimer = 0;
    private bool isStartHeart = false;

    public string levelName = "0";
    /// <summary>
    /// Position offset, rotation and scale slots that MapPRSF.ApplyCameraEffect fills each frame.
    /// The third slot starts at one, so the scale factor is neutral.
    /// </summary>
    private Vector3[] mCameraEffects = new Vector3[] { Vector3.zero, Vector3.zero, Vector3.one };
    private float HeartCD = 10f;

    /// <summary>
    /// 全局属性。
    /// </summary>
    public static Luncher instance { get { return mLuncher; } }

    /// <summary>
    /// 获取新手引导英雄
    /// </summary>
    /// <returns></returns>
    public string GetGuideString()
    {
        return null;
    }



    /// <summary>
    /// 变换状态。
    /// </summary>
    public Transform cachedTransform { get; protected set; }

    /// <summary>
    /// UI界面缩放比例静态变量
    /// </summary>
    public static Vector3 uiscale { get { return mUIScale; } }

    /// <summary>
    /// 级别。
    /// </summary>
    public static Level level { get { return mLevel; } }

    /// <summary>
    /// 场景摄像机状态。
    /// </summary>
    public static Transform sceneCameraTransform { get { return mSceneCameraTransform; } }

    /// <summary>
    /// 场景摄像机。
    /// </summary>
    public static Camera sceneCamera { get { return mSceneCamera; } }

    /// <summary>
    /// UI摄像机。
    /// </summary>
    public static UICamera uiCamera { get { return mUICamera; } }

    /// <summary>
    /// StartCoroutine runs InitGame up to its first yield before returning, so mLuncher and
    /// cachedTransform are already set when notifications are registered.
    /// </summary>
    private void Start()
    {
        //进度条
        CyriZoApp.It.StartLoadStatus();
        //GameMain
        StartCoroutine(InitGame());
        //初始化本地消息
        LocalNotify local_notify = new LocalNotify();
        local_notify.RegisterLocalNotify();
    }

    /// <summary>
    /// 应用程序退出
    /// </summary>
    void OnApplicationQuit()
    {
        // Shuts down in a fixed order: sockets first, then the Lua host object, then unused assets
        // and a forced collection, and finally the packet object, this object and analytics.
        Debug.Log("release all resourece");
        SocketThread.CloseAll();
        Destroy(LuaSvr.lgo.gameObject);
        Resources.UnloadUnusedAssets();
        System.GC.Collect();                                    // 回收内存
        Destroy(NetPacket.Instance.gameObject);
        Destroy(this.gameObject);
        TalkingDataUtil.GetInstance().OnDestroy();
    }


    /// <summary>
    /// 游戏初始化
    /// </summary>
    /// <returns></returns>
    IEnumerator InitGame()
    {
        //删除上次的日志
        WriteInLog.getInstance().fnDeleteFile();

        // 全局实例定义。
        mLuncher = this;
        cachedTransform = this.transform;
        //重新擦拭一下行为树,
        this.gameObject.AddComponent<GTCoroutineManager>();
        // Kept across scene loads because OnLevelWasLoaded, LateUpdate and the heartbeat all live
        // on this object.
        UnityEngine.Object.DontDestroyOnLoad(this.gameObject);

        behaviac.Workspace.Instance.FileFormat = behaviac.Workspace.EFileFormat.EFF_cs;
        Debug.Log(GTResourceManagerBase.GetExtPath() + "/lua");

        // When the lua folder is missing under the external path, files are extracted from the
        // APK, and the coroutine waits for that to finish before going on.
        if (!Directory.Exists(GTResourceManagerBase.GetExtPath() + "/lua"))
        {
            yield return StartCoroutine(GTResourceManagerBase.ExtractFilesFromAPK());
        }
        Application.targetFrameRate = 30;       // 解决30fps卡顿。
        // If a local battle takes over, the coroutine stops here. No tables are loaded, no scene
        // is opened and no heartbeat is scheduled.
        if (LocalBattle.instance != null && LocalBattle.instance.Apply())
        {
            yield break;
        }
        // Tables finish loading before progress is set to 1 and before the first scene opens.
        yield return StartCoroutine(LoadTable());
        // 通知进度条加载完毕
        CyriZoApp.It.SetProgress(1);

        // levelName defaults to "0" and is used as a scene name; an empty name skips the load.
        if (!string.IsNullOrEmpty(levelName))
        {
            Application.LoadLevel(levelName);
        }

        // A scene switch takes effect only after the current frame, so one frame is waited when
        // the loaded name does not match yet. The heartbeat then starts: SendMsg first fires after
        // 10 seconds and repeats every 3 seconds.
        if (Application.loadedLevelName != levelName)
        {
            yield return 0;
        }
        //10s时开启心跳
        InvokeRepeating("SendMsg", 10, 3);
    }

    /// <summary>
    /// 添加UI组件至UIRoot。
    /// </summary>
    public static void AddToUIRoot(Transform trans)
    {
        if (trans == null)
        {
            return;
        }

        // With no UIRoot in the scene, the object is placed at the scene root and keeps the
        // Layer.UI fallback. Otherwise it is parented to the first root and takes that root's
        // layer.
        Transform uiRootTrans = null;
        if (UIRoot.list.Count > 0)
        {
            UIRoot uiRoot = UIRoot.list[0];
            if (uiRoot != null)
            {
                uiRootTrans = uiRoot.transform;
            }
        }

        trans.parent = uiRootTrans;
        // Local position, rotation and scale are reset, so the widget sits at the parent's origin
        // at unit scale wherever it came from.
        trans.localPosition = Vector3.zero;
        trans.localRotation = Quaternion.identity;
        trans.localScale = Vector3.one;

        int uiLayer = (int)Layer.UI;
        if (uiRootTrans != null)
        {
            uiLayer = uiRootTrans.gameObject.layer;
        }
        NGUITools.SetLayer(trans.gameObject, uiLayer);
    }

    /// <summary>
    /// 初始化UIRoot。
    /// </summary>
    private static void InitUIRoot()
    {
        // Returns at once if any UIRoot exists, so a UI root is generated only when none is
        // present.
        if (UIRoot.list.Count > 0)
        {
            return;
        }
        NGUITools.CreateUI(false);

        mUICamera = UICamera.eventHandler;
        if (mUICamera != null && mUICamera.cachedCamera != null)
        {
            // The same mask is used for event receiving and for rendering, so the UI camera only
            // takes input on the layers it draws.
            int newLayer = 4128;
            mUICamera.eventReceiverMask = newLayer;
            mUICamera.cachedCamera.cullingMask = newLayer;
            // 添加滚动条。
            UIRoot.list[0].scalingStyle = UIRoot.Scaling.Flexible;
            UIRoot.list[0].maximumHeight = 4096;

            mUICamera.cachedCamera.orthographicSize = GTUIManagerBase.GetScreenScale();
        }
    }

    /// <summary>
    /// 关卡加载完毕。
    /// </summary>
    private void OnLevelWasLoaded()
    {
        // Runs on every scene load, before the level lookup, so each scene has a UI root.
        InitUIRoot();

        //初始化光源，适配pbr
        RenderSettings.ambientLight = Color.white;

        // mLevel is refreshed on every load, but level setup happens only when the pending config
        // names the scene that was just loaded.
        mLevel = FindObjectOfType<Level>();
        if (mLevel != null)
        {
            if (mLevelConfig != null && mLevelConfig.scene == Application.loadedLevelName)
            {
                mLevelConfig.ImportTransformParams(mLevel);

                // 处理配置数据。
                LevelConfig.TransformParam birth = null;
                // Walks the known marker names. The scene camera marker keeps its transform and
                // applies a stored orthographic size. Every other marker object is destroyed, and
                // the birth entry is remembered first for the camera offset.
                for (int i = 0; i < LevelConfig.TransformNames.Length; i++)
                {
                    string transformName = LevelConfig.TransformNames[i];
                    LevelConfig.TransformParam param = mLevelConfig.GetTransformParam(transformName);
                    if (param != null)
                    {
                        if (transformName == Level.SCENE_CAMERA_NAME)
                        {
                            mSceneCameraTransform = param.transform;
                            if (mSceneCameraTransform != null && param.s != null)
                            {
                                Camera camera = mSceneCameraTransform.GetComponent<Camera>();
                                camera.orthographicSize = param.s.Value;
                            }
                        }
                        else
                        {
                            if (transformName == Level.BIRTH_PLACE_NAME)
                            {
                                birth = param;
                            }

                            if (param.transform != null)
                            {
                                Destroy(param.transform.gameObject);
                            }
                        }
                    }
                }
                // Camera setup needs both the camera marker and a birth entry. Without them the
                // level is not entered, though Level.scene is still set and SceneLoadEnd still
                // fires.
                if (mSceneCameraTransform != null && birth != null)
                {
                    mSceneCamera = mSceneCameraTransform.GetComponent<Camera>();
                    mSceneCamera.cullingMask = 14 << 8;
                    mOrthographicSize = mSceneCamera.orthographicSize;
                    mCameraRotation = mSceneCameraTransform.localEulerAngles;
                    // CameraOffset is the camera position minus the spawn of the player's side. In
                    // knight battles the force picks the spawn; other modes use the default birth
                    // entry. Example: a camera at (0, 10, -8) and a spawn at (2, 0, 3) give an
                    // offset of (-2, 10, -11).
                    if (mLevelConfig.battleModeTemp == eBattleMode.BATTLE_KNIGHT)
                    {
                        if (mLevelConfig.force == eGameForce.BLUE_FORCE)
                        {
                            Level.CameraOffset = mSceneCameraTransform.localPosition - birth.p;
                        }
                        else if (mLevelConfig.force == eGameForce.RED_FORCE)
                        {
                            Level.CameraOffset = mSceneCameraTransform.localPosition - mLevelConfig.GetTransformParam(Level.BIRTH_PLACE_RED_NAME).p;
                        }
                        else if (mLevelConfig.force == eGameForce.YELLOW_FORCE)
                        {
                            Level.CameraOffset = mSceneCameraTransform.localPosition - mLevelConfig.GetTransformParam(Level.BIRTH_PLACE_YELLOW_NAME).p;
                        }
                    }
                    else
                    {
                        Level.CameraOffset = mSceneCameraTransform.localPosition - birth.p;
                    }
                    // 处理技能组。
                    Skill skill = null;
                    // The camera is handed to the skill set under "_CAMERA_" before the level-init
                    // skill runs. skill stays null if that run reports false.
                    SkillSetSource.global.skillset.enviroment.SetUserData("_CAMERA_", sceneCameraTransform);
                    if (SkillSetSource.global.skillset.Run(KeyMap.CC_LevelInit, null))
                    {
                        skill = SkillSetSource.global.skillset.GetSkillByKeyMap(KeyMap.CC_LevelInit);
                    }
                    // Called once here so camera follow and effects apply before the level is
                    // entered, not only from the next frame.
                    LateUpdate();
                    GuideManager.BattleBegin(mLevelConfig);
                    mLevel.levelConfig = mLevelConfig;
                    // Cleared after being handed to the level, so a later scene load without a new
                    // LoadLevel call skips all of this setup.
                    mLevelConfig = null;
                    StartCoroutine(mLevel.EnterLevel(skill, mFoxEffect));
                }
                Level.scene = mLevel;
                EventManager.FireEvent(ClientEvent.Create(EventID.SceneLoadEnd));
            }
        }
    }

    public static void LoadLevel(String js)
    {
        // Empty text, or a null parse result, returns before any event fires or state changes.
        if (string.IsNullOrEmpty(js))
        {
            return;
        }

        GTDebug.Log("加载副本关卡01 js=" + js);
        JsonData data = JsonMapper.ToObject(js);
        if (data == null)
        {
            return;
        }

        EventManager.FireEvent(ClientEvent.Create(EventID.SceneLoadBegin));

        mLevelConfig = new LevelConfig();
        mLevelConfig.Parse(data);

        // 出生地狼影
        mFoxEffect = null;
        // The effect is only created when the config has a blue birth entry. It is parented under
        // this launcher, so instance must already have been set by InitGame.
        LevelConfig.TransformParam birth = mLevelConfig.GetBirthParam(eGameForce.BLUE_FORCE);
        if (birth != null)
        {
            mFoxEffect = ResourcesLoader.Load<GameObject>("Effect/wu", true);
            if (mFoxEffect != null)
            {
                Transform foxTransform = mFoxEffect.transform;
                foxTransform.parent = instance.cachedTransform;
                foxTransform.localPosition = birth.p;
                // Each particle system, including inactive ones, emits a burst of 100 particles at
                // once.
                ParticleSystem[] particleEmitters = mFoxEffect.GetComponentsInChildren<ParticleSystem>(true);
                if (particleEmitters != null && particleEmitters.Length > 0)
                {
                    for (int i = 0; i < particleEmitters.Length; i++)
                    {
                        particleEmitters[i].Emit(100);
                    }
                }
            }
        }

        // If the target scene is the one currently loaded, it is unloaded first so that it loads
        // fresh.
        if (Application.loadedLevelName == mLevelConfig.scene)
        {
            Application.UnloadLevel(mLevelConfig.scene);
        }

        // The scene load is requested through ScriptStaticToSLua. When it completes,
        // OnLevelWasLoaded matches mLevelConfig.scene against the loaded scene.
        ScriptStaticToSLua.LoadSceneInLua(mLevelConfig.scene);
        GTDebug.Log("加载副本关卡02 mLevelConfig.scene=" + mLevelConfig.scene);
    }

    /// <summary>
    /// Does nothing until a scene camera has been set up. Each frame it eases the camera toward the
    /// main role plus CameraOffset, then applies any active camera effect on top.
    /// </summary>
    private void LateUpdate()
    {
        if (mSceneCamera == null)
        {
            return;
        }

        float orthographicSize = mOrthographicSize;
        Vector3 destCameraPos = Vector3.zero;
        Role role = Role.GetMain();
        if (role != null)
        {
            destCameraPos = role.lastPosition;
            destCameraPos += Level.CameraOffset;
            if (destCameraPos != sceneCameraTransform.localPosition)
            {
                // Lerp by 2 × deltaTime closes that fraction of the gap each frame, about 0.067 at
                // 30 fps, so the camera trails the role rather than snapping to it.
                sceneCameraTransform.localPosition = Vector3.Lerp(sceneCameraTransform.localPosition, destCameraPos, 2.0f * Time.deltaTime);
            }
        }

        // The effect's position offset is added after the follow step. A rotation counts only when
        // its squared length exceeds 0.01 (length above 0.1); otherwise the base rotation is
        // restored.
        if (MapPRSF.ApplyCameraEffect(ref mCameraEffects[0], ref mCameraEffects[1], ref mCameraEffects[2]))
        {
            if (mCameraEffects[0] != Vector3.zero)
            {
                sceneCameraTransform.localPosition += mCameraEffects[0];
            }

            if (mCameraEffects[1].sqrMagnitude > 0.01f)
            {
                sceneCameraTransform.localEulerAngles = mCameraEffects[1];
            }
            else
            {
                sceneCameraTransform.localEulerAngles = mCameraRotation;
            }

            // The scale's x component multiplies the base size: a base of 5 with x = 1.2 gives 6.
            sceneCamera.orthographicSize = mOrthographicSize * mCameraEffects[2].x;
        }
        else
        {
            // With no effect active, rotation and size return to the values captured at level
            // load.
            sceneCameraTransform.localEulerAngles = mCameraRotation;
            sceneCamera.orthographicSize = orthographicSize;
        }
    }

    /// <summary>
    /// 逻辑更新。
    /// </summary>
    void Update()
    {
        //K键关闭引导面板
        if (Input.GetKeyDown(KeyCode.K))
        {
            ScriptStaticToSLua.DestroyGuidePanel();
        }
        GTTools.updateColckFun();

        // Checks the battle heartbeat timeout once per frame.
        ClockING();

        //UC九游回退键
        if (Input.GetKeyDown(KeyCode.Escape) && LuaDefine.UNITY_UCJY())
        {
            UCGameSdk.exitSDK();
        }
    }

    public static float ChatHeartRateTimer { private get; set; }
    private void Chat_Heart()
    {
        if (SocketThread.m_closed == false)
        {
            if (!isStartHeart)
            {
                if (HeartTimer > 10)
                {
                    isStartHeart = true;
                }
                else
                {
                    HeartTimer += Time.deltaTime;
                }
                return;
            }
            if (ScriptStaticToSLua.IsMainScene() == true)
            {
                if (ChatHeartRateTimer > 5 || heartBreak)
                {
                    //提示
                    ScriptState.Instance.GetLuaFunction("ErrorRetCodeNotify").call(11);
                    UnityEngine.Debug.LogError("断开。。。。timer" + ChatHeartRateTimer);
                    ScriptStaticToSLua.UILoadingStatus = true;
                    heartBreak = true;
                }
                else
                {
                    if (HeartTimer > 1)
                    {
                        HeartTimer = 0;
                        send();
                    }
                    HeartTimer += Time.deltaTime;
                }
                ChatHeartRateTimer += Time.deltaTime;
            }
            else
            {
                HeartTimer = 0;
                ChatHeartRateTimer = 0;
            }
        }
    }
    private void send()
    {
        LuaFunction luaFun = ScriptState.Instance.GetLuaFunction("sendHeart");
        luaFun.call();
    }
    /// <summary>
    /// 心跳计时
    /// </summary>
    private void ClockING()
    {
        // Times out once RateTimer passes 30 seconds while clocking. With no battle thread left
        // the timer is just cleared; with one still open, the battle is ended as disconnected.
        // RateTimer has a public setter, so the timeout fires only if nothing resets it within
        // that span.
        if (RateTimer > MaxTime && clocking)
        {
            if (PacketHandler.battleThread == null)//加入线程类型的判断
            {
                ClearTime();
            }
            else
            {
                ReceiveBreak();
            }
        }

        // The timer only advances between the first heartbeat send and the next ClearTime.
        if (clocking)
            RateTimer += Time.deltaTime;

    }

    /// <summary>
    /// 网络中断清空计时
    /// </summary>
    private void ClearTime()
    {
        // CancelInvoke stops every pending Invoke on this component, including the repeating
        // SendMsg, so no more heartbeats go out after a timeout.
        CancelInvoke();
        clocking = false;
        RateTimer = 0;
    }

    /// <summary>
    /// 接收响应中断
    /// </summary>
    private void ReceiveBreak()
    {
        // ClearTime must run before PvpDisConnect. In the reverse order, its CancelInvoke would
        // cancel the ErrorRetCodeNotify that PvpDisConnect schedules.
        ClearTime();
        PvpDisConnect();
        Debug.LogError("log" + RateTimer + ".....中断..." + PacketHandler.battleThread);
    }

    /// <summary>
    /// 启动发送
    /// </summary>
    private void SendMsg()
    {
        // Heartbeats are only sent while a battle connection exists. The first one starts the
        // timeout clock from zero; later ones leave it running.
        if (PacketHandler.battleThread != null)//加入线程类型的判断
        {
            if (!clocking)
            {
                clocking = true;
                RateTimer = 0f;
            }
            MSG_HeartHeat msg = new MSG_HeartHeat();
            msg.accountID = 123;
            PacketWriter netWriter = PacketWriter.GetInstance();
            // The message id is looked up through ScriptState and cast to short for the header.
            // The length is read before EndWrite and sent together with the returned bytes.
            netWriter.BeginWrite((short)ScriptState.Instance.MID(ScriptState.MessageID.MSG_HEART_BEAT));
            msg.Write(netWriter);
            int len = netWriter.GetDataLen();
            byte[] ret = netWriter.EndWrite();
            //send
            PacketHandler.battleThread.SendByPackWriter(ret, len);
        }
    }

    #region***********平台事件：平台向unity传入的参数*****************

    //TalkingData平台事件
    public void PlatformEvent(string param)
    {
        // Passes platform callbacks to ScriptState without change.
        ScriptState.Instance.PlatformEvent(param);
    }

    public void PlatformEventTo(string jason)
    {
        // Expects JSON with a "name" and an optional "param". It calls the Java method of that
        // name on the Android activity, with param as its single string argument when present. Off
        // Android the activity is null.
        JsonData jd = JsonMapper.ToObject(jason);
        JsonData m_name = jd["name"];
        JsonData m_param = jd.Get("param");

        if (m_name != null)
        {
            if (m_param != null)
            {
                GTApplication.GetAndroidActivity().Call(m_name.ToString(), m_param.ToString());
            }
            else
            {
                GTApplication.GetAndroidActivity().Call(m_name.ToString());
            }
        }
    }

    #region
    /// <summary>
    /// 断开连接
    /// </summary>
    public void PvpDisConnect()
    {
        ScriptState.Instance.BattleEnd();
        // The battle ends at once; the error notice reaches Lua 0.5 seconds later through Invoke.
        Invoke("ErrorRetCodeNotify", 0.5f);
    }

    public void ErrorRetCodeNotify()
    {
        // Calls the Lua function ErrorRetCodeNotify with code 11.
        ScriptState.Instance.GetLuaFunction(("ErrorRetCodeNotify")).call(11);
    }
    #endregion

    #endregion


    void OnEnable()
    {
        ispause = false;
    }
    /// <summary>
    /// Tracks whether the app is paused; OnEnable clears it.
    /// </summary>
    private bool ispause = false;//游戏是否处于暂停态
    void OnApplicationPause(bool pause)
    {
        // Ignored until InitGame has set mLuncher. Analytics is told about both pause and resume.
        // The local notifications are handed out on pause and cleaned by a coroutine on resume.
        if (mLuncher != null)
        {
            ispause = pause;
            TalkingDataUtil.GetInstance().OnApplicationPause(pause);
            LocalNotify local_notify = new LocalNotify();
            if (pause)
            {
                //不可回收，将APP所有本地消息转出
                local_notify.NotifyAllLocalMsg();    
            }
            else
            {
                //可回收，清除所有本地消息
                StartCoroutine(local_notify.CleanLocalNotifyMsg());
            }
        }
    }

    /// <summary>
    /// Yields one frame, then loads every data table manager synchronously within a single frame in
    /// the listed order. It yields once more before the caller continues.
    /// </summary>
    System.Collections.IEnumerator LoadTable()
    {
        yield return null;
        TypeSevenActivityMgr.It.Load(true);
        TypeSevenActivityStoreMgr.It.Load(true);
        TypePropertyTypeMgr.It.Load(true);
        TypeMonsterMgr.It.Load(true);
        TypeHeroBreakMgr.It.Load(true);
        TypeHeroBreakTalentMgr.It.Load(true);
        TypeHeroTalentMgr.It.Load(true);
        TypeHeroWakeMgr.It.Load(true);
        TypeHeroCultureMaxMgr.It.Load(true);
        TypeHeroGodMgr.It.Load(true);
        TypeHeroXilianMgr.It.Load(true);
        TypeHeroDestinyMgr.It.Load(true);
        TypeItemMgr.It.Load(true);
        TypeOptionMgr.It.Load(true);
        TypeCampMgr.It.Load(true);
        TypeActionMgr.It.Load(true);
        TypeQualityMgr.It.Load(true);
        TypeRelationMgr.It.Load(true);
        TypeCopyBaseMgr.It.Load(true);
        TypeCopyMainMgr.It.Load(true);
        TypeCopyEliteMgr.It.Load(true);
        TypeCopyDailyMgr.It.Load(true);
        TypeCopytypeMgr.It.Load(true);
        TypeCopyDailyResMgr.It.Load(true);
        TypeCopyFamousMgr.It.Load(true);
        TypeAwardMgr.It.Load(true);
        TypeAdventureMgr.It.Load(true);
        TypeGemMgr.It.Load(true);
        TypeRebelRankAwardMgr.It.Load(true);
        TypeRebelAwardMgr.It.Load(true);
        TypeRebelSiegeMgr.It.Load(true);
        TypeRebelActionMgr.It.Load(true);
        TypeRebelStoreMgr.It.Load(true);
        TypeStrengthMgr.It.Load(true);
        TypeRefineMgr.It.Load(true);
        TypeEquipsuitMgr.It.Load(true);
        TypeHeroWakeComposeMgr.It.Load(true);
        TypeStoreMgr.It.Load(true);
        TypeGuildBaseMgr.It.Load(true);
        TypeGuildSacrificeMgr.It.Load(true);
        TypeGuildSacrificeAwardMgr.It.Load(true);
        TypeGuildStoreMgr.It.Load(true);
        TypeGuildCopyMgr.It.Load(true);
        TypeGuildCopyAwardMgr.It.Load(true);
        TypeGuildRoleMgr.It.Load(true);
        TypeGuildSkillLevelMgr.It.Load(true);
        TypeGuildSkillMaxMgr.It.Load(true);
        TypeGuildSkillMgr.It.Load(true);
        TypeGuildLogMgr.It.Load(true);
        TypeHeroMgr.It.Load(true);
        TypeTitleMgr.It.Load(true);
        TypeTreasureMeltingMgr.It.Load(true);
        TypePetGodMgr.It.Load(true);
        TypePetLevelMgr.It.Load(true);
        TypePetStarMgr.It.Load(true);
        TypePetMapMgr.It.Load(true);
        TypeActivityCardMgr.It.Load(true);
        TypeActivityCardExchangeMgr.It.Load(true);
        TypeModelMgr.It.Load(true);
        TypeActivityHuntMapMgr.It.Load(true);
        TypeActivityHuntStoreMgr.It.Load(true);
        TypeActivityHuntTurnMgr.It.Load(true);
        TypeActivityRankMgr.It.Load(true);
        TypeActivityBeachGoodsMgr.It.Load(true);
        TypeLevelFunctionMgr.It.Load(true);
        TypeCampbatRankMgr.It.Load(true);
        TypeSignMgr.It.Load(true);
        TypeVipWeekMgr.It.Load(true);
        TypeActivityRechargeMgr.It.Load(true);
        TypeActivityMgr.It.Load(true);
        TypeMonthcardMgr.It.Load(true);
        TypeActivityLoginMgr.It.Load(true);
        TypeActivityweekAwardMgr.It.Load(true);
        TypeActivityLimitdailyMgr.It.Load(true);
        TypeActivityDiscountMgr.It.Load(true);
        TypeActivityCompetitionMgr.It.Load(true);
        TypeActivityLevelGiftMgr.It.Load(true);
        TypeActivityActionMgr.It.Load(true);
        TypeOpenFundMgr.It.Load(true);
        TypeActivityTypeMgr.It.Load(true);
        TypeFashionMgr.It.Load(true);
        TypeFashionMapMgr.It.Load(true);
        TypeFashionShowMgr.It.Load(true);
        TypeFashionStrengthMgr.It.Load(true);
        TypeHeroFriendMgr.It.Load(true);
        TypeSkillMgr.It.Load(true);
        TypeHeroLevelMgr.It.Load(true);
        TypeHeroRelationMgr.It.Load(true);
        TypeEquipmentMgr.It.Load(true);
        TypePetMgr.It.Load(true);
        TypeEquipStarMgr.It.Load(true);
        TypeMasterMgr.It.Load(true);
        TypeEquipStrengthCostMgr.It.Load(true);
        TypeEquipRefineCostMgr.It.Load(true);
        TypeGemStrengthCostMgr.It.Load(true);
        TypeGemRefineCostMgr.It.Load(true);
        TypeShenBinMgr.It.Load(true);
        TypeMailMgr.It.Load(true);
        Type_AwardcenterMgr.It.Load(true);
        TypeSanguozhiMgr.It.Load(true);
        TypeArenaMgr.It.Load(true);
        TypeArenaRankMgr.It.Load(true);
        TypeArenaStoreMgr.It.Load(true);
        TypeFoodwarRankMgr.It.Load(true);
        TypeFoodwarAwardMgr.It.Load(true);
        TypeActivityLimitsaleMgr.It.Load(true);
        TypeActivityLimitsaleAwardMgr.It.Load(true);
        TypeFuncOpenMgr.It.Load(true);
        TypeTaskMgr.It.Load(true);
        TypeTaskAwardMgr.It.Load(true);
        TypeAchievementMgr.It.Load(true);
        TypeActivityGroupPurchaseMgr.It.Load(true);
        TypeActivityGroupScoreMgr.It.Load(true);
        TypeHerosoulsChapterMgr.It.Load(true);
        TypeHerosoulsLinkMgr.It.Load(true);
        TypeResetCostMgr.It.Load(true);
        TypeMiningBlackMarketMgr.It.Load(true);
        TypeMiningQuestionMgr.It.Load(true);
        TypeVipPrivilegeMgr.It.Load(true);
        TypeHangupMgr.It.Load(true);
        TypeHerosoulsTrialsMgr.It.Load(true);
        TypeHerosoulsMapMgr.It.Load(true);
        TypeMallMgr.It.Load(true);
        TypeMigingGuajiMgr.It.Load(true);
        TypeMiningMonsterMgr.It.Load(true);
        TypeJifenDuanMgr.It.Load(true);
        TypeJifenAwardMgr.It.Load(true);
        TypeJifenStoreMgr.It.Load(true);
        TypeSgwsChapterMgr.It.Load(true);
        TypeSgwsChapterAwardMgr.It.Load(true);
        TypeSgwsStoreMgr.It.Load(true);
        TypeSgwsEliteCopyMgr.It.Load(true);
        TypeTerritoryMgr.It.Load(true);
        TypeTerritorypatrolMgr.It.Load(true);
        TypeTerritoryawardtypeMgr.It.Load(true);
        TypeTerritoryawardMgr.It.Load(true);
        TypeTerritoryskillMgr.It.Load(true);
        TypeVipMgr.It.Load(true);
        TypeChargeMgr.It.Load(true);
        TypeCrystalMgr.It.Load(true);
        TypeSummonMgr.It.Load(true);
        TypeSummonConfigMgr.It.Load(true);
        TypeGetwayMgr.It.Load(true);
        TypeGotoMgr.It.Load(true);
        TypeBuffClientMgr.It.Load(true);
        TypeRoleShowMgr.It.Load(true);
        TypeBuffShowMgr.It.Load(true);
        TypeBuffStructureMgr.It.Load(true);
        TypeMonsterLevelMgr.It.Load(true);
        TypeReviveMgr.It.Load(true);
        TypeSkillAttributeMgr.It.Load(true);
        TypeHeroDiaowenMgr.It.Load(true);
        TypeSgwsChaperAttrMgr.It.Load(true);
        StrMapInfoDataMgr.It.Load(true);
        TypePushMgr.It.Load(true);
        TypeNameMgr.It.Load(true);
        TypeNoticeMgr.It.Load(true);
        yield return null;
    }

}
