/*
 * Static helpers used by game code and, through the Lua binding, by scripts. They parse strings
 * into vectors and colours, format numbers, times and byte sizes, search and edit NGUI widgets and
 * GameObjects, build a sector mesh, and provide bit and random utilities. Most methods are
 * independent and keep no state; the shared state is curLanguage, p_SpacailVector3 and singletons
 * such as GTResourceManager, TimeProcess and TimeManager. CreateModule chains two asynchronous
 * loads and a Lua query to size a collider, so its effects land later inside callbacks, not when
 * it returns. Failures are mostly logged through FileTools.SafeLog, though the parsing helpers
 * throw on bad input.
 */
using UnityEngine;
using System.Collections;
using System.Text;
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Collections.Generic;
using ICSharpCode.SharpZipLib.Zip;
using LuaInterface;
using SLua;
using Ionic.Zlib;

/// <summary>
/// Implicit values run from 0 for VIP_First to 3 for VIP_Gamble in declaration order, so inserting
/// or reordering members changes the number of every later member.
/// </summary>
public enum VipRebateType
{
	VIP_First,
	VIP_Money,
	VIP_Time,
	VIP_Gamble,
};
/// <summary>
/// 工具类
/// </summary>
public partial class GTTools
{

    /// <summary>
    /// Expects three numbers separated by single spaces, e.g. "1.5 0 -2" gives (1.5, 0, -2). Split
    /// keeps empty entries, so a doubled or leading space puts an empty string in a slot and
    /// float.Parse throws. Fewer than three parts throw IndexOutOfRangeException and extra parts
    /// are ignored. Parsing follows the current culture's number format.
    /// </summary>
    static public Vector3 stringToVector3(string vec)
    {
        char[] c = new char[1] { ' ' };
        string[] strs = vec.Split(c);
        return new Vector3(
           float.Parse(strs[0]),
           float.Parse(strs[1]),
           float.Parse(strs[2])
        );
    }

    /// <summary>
    /// Same rules as stringToVector3 with two components: "3 4" gives (3, 4), and any third part is
    /// ignored.
    /// </summary>
    static public Vector2 stringToVector2(string vec)
    {
        char[] c = new char[1] { ' ' };
        string[] strs = vec.Split(c);
        return new Vector2(
            float.Parse(strs[0]),
            float.Parse(strs[1])
        );
    }

    //去除字符串两端的SpaceChar
    static public string DeleteSpaceChar(string _s)
    {
        // Null and empty input come back unchanged, so a null stays null rather than becoming an
        // empty string as in DeleteColorRGBA.
        if (string.IsNullOrEmpty(_s)) return _s;
        // Only characters in StringsInfo.SpaceChars at the two ends are removed; matching
        // characters in the middle are kept.
        return _s.Trim(StringsInfo.SpaceChars);
    }
    
    // 广度查找子控件
    static public GameObject findChild(GameObject curGb, string strName)
    {
		// Breadth-first walk that starts with curGb itself. The loop does not stop at a match:
		// goRet is overwritten on every hit. When several objects share strName, the one visited
		// last in breadth-first order is returned, which is the deepest match, or the last sibling
		// at that depth. A null curGb is dequeued and skipped, so the result is null.
		GameObject goRet = null;
		Queue<GameObject> _que = new Queue<GameObject>();
        _que.Enqueue(curGb);
        GameObject item;
        Transform cur;
        while (_que.Count > 0)
        {
            item = _que.Dequeue();
            // Unity's overloaded == treats destroyed objects as null, so destroyed entries are
            // skipped and their children are never walked.
            if (item == null)
                continue;
            if (item.name == strName)
                goRet = item;
            cur = item.transform;
            for (int i = 0; i < cur.childCount; i++)
            {
                _que.Enqueue(cur.GetChild(i).gameObject);
            }
        }        

        return goRet;
    }

    // change the sprite by sprite name
    public static UISprite ChangeSprite(GameObject self, string spriteName)
    {
        // Returns null only when self is null or has no UISprite. A missing atlas or sprite name
        // is only logged: the name is still assigned and MakePixelPerfect still runs, so the
        // caller gets a sprite even when it cannot draw that name.
        if (self != null && null != self.GetComponent<UISprite>())
        {
            UISprite bkSprite = self.GetComponent<UISprite>();
            if (!bkSprite.atlas || (bkSprite.atlas &&
                null == bkSprite.atlas.GetSprite(spriteName)))
                FileTools.SafeLog(LogTool.LogError, self.name + ":Sprite["+ spriteName + "]  Not Found");
            bkSprite.spriteName = spriteName;
            bkSprite.MakePixelPerfect();
            return bkSprite;
        }
        return null;
    }
	
	public static UILabel ChangeLabeText( Transform parent,string targetName,string targetText)
	{
		// Only parent is null-checked. Transform.Find accepts a slash-separated path. If no child
		// matches, or the child has no UILabel, the GetComponent call or the text assignment
		// throws instead of returning null.
		if (parent != null)
		{
			UILabel lable = parent.Find(targetName).GetComponent<UILabel>();
			lable.text = targetText;
			return lable;
		}
        return null;
    }
    
