using UnityEngine;
using LitJson;


public class UCCallbackMessage : MonoBehaviour 
{
	/// <summary>
	/// 初始化SDK成功回调
	/// </summary>
	public void onInitSucc()
	{
        Debug.Log("Init Success");
        // Only a successful init reports back to CyriZoApp; a failure is only logged.
        CyriZoApp.It.InitSDKCallBack();
	}
	/// <summary>
	/// 初始化SDK失败回调
	/// </summary>
	public void onInitFailed(string msg)
	{
		Debug.Log("onInitFailed：" + msg);
	}
	/// <summary>
	/// 登录成功回调
	/// </summary>
	public void onLoginSucc(string sid)
	{
        Debug.Log("onLoginSucc sid:" + sid);
        // Stored before calling into Lua, so UCConfig.sid already holds the new session when
        // SendSDKCallBack runs.
        UCConfig.sid = sid;
        Debug.Log("回调: " + sid);
        ScriptState.Instance.GetLuaFunction("SendSDKCallBack").call(sid);
	}
	/// <summary>
	/// 登录失败回调
	/// </summary>
	public void onLoginFailed(string msg)
	{
		Debug.Log("onLoginFailed：" + msg);
	}
	/// <summary>
	/// 登出成功回调
	/// </summary>
	public void onLogoutSucc()
	{
		Debug.Log("onLogoutSucc");
	}
	/// <summary>
	/// 登出失败回调
	/// </summary>
	public void onLogoutFailed(string msg)
	{
		Debug.Log("onLogoutFailed：" + msg);
	}
	
	/// <summary>
	/// 退出SDK界面成功回调
	/// </summary>
	public void onExitSucc()
	{
		Debug.Log("onExitSucc");
        // Confirming the SDK exit ends the application.
        Application.Quit();
	}
	/// <summary>
	/// 退出SDK界面取消回调
	/// </summary>
	public void onExitCanceled(string msg)
	{
		Debug.Log("onExitCanceled：" + msg);
	}
	

	
	/// <summary>
	/// 创建订单成功回调
	/// </summary>
	public void onCreateOrderSucc(string orderInfo)
	{
		// orderInfo must be JSON with a string orderId; a missing key or a non-string value
		// throws.
		JsonData data = JsonMapper.ToObject(orderInfo);
		string orderid = (string)data["orderId"];
		Debug.Log("支付订单成功：订单号=" + orderid);
	}
	
	/// <summary>
	/// 用户退出支付页面回调
	/// </summary>
	public void onPayUserExit(string orderInfo)
	{
        JsonData data = JsonMapper.ToObject(orderInfo);
		string orderid = (string)data["orderId"];
        Debug.Log("用户取消支付：订单号=" + orderid);
	}
	
	/// <summary>
	/// 执行指令成功回调
	/// </summary>
	public void onExecuteSucc(string msg)
	{
		Debug.Log("指令执行成功：" + msg);
	}
	/// <summary>
	/// 执行指令失败回调
	/// </summary>
	public void onExecuteFailed(string msg)
	{
		Debug.Log("指令执行失败：" + msg);
	}
	
	/// <summary>
	/// 打开指定页面的回调
	/// </summary>
	public void onShowPageResult(string msg)
	{
		// Both business and result must be strings or the casts throw; only result is logged.
		JsonData data = JsonMapper.ToObject(msg);
		string business = (string)data["business"];
		string result = (string)data["result"];
		
		Debug.Log("打开指定页面回调：" + result);
	}
}
