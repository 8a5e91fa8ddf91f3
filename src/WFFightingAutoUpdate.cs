/*
 * Per-frame state machine that starts the resource update and waits for it to finish before moving
 * on to loading. DelayStart sets the Updating state; from then on Update calls CheckStartUpdate
 * every frame and, once IsUpdateOver and login has not started, switches to LoadingData and then
 * to Wait on the next frame. The shared UpdaterListener is attached to Updater before each start.
 */
using UnityEngine;

using VeldaVel.Log;
using VeldaVel.AutoUpdate;
using VeldaVel.God;

public class WFFightingAutoUpdate : MonoBehaviour
{
    public enum eState
    {
        eState_Ready,
        eState_InitPackExtract,
        eState_Updating,
        eState_LoadingData,
        eState_Wait
    }

    eState _state = eState.eState_Ready;
    /// <summary>
    /// Only StartLogin sets this, and CanStartLoadData checks it.
    /// </summary>
    bool _bLoginStarted = false;  //是否已经开启登录模式（用于判断只能开启一次）
    bool _bUpdateStarted = false; //是否已经开启补丁程序
    bool _bUpdateSkipped = false;

    private static WFFightingAutoUpdate _it = null;
    public static WFFightingAutoUpdate It
    {
        get { return _it; }
    }

    // things to override
    UpdaterListener _listener = new UpdaterListener();

    void Awake()
    {
    }

    void OnDestroy()
    {
    }

    void Start()
    {
        _it = this;

        //加载数据准备数据--》加载数据与补丁程序的功能剔除
    } //在start中判断程序的逻辑工作流程 1 in  2 登录

    public void DelayStart()
    {
        _state = eState.eState_Updating;
    }

    void Update()
    {
        if (_state == eState.eState_InitPackExtract) //初始化状态--》包--》data文件夹中
        {
            UpdateInitPackExtract();       //解压数据
        }
        else if (_state == eState.eState_Updating)
        {
            // Called every frame in this state; a failed update is started again, a finished one
            // is not, and Updater.StartUpdate ignores the call while one runs.
            CheckStartUpdate(); // 确保更新对象不为空，则执行更新操作

            if (CanStartLoadData())
            {
                StartLoadData();
            }
        }
        else if (_state == eState.eState_LoadingData)
        {
            _state = eState.eState_Wait;
        }
    }//start//

    void StartInitPackExtract()
    {
        _state = eState.eState_InitPackExtract;
    }


    void UpdateInitPackExtract()
    {
    }

    /// <summary>
    /// Windows players and the Windows editor return "android" as well. macOS and web players fall
    /// through to an empty string.
    /// </summary>
    public string GetPlatformString() //根据平台的不同以和服务器进行检索配置文件的相关信息
    {
        switch (Application.platform)   
        {
            case RuntimePlatform.WindowsPlayer:
            case RuntimePlatform.WindowsEditor:
                return "android";
            case RuntimePlatform.OSXEditor:
            case RuntimePlatform.OSXPlayer:
                break;
            case RuntimePlatform.OSXWebPlayer:
            case RuntimePlatform.WindowsWebPlayer:
                break;
            case RuntimePlatform.IPhonePlayer:
                return "ios";
            case RuntimePlatform.Android:
                return "android";
        }
        return string.Empty;
    }

    /// <summary>
    /// Returns true only on iPhone and Android players.
    /// </summary>
    public bool IsNeedUpdate()
    {
        switch (Application.platform)
        {
            case RuntimePlatform.IPhonePlayer:
            case RuntimePlatform.Android:
                return true;
            case RuntimePlatform.WindowsEditor:
                return false;
        }
        return false;
    }

    public bool IsNeedUpdateServerList()
    {
        return IsNeedUpdate();
    }

    private void InitUpdateCfg()
    {
        UpdateCfg.It.Init();
    }

    // 以启动更新
    void CheckStartUpdate()
    {
        // Returns without marking a start if the Updater does not exist yet or has already
        // finished.
        if (Updater.It == null || Updater.It.IsUpdateOver()) {
            return;
        }

        // Set before the call, so it stays true even when Updater.StartUpdate turns the call down.
        _bUpdateStarted = true;
        StartUpdate();
    }

    void StartUpdate()
    {
        Updater.It.SetListener(_listener);
        // 开始事件
        Updater.It.StartUpdate();
    }

    bool IsUpdateOver()
    {
        // Without this check, SkipUpdate could end the wait before any update was ever attempted.
        if (_bUpdateStarted == false) // 必须保证其已开始了，至少说明是补丁状态是开始的一种
        {
            return false;
        }

        return _bUpdateSkipped || Updater.It.IsUpdateOver();
    }

    bool CanStartLoadData()
    {
        if (IsUpdateOver() && _bLoginStarted == false)
        {
            return true;
        }

        return false;
    }

    public void StartLoadData()
    {
        _state = eState.eState_LoadingData;
    }

    public void SkipUpdate()
    {
        _bUpdateSkipped = true;
    }
    //--------------------------------------------
    void StartLogin()
    {
        _state = eState.eState_Wait;
        _bLoginStarted = true;
    }
}