    public static void SetVisible(GameObject target, bool bVisible)
	{
        // Enables or disables each UIWidget on target and its active descendants without
        // deactivating any GameObject, so scripts and colliders keep running while nothing draws.
        // GetComponentsInChildren without includeInactive skips inactive children, so widgets
        // under them keep their current state.
        if (target != null)
        {
            UIWidget[] wets = target.GetComponentsInChildren<UIWidget>();
            for (int i = 0; i < wets.Length; i++)
            {
                wets[i].enabled = bVisible;
            }
        }
	}
    //加载资源 注意:参数go使用物体代替target
    public static void loadObject(string path, GTResourceManager.LoadCompleteCallback complete, GameObject go, object param)
    {
        // Only forwards to the resource manager singleton. The object arrives later through
        // complete, which is what CreateModule relies on for its two-stage load.
        GTResourceManager.Instance.LoadObject(path, complete, go, param);
    }
	//反射方式创建Object,strType通过类全名得到类型信息
	public static System.Object createObjectByString(string strType)
	{
		// Type.GetType resolves strType only when it is assembly-qualified or the type lives in
		// the calling assembly or mscorlib. An unresolved name yields null, and createObjectByType
		// then throws on the null type.
		System.Type realType = System.Type.GetType(strType);
		return createObjectByType(realType);
	}
	
	//反射方式创建Object,strType通过typeof()得到类型信息
	public static System.Object createObjectByType(System.Type objType)
	{
		// GetConstructor with EmptyTypes finds only a public parameterless instance constructor.
		// When there is none, con is null and Invoke throws, so the type must have such a
		// constructor.
		ConstructorInfo con = objType.GetConstructor(System.Type.EmptyTypes); 
		return con.Invoke(null);
	}
    /// <summary>
    /// 获取Bounds
    /// </summary>
    public static Bounds GetBounds(GameObject obj)
    {
        // Priority order is UIWidget bounds from NGUI, then BoxCollider, then SphereCollider, then
        // whatever Collider GetComponent found. The last step reads col.bounds, so an object with
        // none of these components throws instead of returning empty bounds.
        Collider col = obj.GetComponent<Collider>();
        UIWidget widget = obj.GetComponent<UIWidget>();
        if (widget != null)
        {
            // NGUI computes these bounds in world space from the widget's transform and the
            // widgets under it.
            return NGUIMath.CalculateAbsoluteWidgetBounds(widget.cachedTransform);
        }

        BoxCollider bc = obj.GetComponent<BoxCollider>();
        if (bc != null) return new Bounds(bc.bounds.center, bc.bounds.size);

        SphereCollider sc = obj.GetComponent<SphereCollider>();
        if (sc != null) return new Bounds(sc.bounds.center, sc.bounds.size);

        return col.bounds;
    }

  
    //去除文本颜色值
    public static string DeleteColorRGBA(string text)
    {
        // Null or empty input returns an empty string. Otherwise each occurrence of the two colour
        // marker strings from StringsInfo is removed, and the text between them is kept.
        if (string.IsNullOrEmpty(text))
            return "";

        return text.Replace(StringsInfo.ColorItemStartStr, StringsInfo.EmptyStr).Replace(StringsInfo.ColorItemEndStr, StringsInfo.EmptyStr);
    }
	// format输出字符串简单包装 例如:"{0}_{1}_{2}", a, b, c   
    // 使用格式化类型string.Format
    static public string formatString(string format, params object[] args)
    {
		// On a bad format or too few arguments, the exception is logged and null is returned, so
		// callers must handle null. With one to three arguments, C# overload resolution picks the
		// fixed-arity overloads below; this params version runs for four or more arguments or for
		// an explicit object[].
		string ret = null;
		try
		{
			ret = string.Format(format, args);
		}
		catch (System.Exception ex)
		{
            FileTools.SafeLog(LogTool.LogError, "formatString" + ex.ToString());
		}

        return ret;
    }

    // 格式化单个参数
    public static string formatString(string format, object arg0)
    {
        // Same log-and-return-null behaviour. For example, ("{0}_{1}", x) throws FormatException
        // inside and yields null.
        string ret = null;
        try
        {
            ret = string.Format(format, arg0);
        }
        catch (System.Exception ex)
        {
            FileTools.SafeLog(LogTool.LogError, "formatString" + ex.ToString());
        }

        return ret;
    }

    // 格式化两个参数
    public static string formatString(string format, object arg0, object arg1)
    {
        // Two-argument form with the same error handling: ("{0}_{1}", 3, "a") gives "3_a".
        string ret = null;
        try
        {
            ret = string.Format(format, arg0, arg1);
        }
        catch (System.Exception ex)
        {
            FileTools.SafeLog(LogTool.LogError, "formatString" + ex.ToString());
        }

        return ret;
    }

