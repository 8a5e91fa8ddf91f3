/*
 * Runs app start-up as a per-frame state machine. Start sets the network-wait state, and Update
 * then calls the platform SDK init, reads server addresses from a text asset, starts the APK
 * check, starts the updater and finally enables the luncher. Each state's block first drops the
 * state to State_NotReady so its work runs once. The next state is set either in the same block or
 * later by an outside call to InitSDKCallBack, SetDownTable or InitLuncher, while Log and
 * SetProgress drive the loading panel.
 */
using UnityEngine;
using System.Collections;
using VeldaVel.AutoUpdate;

public class CyriZoApp : MonoBehaviour
{
	public Luncher luncher;
	public GameObject panel;
	/// <summary>
	/// State_NotReady is the idle value held while a step waits on outside work; Update does
	/// nothing in it until a public method sets the next state.
	/// </summary>
	private enum enumAppState
	{
		State_NotReady,
		State_SetNetWork,
		State_DownApk,
		State_InitSDK,
		State_SetIp,
		State_DownTable,
		State_InitLunchert,
		State_Over
	}
	enumAppState _state;

	static bool StartLoadProgress=false;
	static bool RunState = true;
	
	UILabel MsgLabel;
	UIProgressBar progressBar;
	UILabel progressNum;
	/// <summary>
	/// Counted up by loadProgress from 0 toward 0.9 after StartLoadStatus.
	/// </summary>
	float loadStatusNum;
	static CyriZoApp _instance;
	/// <summary>
	/// Set in Start, so It is null until this component's Start has run.
	/// </summary>
	public static CyriZoApp It{get{ return _instance;}}
// =============================================================================================
// =============================================================================================
	void Start (){
		_instance = this;
		_state = enumAppState.State_SetNetWork;
		if( panel != null)
		{
			MsgLabel = panel.transform.Find("Widget/MsgLabel").GetComponent<UILabel>();
			progressBar = panel.transform.Find("Widget/ProgressBar").GetComponent<UIProgressBar>();
			progressNum = panel.transform.Find("Widget/ProgressNum").GetComponent<UILabel>();
			progressBar.value = 0;
			progressNum.text = string.Empty;
		}
		panel.SetActive( false) ;
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
	}
	
	public void StartLoadStatus()
	{
		StartLoadProgress = true;
		loadStatusNum = 0;
		StartCoroutine( loadProgress());	
	}
	
	/// <summary>
	/// Adds each frame's deltaTime until the total reaches 0.9, so it ends after about 0.9 seconds
	/// of frames.
	/// </summary>
	IEnumerator loadProgress(){
		while(loadStatusNum < 0.9f){
			yield return null;
			loadStatusNum += Time.deltaTime;
		}
	}		
	
