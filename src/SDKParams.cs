using System.Collections.Generic;
/// <summary>
/// UC SDK传递参数类
/// </summary>
public class SDKParams : Dictionary<string, object>
{
}