    // 格式化三个参数
    public static string formatString(string format, object arg0, object arg1, object arg2)
    {
        // Three-argument form: ("{0}-{1}-{2}", 1, 2, 3) gives "1-2-3". A null result again means
        // the format failed and was logged.
        string ret = null;
        try
        {
            ret = string.Format(format, arg0, arg1, arg2);
        }
        catch (System.Exception ex)
        {
            FileTools.SafeLog(LogTool.LogError, "formatString" + ex.ToString());
        }

        return ret;
    }
	/**
	 * 把字符串转换为Color
	 */
    public static Color stringToColor(string s)
    {
        // Expects four comma-separated numbers. The first three are 0–255 channels divided by 255;
        // the fourth is used as alpha without scaling. "255,128,0,1" gives (1, about 0.502, 0, 1),
        // while "255,128,0,255" gives alpha 255. Missing parts throw IndexOutOfRangeException, and
        // float.Parse accepts spaces around each number.
        char[] c = new char[1] { ',' };
        string[] strs = s.Split(c);
        return new Color(
            float.Parse(strs[0]) / 255,
            float.Parse(strs[1]) / 255,
            float.Parse(strs[2]) / 255,
            float.Parse(strs[3]));
    }
    /**
     * 设置名称
    * */
    public static void SetName(GameObject obj, string name)
    {
        if (obj != null)
            obj.name = name;
    }

    //判断两点之间的距离是否大于某个值
    public static bool isDisLonger(float dis, Vector3 pos, Vector3 tar)
    {
        // Strictly greater, so a distance equal to dis returns false. Between (0,0,0) and (3,0,4)
        // the distance is 5: dis 5 gives false and dis 4.9 gives true.
        return dis < Vector3.Distance(pos, tar);
    }

    //判断两点之间的距离是否大于某个值 只判断x,z
    public static bool isDisLonger2D(float dis, Vector2 posv2, Vector2 tarv2)
    {
        // Places each Vector2 (x, y) on the XZ plane at the same height. The height cancels, so
        // only the horizontal distance counts and 1.5 has no effect on the result.
        Vector3 pos = new Vector3(posv2.x, 1.5f, posv2.y);
        Vector3 tar = new Vector3(tarv2.x, 1.5f, tarv2.y);
        return isDisLonger(dis, pos, tar);
    }

    // 生产扇形Meshobj
    public static Mesh CreateSectorMesh(string meshName, float Radius, float LeftArc, float RightArc)
    {
        // Builds a flat triangle fan in the XZ plane: vertex 0 is the centre and the other 99
        // vertices lie on the arc, giving 98 triangles (0, i+1, i+2). The uv array is left at its
        // default zeros.
        int vertexNum = 100;
        Vector3[] vectices = new Vector3[vertexNum];
        Vector2[] uvs = new Vector2[vertexNum];
        int[] triangle = new int[(vertexNum - 2) * 3];
        // A span above 360 is reduced by 360 once only, so a span above 720 still exceeds 360. A
        // negative span (RightArc < LeftArc) is used as is and sweeps the other way.
        float AngleSpan = RightArc - LeftArc;
        if (AngleSpan > 360)
            AngleSpan = AngleSpan - 360;
        vectices[0] = Vector3.zero;
        float x, z;
        for (int i = 1; i < vectices.Length; i++)
        {
            // Rim vertex i sits at angle step*(i-1) - LeftArc, where step = AngleSpan/98. x uses
            // sin, and z uses cos shifted by 180, which is -cos. Trace with LeftArc 0, RightArc
            // 90, Radius 2: i=1 has angle 0 and gives (0, 0, -2); i=99 has angle 90 and gives (2,
            // 0, 0).
            x = Radius * Mathf.Sin((AngleSpan / (vectices.Length - 2) * (i - 1) - LeftArc + 360) * Mathf.Deg2Rad);
            z = Radius * Mathf.Cos((AngleSpan / (vectices.Length - 2) * (i - 1) - LeftArc + 180) * Mathf.Deg2Rad);
            vectices[i] = new Vector3(x, 0, z);
        }
        int indexCount = 0;
        // triangle.Length/3 is 98, so the last triangle uses vertices 0, 98 and 99, the final rim
        // vertex.
        for (int i = 0; i < triangle.Length / 3; i++)
        {
            triangle[indexCount++] = 0;
            triangle[indexCount++] = i + 1;
            triangle[indexCount++] = i + 2;
        }
        Mesh mesh = new Mesh();
        mesh.name = meshName;
        mesh.vertices = vectices;
        mesh.uv = uvs;
        mesh.triangles = triangle;
        // Normals follow the fan winding, so reversing the arc direction with a negative span
        // flips which side the normals face.
        mesh.RecalculateNormals();

        return mesh;
    }
    
    //拆分数字
    public static void splitNum(int num,out int[] nums)
    {
        // The array length is the number of characters in the decimal text, and digits fill from
        // the right: 305 gives [3, 0, 5] and 0 gives [0]. For a negative number, the minus sign
        // adds a slot and the remainders are negative, so -12 gives [0, -1, -2].
        int size = num.ToString().Length;
        nums = new int[size];
        for (int i=size-1; i>=0; --i)
        {
            nums[i] = num % 10;
            num /= 10;
        }
    }