	void SetSateFree()
	{
		_state = enumAppState.State_NotReady;
	}
	void Update ()
	{
		// ShowDownProgress runs on every frame whatever the state. The state blocks below are
		// checked in source order within one call, so a state set inline is handled by a later
		// block in the same frame: with a non-UCJY SDK, InitSDK, SetIp, LoadIp and the DownApk
		// start all happen in one Update.
		ShowDownProgress();
		// 设置 TCP/IP 连接状态.
		if( (_state == enumAppState.State_SetNetWork)&&(Application.internetReachability != NetworkReachability.NotReachable))
		{
			_state = enumAppState.State_InitSDK;  
		}
		// 初始化 SDK
		if(_state  == enumAppState.State_InitSDK)
		{
			// The UCJY branch does not call InitSDKCallBack here, so start-up stays idle until
			// that SDK's result calls it; if no build flag matches, start-up stays idle.
			SetSateFree();
			if( LuaDefine.UNITY_NORMAL())
			{
				InitSDKCallBack();
			}
			else 
			if( LuaDefine.UNITY_UCJY())
			{
				SingletonIns<UCSDKUtils>.Instance.InitSDK();
			}	
			else 
            if (LuaDefine.UNITY_HAIWAI())
            {
				HaiWaiCallBack.GetHaiwaiMgr().appInit("Main Camera");
                if (LuaDefine.UNITY_TALKINGDATA())
                {
                    TalkingDataUtil.GetInstance().Init();
                }
                InitSDKCallBack();
            }
            else
            if (LuaDefine.UNITY_BEIJING())     //北京的版本
            {
                BeiJingSdkMgr.It.Init();      // 调用北京sdk初始化函数
                if (LuaDefine.UNITY_TALKINGDATA())
                {
                    TalkingDataUtil.GetInstance().Init();
                }
                TrackingIO.Instance.init();
                InitSDKCallBack();
            }
		    else 
			if (LuaDefine.UNITY_TALKINGDATA())
	        {
	            TalkingDataUtil.GetInstance().Init();
				InitSDKCallBack();
	        }
			else 
			if (LuaDefine.UNITY_APPLEPAY())
	        {
				InitSDKCallBack();
	        }
		}
		// 获取配置文件:包括IP
		if( _state == enumAppState.State_SetIp)
		{
			SetSateFree();
			LoadIp();
		}
		// 下载安装包
		if( _state == enumAppState.State_DownApk)
		{
			SetSateFree();
			// TaskDownApk moves on to DownTable itself when the server has no newer APK or no version file.
			StartCoroutine( new TaskDownApk().DownApk());
		}
		// 下载更新
		if( enumAppState.State_DownTable == _state)
		{
			SetSateFree();
			// From here the updater owns progress; the luncher step starts only when InitLuncher
			// is called.
			WFFightingAutoUpdate.It.DelayStart();
			Updater.It.SetState(enumState.State_Ready);
		}
		
		if( enumAppState.State_InitLunchert == _state)
		{
			SetSateFree();
			luncher.enabled = true;
		}		
	}
// =============================================================================================
	public void InitLuncher()
	{
		_state = enumAppState.State_InitLunchert ;
		Log("正在加载配置文件");
	}
	public UnityEngine.WWW wwwDone;
// =============================================================================================
	public void InitSDKCallBack()
	{
		_state = enumAppState.State_SetIp ;
		panel.SetActive( true) ;
		Log("正在更新资源文件...");		
	}
	
	// 配置文件: 第一行账号服务器地址, 第二行更新根地址
	void LoadIp()
	{
		// The asset must split on CRLF into at least two lines; a file with bare LF endings gives
		// one element and ipList[1] throws.
		TextAsset txt = ResourcesLoader.Load<TextAsset>(string.Format("text/appconfig"), false);
		string[] ipList = txt.text.Split( new string[]{ "\r\n"},System.StringSplitOptions.None);
		UpdateCfg.It.AccountHost = ipList[0];
		UpdateCfg.It.updateRoot = ipList[1];
		_state = enumAppState.State_DownApk ;
		Log( "正在下载配置文件...");
	}
	public void Log( string info)
	{
		if( MsgLabel != null)
		{
			// On HAIWAI builds any non-empty message shows as the fixed Loading... text, while an
			// empty string still clears the label.
			if ( LuaDefine.UNITY_HAIWAI() && !string.IsNullOrEmpty(info))
			{
				info = "Loading...";
			}
			MsgLabel.text = info;
		}
	}
	
	public void SetProgress( float value)
	{
		if( progressBar)
		{
			progressBar.value = value;
		}
		if( progressNum)
		{
			// The percent is truncated, so 0.456 shows as 45%.
			progressNum.text = ((int)(value* 100)).ToString() + "%";
		}		
	}

	public void SetDownTable()
	{
		 _state = enumAppState.State_DownTable;
	}

	void ShowDownProgress()
	{
		// While a download is assigned and unfinished, its progress overwrites the label and bar
		// each frame.
		if( ( wwwDone != null)&&( !wwwDone.isDone))
		{
			Log( "正在更新版本... ");
			SetProgress( wwwDone.progress);
		}
	}
}