    //转换输出格式
    public static string ChangeFormatShow(long changed)
    {
        // Thresholds are strict: exactly 1048576 falls to the KB branch as "1024KB", and exactly
        // 1024 prints "1024B". This branch uses decimal throughout, so 1572864 gives "1.5MB".
        if(changed > 1024*1024)
        {
            decimal tmp = 1.0m * changed / (1024 * 1024);
            decimal result = Decimal.Round(tmp, 1);
            return System.Convert.ToString(result) + "MB";
        }
        else if(changed > 1024)
        {
            // The KB branch divides in float before converting to decimal, so 1536 gives "1.5KB".
            // Decimal.Round without a mode rounds halves to even, so 1280 (1.25) gives "1.2KB". No
            // space separates number and unit, unlike FormatBytes.
            float tmp = 1.0f * changed / 1024;
            decimal result = Decimal.Round((decimal)tmp, 1);
            return System.Convert.ToString(result) + "KB";
        }
        return System.Convert.ToString(changed) + "B";
    }
    /// <summary>
    /// 3个0-255的任意一个数值映射到[0f,1f]区间
    /// </summary>
    /// <param name="red">红色分量.</param>
    /// <param name="green">绿色分量.</param>
    /// <param name="blue">兰色分量.</param>
    /// <param name="alpha">透明度， [0,255].</param>
    public static Color floatColor(int red, int green, int blue, int alpha)
    {
        // Each channel is divided by 255 independently, e.g. (255, 128, 0, 255) gives (1, about
        // 0.502, 0, 1). Values outside 0–255 are not clamped here, so 510 gives 2.
        return new Color(red / 255.0f, green / 255.0f, blue / 255.0f, alpha / 255.0f);
    }

    //处理金钱显示
    public static string ProcessMoneyText(string money)
    {
        return money;
    }

    //分割字符串
    public static string[] stringSplit(string strText,bool highCharnumber)
    {
        // Splits text into display tokens and returns an array as long as the input, with null
        // entries after the last token. A '[' followed by at least eight more characters becomes
        // its own token, and the next seven characters become one token. Those seven indices are
        // then skipped. A colour run stays open until a ']' that is not the last character; while
        // it is open, ordinary characters are dropped.
        int length = strText.Length;
        int i = 0,index = 0;
        bool hasColorValueBegin = false;
        string[] splitStr = new string[length];
        int indexInner = 0;//存储色值的中间字符
        int indexHighInner = 0;//存储比指定长度增加了几位
        for (i = 0; i < length; i++)
        {
            if (strText[i] == '[' && (i + 8) < length)// [本身需要占一个字符 当前计算中的长度要+1 举例： |1|2| 3| 4| 5| 6| 7| 8| 9|  |T|e|s|t|T|T| 123 i=0不能依次类推i=6 ] [8aa5e0]
            {
                if (i == 0)
                {
                    splitStr[index++] = strText[i].ToString() ;
                    indexInner = i + 8;
                    splitStr[index++] = strText.Substring(i + 1, 7);
                    hasColorValueBegin = true;
                    if (indexInner == (i + 7))
                    {
                        hasColorValueBegin = false;
                    }
                    continue;
                }
                else
                {
                    if (hasColorValueBegin)
                    {
                        splitStr[index++] = strText[i].ToString();
                        indexInner = i + 8;
                        splitStr[index++] = strText.Substring(i + 1, 7);
                        hasColorValueBegin = true;
                        if (indexInner == (i + 7))
                        {
                            hasColorValueBegin = false;
                        }
                        continue;
                    }
                    indexInner = i + 8;
                    splitStr[index++] = strText[i].ToString();
                    splitStr[index++] = strText.Substring(i + 1, 7);
                    hasColorValueBegin = true;
                    if (indexInner == (i + 7))
                    {
                        hasColorValueBegin = false;
                    }
                    continue;
                }
            }
            // This test runs before the skip check below. A ']' inside the seven characters
            // already copied after '[' is therefore still emitted as its own token and closes the
            // run. A ']' that is the very last character is not matched here and falls through to
            // the later checks.
            if (strText[i] == ']' && (i + 1) < length)
            {
                hasColorValueBegin = false;
                if (indexInner == i)
                {
                    splitStr[index++] = strText[i].ToString();
                    continue;
                }

                splitStr[index++] = strText[i].ToString();
                continue;
            }

            // Skips characters already copied as part of the seven-character chunk, logging each
            // skipped index at info level.
            if (i < indexInner)
            {
                FileTools.SafeLog(LogTool.LogInfo, i.ToString());
                continue;
            }
            if (hasColorValueBegin)
            {
                continue;
            }
            // With highCharnumber, the first StringsInfo.MoreLength ordinary characters are
            // emitted as two-character tokens, each also consuming the next character. With
            // MoreLength 1, "abcd" gives ["ab", "c", "d"].
            if (highCharnumber)
            {
                if (indexHighInner < StringsInfo.MoreLength)
                {
                    splitStr[index++] = strText[i].ToString() + strText[i + 1].ToString();
                    indexHighInner++;
                    i += 1;
                    continue;
                }
            }
            splitStr[index++] = strText[i].ToString();
        }
        return splitStr;
    }
    //字符串转浮点
    public static float stringToFloat(string toValue)
    {
        // Uses float.Parse under the current culture: null throws ArgumentNullException and
        // non-numeric text throws FormatException.
        return float.Parse(toValue);
    }

    /// <summary>
    /// 字符串编码转换
    /// </summary>
    /// <param name="str"></param>
    /// <param name="from"></param>
    /// <param name="to"></param>
    public static string ConvertString(string str, int from, int to)
    {
        // from and to are code page numbers passed to Encoding.GetEncoding, and an unknown code
        // page throws. Characters the source encoding cannot represent are replaced by its
        // fallback before conversion, so they are lost.
        Encoding F = Encoding.GetEncoding(from);
        Encoding T = Encoding.GetEncoding(to);
        byte[] fromb = F.GetBytes(str);
        byte[] tob = Encoding.Convert(F, T, fromb);
        return T.GetString(tob);
    }
    /// <summary>
    /// 取n位1
    /// </summary>
    /// <returns></returns>
    public static string BitWise(string s, int n)
    {
        // A non-positive n returns "?" without parsing s.
        if (n <= 0)
            return "?";
        // The int parsed from s is shifted right by 32 - n, keeping its top n bits (sign-extended
        // for negatives). The decimal text of that value is followed by n '0' characters. For s =
        // "1073741824" and n = 2, 1073741824 >> 30 is 1, giving "100".
        int count = 32 - n;
        string temp = "0";
        for (int i = 1; i < n; i++)
        {
            temp += "0";
        }
        return (Convert.ToInt32(s) >> count).ToString() + temp;
    }
    /// <summary>
    /// 取第n位
    /// </summary>
    /// <returns></returns>
    public static bool BitWise2(string s,int n)
    {
        // s is parsed as a 32-bit int and written in binary without leading zeros, and n counts
        // from 1 at the least significant bit. For "5" ("101"), n 1 and 3 are true, n 2 is false,
        // and n 4 is past the length, so it is false. Negative values print all 32 bits, so every
        // n up to 32 is inspected.
        string b = Convert.ToString(Convert.ToInt32(s), 2);
        int length = b.Length;
		if(n > length)
			return false;
        char[] c = b.ToCharArray();
		if(c[length-n] == '1')
			return true;
		return false;
    }

    /// <summary>
    /// CreateModule passes (int)handle to tryModuleModel, to the DTModule constructor and into the
    /// Lua script text. Those calls receive these explicit numbers, 1 to 22, so renumbering a
    /// member changes what they see.
    /// </summary>
    public enum ModelHandle
    {
        CM_1_1 = 1,
        CM_1_2 = 2,
        CM_1_3 = 3,
        CM_2_1 = 4,
        CM_2_2 = 5,
        CM_2_3 = 6,
        CM_3_1 = 7,
        CM_3_2 = 8,
        CM_3_3 = 9,

        CM_4_7 = 10,

        GM_1_1 = 11,
        GM_1_2 = 12,
        GM_1_3 = 13,
        GM_1_4 = 14,
        GM_2_1 = 15,
        GM_2_2 = 16,
        GM_2_3 = 17,
        GM_2_4 = 18,
        GM_3_1 = 19,
        GM_3_2 = 20,
        GM_3_3 = 21,
        GM_3_4 = 22
    }
    /// <summary>
    /// 加载模型
    /// </summary>
    /// <param name="modelName"></param>
    public static void CreateModule(int modelName, ModelHandle handle)
    {
        // Two-stage load: first the construction item prefab, then, inside its callback, the model
        // itself. The inner callback receives the loaded item GameObject as its param, read back
        // by the cast below.
        ModuleCreator.CreateCompleteCallback callback = delegate(GameObject item, object param)
        {
            // Runs when ModuleCreator finishes, with target as the created model. If target is
            // null or has no child named "Mesh", the problem is only logged and the construction
            // item is left untouched.
            ModuleCreator.CreateCompleteCallback callback2 = delegate (GameObject target, object paramInner)
            {
                if (target == null) FileTools.SafeLog(LogTool.LogError, "create null target in AsyncLoad");
                else
                {
                    UnityEngine.Transform index = target.transform.FindChild("Mesh");
                    if (index == null) FileTools.SafeLog(LogTool.LogError, "can not find loaded module's model");
                    else
                    {
                        // Moves the model to its parent's origin and gives it a random yaw taken
                        // from uniform.random(0, 360).
                        target.transform.localPosition = new Vector3(0, 0, 0);
                        target.transform.localEulerAngles = new Vector3(0, (float)uniform.random(0, 360), 0);
                        GameObject cacheGO = (GameObject)paramInner;
                        // The collider is added by type name and then fetched with GetComponent,
                        // which returns the first BoxCollider on target. If one already existed,
                        // the size below is applied to that one.
                        GTTools.AddComponent(target, "BoxCollider");
                        BoxCollider bc = target.GetComponent<BoxCollider>();
                        // Sets the construction item's sprite name to "2". A null result (item
                        // missing or without a UISprite) is logged, and sizing continues.
                        if (GTTools.ChangeSprite(cacheGO, "2") == null)
                        {
                            FileTools.SafeLog(LogTool.LogError, "get model tip icon failed:"+cacheGO.name);
                        }

                        // Asks the main Lua state for Modules:getSize(handle), e.g. "return
                        // Modules:getSize(5)" for CM_2_2. The result must be a table whose x and y
                        // fields are boxed as long, or the casts throw. handle is captured by the
                        // closure, so the value from the original call is used even though this
                        // code runs later.
                        LuaState lua = LuaState.main;
                        string script = "return Modules:getSize(" + (int)handle + ")";
                        object len = lua.doString(script);
                        float mod_size_x = (float)(long)((LuaTable)len)["x"];
                        float mod_size_y = (float)(long)((LuaTable)len)["y"];
                        // The footprint is the Lua size plus StaticConfig.module_hint_gap on each
                        // horizontal axis, with a fixed height of 3. For example, x 2, y 3 and gap
                        // 0.5 give (2.5, 3, 3.5).
                        bc.size = new Vector3(mod_size_x + StaticConfig.module_hint_gap, 3f,
                            mod_size_y + StaticConfig.module_hint_gap);
                        FileTools.SafeLog(LogTool.LogInfo, "add Boxcollider x:"+bc.size.x + " z" + bc.size.z);
                    }
                }
            };

            ModuleCreator.Instance.AsyncLoad(modelName, callback2, item);
        };

        string dummy;
        // The string output of tryModuleModel is discarded; only its bool result goes into the
        // DTModule passed as the first load's param.
        bool gold = DTHFGame.DTHFGame.CM_Instance.tryModuleModel((int)handle, out dummy);
        DTHFGame.DTModule p = new DTHFGame.DTModule((int)handle, 0, gold);
        p.Name = null;
        FileTools.SafeLog(LogTool.LogInfo, "GTTools.CreateModule");
        // Starts the first stage and returns before any object exists, so callers cannot use the
        // module right after this call.
        GTTools.loadObject("Core/Prefabs/ConstructionModuleItem", callback, null, (System.Object)p);
    }
    /// <summary>
    /// 改变对象shader，更改颜色
    /// </summary>
    public static void ChangeShader(GameObject target, string shadename, Color col) {
        FileTools.SafeLog(LogTool.LogError, "ChangeShader");
        // Shader.Find returns null for a name it cannot locate. Only the first material gets the
        // new shader and colour, and assigning the array back applies the change to the renderer.
        // A target without a MeshRenderer throws.
        Shader curshader = Shader.Find(shadename);
        Material[] mats = target.GetComponent<MeshRenderer>().materials;
        if (mats.Length > 0)
        {
            mats[0].shader = curshader;
            mats[0].color = col;
        }
        target.GetComponent<MeshRenderer>().materials = mats;
    }
    /// <summary>
    /// 改变对象shader,更改颜色
    /// </summary>
    public static void ChangeShader(GameObject target, string shadename, int intCol)
    {
        FileTools.SafeLog(LogTool.LogError, "ChangeShader");
        Shader curshader = Shader.Find(shadename);
        Material[] mats = target.GetComponent<MeshRenderer>().materials;
        if (mats.Length > 0)
        {
            mats[0].shader = curshader;

            Color col;

            // Integer codes are 1 red, 2 green and 3 blue; any other value, including 0, gives
            // white.
            if (intCol == 1)
                col = Color.red;
            else if (intCol == 2)
                col = Color.green;
            else if (intCol == 3)
                col = Color.blue;
            else
                col = Color.white;

            mats[0].color = col;
        }
        target.GetComponent<MeshRenderer>().materials = mats;
    }
    
    //根据服务器的时间格式化为distTimeFormat格式
    public static string SvrTimeToDateTime(long curSvrTime, string distTimeFormat)
    {
        // curSvrTime is treated as milliseconds: multiplying by 10000 turns it into 100-nanosecond
        // DateTime ticks. dvalue is added as a fixed tick offset, and addedvalue adds eight hours
        // in ticks (8 × 3600 × 1000 ms × 10000). The DateTime is formatted with distTimeFormat
        // under the current culture. A total outside DateTime's tick range throws
        // ArgumentOutOfRangeException.
        const long dvalue = 621355968000000000;
        const long addedvalue = 8L * 60 * 60 * 1000 * 10000;
        DateTime? dateTime = new DateTime();
        dateTime = new DateTime(dvalue + curSvrTime * 10000 + addedvalue);
        return dateTime.Value.ToString(distTimeFormat);
    }

    /// <summary>
    /// 将字符串追加到文本框上
    /// </summary>
    public static void AppendText(UILabel target, string message)
    {
        // A null label is ignored. A null message leaves the text unchanged, because string
        // concatenation treats null as empty.
        if (target == null) return;
        target.text += message;
    }

    /// <summary>
    /// 返回格式化的字节大小
    /// </summary>
    public static string FormatBytes(byte[] pBytes)
    {
        // Formats the array's length, not its content; a null array throws.
        return FormatBytes(pBytes.Length);
    }

    /// <summary>
    /// 返回格式化的字节大小
    /// </summary>
    public static string FormatBytes(int bytes)
    {
        // Thresholds are inclusive here, unlike ChangeFormatShow: 1048576 gives "1.0 MB" and 1536
        // gives "1.5 KB". 500 gives "500 Bytes" through a custom format whose letters are copied
        // literally.
        if (bytes >= 1048576) return String.Concat((((float)bytes) / 1048576f).ToString("#0.0"), " MB");
        if (bytes >= 1024) return String.Concat((((float)bytes) / 1024f).ToString("#0.0"), " KB");
        return bytes.ToString("0 Bytes");
    }

    //开始依次显示列表动画
    public static ListEffect BeginListEffect(UITable target, int startindex, int itemcount)
    {

        // Reuses a ListEffect already on the table's GameObject or adds one, then restarts it with
        // OnStart. Calling again on the same table restarts the same component instead of stacking
        // new ones.
        var comp = target.GetComponent<ListEffect>();
        if (comp == null)
            comp = target.gameObject.AddComponent<ListEffect>();

        comp.OnStart(startindex, itemcount);

        return comp;
    }
    public static ListEffect BeginListEffect(UIGrid target, int startindex, int itemcount)
    {

        // Same reuse-or-add rule, applied to the grid's GameObject.
        var comp = target.GetComponent<ListEffect>();
        if (comp == null)
            comp = target.gameObject.AddComponent<ListEffect>();

        comp.OnStart(startindex, itemcount);

        return comp;
    }
    public static ListEffect BeginListEffect(Transform target, int startindex, int itemcount)
    {

        // Same rule for any Transform; a null target throws on GetComponent.
        var comp = target.GetComponent<ListEffect>();
        if (comp == null)
            comp = target.gameObject.AddComponent<ListEffect>();

        comp.OnStart(startindex, itemcount);

        return comp;
    }

    public static ListEffect BeginListEffect(UIGrid target, int startindex, int itemcount, float delay, float interval)
    {

        // Grid variant that also passes delay and interval to OnStart. The other overloads call
        // the shorter OnStart form without them.
        var comp = target.GetComponent<ListEffect>();
        if (comp == null)
            comp = target.gameObject.AddComponent<ListEffect>();

        comp.OnStart(startindex, itemcount, delay, interval);

        return comp;
    }
    //获取角色名  part1 fixedMatch
    public static string GetRandomName(int limit)
    {
        // Builds limit characters. Each is t[num % 62], where num comes from uniform.random(26,
        // 62). Indices 26 to 61 are the uppercase letters and digits; a draw of 62 would wrap to
        // index 0, 'a'. A limit of 0 or less returns an empty string.
        int index = 0;
        string family_name = "";
        for (; index < limit; ++index)
        {
            string t = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
            int i = t.Length;
            char[] chars = t.ToCharArray();
            int num = uniform.random(26, 26 + 26 + 10);
            family_name += chars[num % i];
        }

        return family_name;
    }
    //设置选择语言
    public static string curLanguage;
    /// <summary>
    /// Stores the value in the static curLanguage field shared by all callers, without validation.
    /// </summary>
    public static void SelectLanguage(string language)
    {
        curLanguage = language;
    }

    // 圆里边的随机一点
    static public Vector3 RandomInCircle(float r)
    {
        // Scales a point from the unit disc by r and places it on the XZ plane at y 0. A negative
        // r mirrors the point, which still stays within radius |r|.
        Vector2 v = UnityEngine.Random.insideUnitCircle * r;
        return new Vector3(v.x, 0, v.y);
    }

    // 按座位计算任意固定随机一点
    static public Vector3 RandomOnRect(float rectWide)
    {
        // Random.Range with ints excludes the maximum, so c_v is 1 to 4 and c_z, c_b are 1 to
        // 65533. Each case puts one axis at a small offset of c × 0.0001 (0.0001 to about 6.55)
        // and the other at ±rectWide shifted by c % rectWide. In case 1 with rectWide 10, c_b 23
        // and c_z 5000: p_x = 10 - 3 = 7 and p_z = -0.5. A rectWide of 0 makes the float remainder
        // NaN.
        int c_v = UnityEngine.Random.Range(1, 5); // 固定四个方位  1 2 3 4 任意一个点
        int c_z = UnityEngine.Random.Range(1, 65534);  // 任意随机差 1-65534
        int c_b = UnityEngine.Random.Range(1, 65534);  // 任意随机差 1-65534
        float p_x = 0;
        float p_y = 0;
        float p_z = 0;
        switch (c_v)
        {
            case 1:
                p_z = -c_z * 0.0001f;
                p_y = 0;
                p_x = rectWide - c_b % rectWide;
                break;
            case 2:
                p_z = -c_b * 0.0001f;
                p_y = 0;
                p_x = -rectWide + c_z % rectWide;
                break;
            case 3:
                p_z = -rectWide + c_z % rectWide;
                p_y = 0;
                p_x = -c_b * 0.0001f;
                break;
            case 4:
                p_z = rectWide - c_z % rectWide;
                p_y = 0;
                p_x = c_b * 0.0001f;
                break;
        }
        return new Vector3(p_x, p_y, p_z);
    }


    // 改变天空盒质量
    public static void ChangeQuality(Transform skybox, int quality)
    {
    }
	
	// 粒子特效随模型缩放而缩放 
	public static void SetParticleScaler(Transform _Particle)
	{
		// Only enables a ParticleScaler that is already present. Nothing is added when it is
		// missing, and null input is ignored.
		if(_Particle != null)
        {
            ParticleScaler ps = _Particle.GetComponent<ParticleScaler>();
            if (ps != null)
            {
                ps.enabled = true;
            }
        }
	}

    /*
     registerClockFun(), unregisterClockFun(), 用于全局Update调用某个函数.
     registerClockFun参数: 1.每隔多长时间调用一次 s   2.回调方法委托  
                     3.调用的次数(不写默认1)
     updateColckFun: 每帧调用执行所有回调
     */
    public static bool registerClockFun(float s, NoneParamCallBack fun, int time = 1)
    {
        // Forwards to the TimeProcess singleton and returns its bool result; the interval and
        // count handling live there.
        return TimeProcess.Instance.add(s,fun,time);
    }
    public static bool unregisterClockFun(NoneParamCallBack fun)
    {
        return TimeProcess.Instance.remove(fun);
    }
    public static void updateColckFun()
    {
        TimeProcess.Instance.update();
    }

    public static string GetOptionDB(string key)
    {
        return OptionDB.Inst.GetValue(key);
    }

    //根据输入的倒时秒数输出时分秒
    public static string TimeToString(int SurpLusTime)
    {
        // Splits whole seconds into hours, minutes and seconds using the StringsInfo per-hour and
        // per-minute constants, and zero-pads each part to two digits. Hours do not wrap at 24.
        // With 3600-second hours, 3725 gives "01:02:05" and 360000 gives "100:00:00".
        int times = SurpLusTime;
        int hour_ = (int)Mathf.Floor(times / StringsInfo.SecondsPerHour);
        times -= hour_ * (int)StringsInfo.SecondsPerHour;
        int min_ = (int)Mathf.Floor(times / StringsInfo.SecondsPerMinute);
        times -= min_ * (int)StringsInfo.SecondsPerMinute;
        int sec_ = (int)Mathf.Floor(times);

        String Hour_str = null;
        if (hour_ < 10)
        {
            Hour_str = "0" + hour_.ToString();
        }
        else
        {
            Hour_str = hour_.ToString();
        }
        String Min_str = null;
        if (min_ < 10)
        {
            Min_str = "0" + min_.ToString();
        }
        else
        {
            Min_str = min_.ToString();
        }
        String Sec_str = null;
        if (sec_ < 10)
        {
            Sec_str = "0" + sec_.ToString();
        }
        else
        {
            Sec_str = sec_.ToString();
        }

        return Hour_str + ":" + Min_str + ":" + Sec_str;
    }
	
	public static Component AddComponent(GameObject go,string sscript)
	{
		// A null GameObject is logged and gives null instead of throwing.
		if(go != null)
		{	
			return go.AddComponent (sscript);			
		}
		else
		{
            FileTools.SafeLog(LogTool.LogError, "GTTools.AddComponent  go = nulls");
            return null;
		}
	}
	
	public static Component AddComponent(GameObject go,string sscript,string initParam)
	{
		if(go != null)
		{			
			// The component is added by name first, and the Init lookup then calls Type.GetType on
			// the same string. When the name does not resolve that way, the component is still
			// returned but Init is not called. Init must take exactly one parameter that accepts a
			// string, or Invoke throws. More than one public Init overload makes GetMethod throw
			// AmbiguousMatchException.
			Component c =  go.AddComponent (sscript);
			Type t = System.Type.GetType(sscript);
			MethodInfo info = t != null ? t.GetMethod("Init") : null;
			if (info != null)
				info.Invoke(c,new object[] {initParam});
            return c;
		}
		else
		{
            FileTools.SafeLog(LogTool.LogError, "GTTools.AddComponent  go = nulls");
            return null;
		}
	}
    #region AddChickEvent
    public static void AddClick(GameObject widget, object func)
    {
        if (widget != null)
        {
            // Assigns rather than adds, so any earlier onClick handler on this widget is replaced.
            // func must be a UIEventListener.VoidDelegate or null, otherwise the cast throws
            // InvalidCastException. A null func clears the handler.
            UIEventListener.Get(widget).onClick = (UIEventListener.VoidDelegate)func;
        }
        else
        {
            return;
        }
    }
    #endregion

    #region 将widget宽高整理成偶数

    /// <summary>
    /// 将widget宽高整理成偶数
    /// </summary>
    /// <param name="widgets"></param>
    public static void MakeWidgetsFixPosition(UIWidget[] widgets)
    {
        // Odd sizes are reduced by one, so 101 × 75 becomes 100 × 74, and even sizes are left
        // alone. A null entry in the array throws.
        foreach (var widget in widgets)
        {
            widget.width = widget.width % 2 == 0 ? widget.width : widget.width - 1;
            widget.height = widget.height % 2 == 0 ? widget.height : widget.height - 1;
        }
    }
    #endregion


    public static void SetCurSvrTime(int newTime)
    {
        // Writes the shared TimeManager.Inst.CurTime that GetCurSvrTime reads back.
        TimeManager.Inst.CurTime = newTime;
    }

    public static int GetCurSvrTime()
    {
        return TimeManager.Inst.CurTime;
    }

    public static bool CheckName(string _inputName)
    {
        return NameFilter.CheckChineseString(_inputName);
    }

    public static CheckNameRetCode CheckName(Language _language, ushort _NickLenEn, ushort _NickLenZh, string _inputName)
    {
        // Casts NameFilter's numeric result to CheckNameRetCode. A number with no matching member
        // still passes through as that value.
        return (CheckNameRetCode)NameFilter.CheckNickName(_language, _NickLenEn, _NickLenZh, _inputName);
    }

    public static string GetMatchPattern(Language _language)
    {
        return GTN.GTKeyWordManager.Instance.UserNameRegex;
    }

    /// <summary>
    /// Shared static vector that starts at Vector3.zero. The Lua binding exposes it as a read-write
    /// property, so scripts and C# see the same value.
    /// </summary>
    public static Vector3 p_SpacailVector3 = Vector3.zero;
}
