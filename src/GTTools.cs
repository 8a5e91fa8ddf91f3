/// <summary>
/// 工具方法
/// </summary>
using UnityEngine;
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using SLua;
using VeldaVel;

/// <summary>
/// Static helpers with shared state in three places: one reused StringBuilder behind every
/// formatString overload, lazily loaded random-name lists, and a polled timer registry driven by
/// updateColckFun.
/// </summary>
public class GTTools
{    
    /// <summary>
    /// One registered periodic callback; updateColckFun counts whole WorkingTime periods elapsed
    /// since StartTime and then moves StartTime forward so that leftover time carries over.
    /// </summary>
    private class Timer
    {
        public float StartTime;
        public float WorkingTime;
        public NoneParamCallBack call;

        /// <summary>
        /// times is the maximum number of calls, where 0 means unlimited; times_ counts the calls
        /// made so far and is compared against times after every call.
        /// </summary>
        public int times = 0;
        public int times_ = 0;

        /// <summary>
        /// Set by unregisterClockFun or once the call count is reached; flagged entries are not
        /// called and are removed at the end of the next updateColckFun pass.
        /// </summary>
        public bool delete = false;

        public Timer(float WorkingTime, NoneParamCallBack fun, int count)
        {
            this.WorkingTime = WorkingTime;
            this.call = fun;
            this.times = count;
            // realtimeSinceStartup is not affected by Time.timeScale, so timers keep running while
            // the game is paused through timeScale.
            StartTime = Time.realtimeSinceStartup;
        }
    }

    public enum CheckNameRetCode
    {
        Success = 0,
        TooLong = 1,
        TooShort = 2,
        UnLaw = 3,
    }

    public enum Language
    {
        SimpleChinese = 0,  //简体中文
        English,            //英语
        CompleChinese,      //繁体中文
        Korea,              //韩语
        Thailand,           //泰语
        Japan,              //日语
    }

    /// <summary>
    /// Public, static and mutable, so a reassignment by any caller is seen by every other user.
    /// </summary>
    public static Vector3 p_SpacailVector3 = new Vector3(-10000, -10000, -10000);

    // Create once and reuse
    static System.Text.StringBuilder s_StrBuilder = new System.Text.StringBuilder(200);

    /// <summary>
    /// Returned by stringSplit when the input has no comma and newAr is false; its single slot is
    /// overwritten on each such call, so a caller that keeps the array sees it change.
    /// </summary>
    static private string[] s_DefaultSplit = new string[] { string.Empty };

    static private string[] s_SplitChar = new string[] { ",", };

    //----------------------------------------------------------------        
    //转换方法
    //<0,–1,0>   for Vector3 
    //<x k,y k > for Vector2
    public static Vector3 stringToVector3(string vector)
    {
        // Null or empty input yields Vector3.zero before any parsing happens.
        if (string.IsNullOrEmpty(vector))
        {
            return Vector3.zero;
        }
        // Spaces are stripped first, so "< 1, 2, 3 >" becomes "<1,2,3>" and the wrapper characters
        // are exactly the first and last characters.
        vector = DeleteSpaceChar(vector);

        // This drops the first and last characters whatever they are; input of a single non-space
        // character makes the length negative, and Substring throws.
        string str = vector.Substring(1, vector.Length - 2);//删除前后<> 
        string[] temp = stringSplit(str);
        // Only exactly three parts are accepted; for example "<1,2>" gives two parts and returns
        // zero. "<1.5,-2,0>" parses to (1.5, -2, 0).
        if (temp.Length == 3)
        {
            Vector3 pos = new Vector3(stringToFloat(temp[0]), stringToFloat(temp[1]), stringToFloat(temp[2]));
            return pos;
        }
        else
        {
            return Vector3.zero;
        }
    }
    //<x k,y k > for Vector2
    public static Vector2 stringToVector2(string vector)
    {
        if (string.IsNullOrEmpty(vector))
        {
            return Vector2.zero;
        }

        // Uses the same steps as stringToVector3: strip spaces, drop one character from each end,
        // split on commas, and require exactly two parts, so "<3,4>" gives (3, 4).
        vector = DeleteSpaceChar(vector);
        string str = vector.Substring(1, vector.Length - 2);//删除前后<> 
        string[] temp = stringSplit(str);
        if (temp.Length == 2)
        {
            return new Vector2(stringToFloat(temp[0]), stringToFloat(temp[1]));
        }
        else
        {
            return Vector2.zero;
        }
    }

    public static string DeleteSpaceChar(string vector)
    {
        // Empty input returns the text form of Vector3.zero rather than an empty string, and that
        // text keeps its spaces because Replace is skipped. Only the space character is removed,
        // not tabs or newlines.
        if (string.IsNullOrEmpty(vector))
        {
            return Vector3.zero.ToString();
        }

        return vector.Replace(" ", string.Empty);
    }

    /// <summary>
    /// GetComponentsInChildren(true) also returns parent's own Transform and inactive descendants,
    /// so the parent itself can match, and the first match in Unity's returned order wins. A null
    /// parent throws.
    /// </summary>
    public static GameObject findChild(GameObject parent, string childName)
    {
        Transform[] transforms = parent.GetComponentsInChildren<Transform>(true);
        for (int i = 0; i != transforms.Length; ++i)
        {
            Transform t = transforms[i];
            if (t.gameObject.name == childName)
            {
                return t.gameObject;
            }
        }
        return null;
    }

    /// <summary>
    /// Returns null for a missing template. Otherwise the template's own active state is set to
    /// show, and the copy is always activated at the end.
    /// </summary>
    public static GameObject Clone(Transform cloneObj, string name, bool show = false)
    {
        if (cloneObj == null)
        {
            return null;
        }
        // The copy inherits the template's active state at Instantiate time. With show false, the
        // copy's Awake and OnEnable run only at the final SetActive(true), after it has been
        // renamed and placed.
        cloneObj.gameObject.SetActive(show);

        GTDebug.BeginSample("gttools :: GameObject.Instantiate");
        GameObject obj = GameObject.Instantiate(cloneObj.gameObject) as GameObject;
        GTDebug.EndSample();

        obj.name = name;
        Transform tran = obj.transform;
        // Setting parent keeps the world position, so the template's local position and scale are
        // copied afterwards to make the copy sit exactly where the template does under the same
        // parent.
        tran.parent = cloneObj.parent;
        tran.localPosition = cloneObj.localPosition;
        tran.localScale = cloneObj.localScale;
        obj.SetActive(true);
        return obj;
    }

    /// <summary>
    /// Returns null and leaves obj untouched if it has no UISprite. MakePixelPerfect resizes the
    /// widget to the new sprite's native size, so any earlier manual size is lost.
    /// </summary>
    public static UISprite ChangeSprite(GameObject obj, string pic_name)
    {
        if (obj == null)
        {
            return null;
        }
        UISprite spr = obj.GetComponent<UISprite>();
        if (spr == null)
        {
            return null;
        }
        spr.spriteName = pic_name;
        spr.MakePixelPerfect();
        obj.SetActive(true);
        return spr;
    }

    /// <summary>
    /// root.Find takes a slash-separated path relative to root and does not search recursively.
    /// Each missing step returns null, and only the label's own GameObject is activated, not its
    /// parents.
    /// </summary>
    public static UILabel ChangeLabeText(Transform root, string path, string txt)
    {
        if (root == null)
        {
            return null;
        }
        Transform tf = root.Find(path);
        if (tf == null)
        {
            return null;
        }
        UILabel label = tf.GetComponent<UILabel>();
        if (label == null)
        {
            return null;
        }
        label.text = txt;
        label.gameObject.SetActive(true);
        return label;
    }

    public static void SetVisible(GameObject obj, bool is_visible)
    {
        if (obj == null)
        {
            return;
        }
        obj.SetActive(is_visible);
    }



    /// <summary>
    /// 加载object 并选择父类
    /// </summary>
    /// <param name="resName"></param>
    /// <param name="callBack"></param>
    /// <param name="parent"></param>
    /// <param name="param"></param>
    /// <returns></returns>
    public static void loadObject(string resName, GTResourceManager.LoadCompleteCallback callBack, GameObject parent, object param)
    {
        // This records whether a parent was wanted at call time. Afterwards, a parent that reads
        // as null in the callback can only mean one that was destroyed while the asset loaded.
        bool bEmptyParent = parent == null ? true : false;
        // loadObjectCallBack unpacks this array by index, so the order callBack, parent, flag,
        // param must stay in step with it.
        GTResourceManager.LoadAsync(resName, loadObjectCallBack, new object[] { callBack, parent, bEmptyParent, param }, true);
    }

    /// <summary>
    /// 创建obj回调
    /// </summary>
    /// <param name="task"></param>
    private static void loadObjectCallBack(GTResourceManager.LoadTask task)
    {
        object[] _param = task.param as object[];
        GTResourceManager.LoadCompleteCallback callBack = _param[0] as GTResourceManager.LoadCompleteCallback;
        GameObject parent = _param[1] as GameObject;
        bool emptyParent = (bool)_param[2];
        object param = _param[3];
        // The caller's own param replaces the packing array before any callBack runs, so callers
        // never see the internal array.
        task.param = param;

        // A failed load is passed straight through with a null object, and no placement is
        // attempted.
        if (task.objs[0] == null)
        {
            callBack(task);
            return;
        }

        if (task.objs[0] is GameObject)
        {
            GameObject go = task.objs[0] as GameObject;
            // A parent was requested but has been destroyed during the load. The loaded object is
            // destroyed and reported as null instead of being left at the scene root.
            if (!emptyParent && parent == null) //warn null parent
            {
                GameObject.Destroy(go);
                task.objs[0] = null;
                callBack(task);
                return;
            }
            Transform _tran = go.transform;
            // The object is reset to an identity local transform under the parent, or under the
            // scene root when no parent was given.
            _tran.parent = emptyParent ? null : parent.transform;
            _tran.localPosition = Vector3.zero;
            _tran.localRotation = Quaternion.identity;
            _tran.localScale = Vector3.one;
            // NGUITools.SetLayer applies the parent's layer to the object and its children, so UI
            // cameras that cull by layer render it.
            if (!emptyParent) NGUITools.SetLayer(go, parent.layer);
        }
        else
        {
            // Non-GameObject assets such as textures are only logged, then handed to the callback
            // unchanged.
            GTDebug.LogWarning("loadObject warning!asset is not gameobject:" + task.paths[0]);
        }

        callBack(task);
    }

    /// <summary>
    /// Type.GetType needs a namespace-qualified name, and an assembly-qualified one for types
    /// outside the calling assembly and mscorlib. The name is then resolved again inside the type's
    /// assembly, and a public parameterless constructor is required.
    /// </summary>
    public static object createObjectByString(string className)
    {
        System.Type t = System.Type.GetType(className);
        if (t == null)
        {
            GTDebug.LogError("Helper::createObjectByString str name class is not exist:" + className);
            return null;
        }
        Assembly assetbly = Assembly.GetAssembly(t);
        if (assetbly == null)
        {
            return null;
        }

        object o = assetbly.CreateInstance(className);
        if (o == null)
        {
            return null;
        }

        return o;
    }

    /// <summary>
    /// type.ToString() gives the namespace-qualified name that Assembly.CreateInstance resolves. As
    /// with createObjectByString, the type needs a public parameterless constructor.
    /// </summary>
    public static object createObjectByType(Type type)
    {
        Assembly assetbly = Assembly.GetAssembly(type);
        if (assetbly == null)
        {
            return null;
        }

        object o = assetbly.CreateInstance(type.ToString());
        if (o == null)
        {
            return null;
        }

        return o;
    }

    /// <summary>
    /// The result is the union of the world-space bounds of active renderers on obj itself and on
    /// its direct children; deeper descendants are skipped. With renderers spanning (0,0,0)-(1,1,1)
    /// and (2,0,0)-(3,2,1), the center is (1.5,1,0.5) and the size is (3,2,1).
    /// </summary>
    public static Bounds GetBounds(GameObject obj)//得到大一点的box
    {
        Vector3 minAll = new Vector3(float.MaxValue, float.MaxValue, float.MaxValue);
        Vector3 maxAll = new Vector3(float.MinValue, float.MinValue, float.MinValue);
        Renderer[] renders = obj.GetComponentsInChildren<Renderer>();
        for (int i = 0; i != renders.Length; ++i)
        {
            Renderer r = renders[i];
            if (r.transform.parent != obj.transform && r.transform != obj.transform)
            {
                continue;
            }

            if (r != null)
            {

                if (r.bounds.min.x < minAll.x)
                {
                    minAll.x = r.bounds.min.x;
                }
                if (r.bounds.min.y < minAll.y)
                {
                    minAll.y = r.bounds.min.y;
                }
                if (r.bounds.min.z < minAll.z)
                {
                    minAll.z = r.bounds.min.z;
                }

                if (r.bounds.max.x > maxAll.x)
                {
                    maxAll.x = r.bounds.max.x;
                }
                if (r.bounds.max.y > maxAll.y)
                {
                    maxAll.y = r.bounds.max.y;
                }
                if (r.bounds.max.z > maxAll.z)
                {
                    maxAll.z = r.bounds.max.z;
                }
            }
        }

        // If no renderer qualified, min and max keep their start values, giving a center of zero
        // and a size of negative infinity on each axis, which callers can detect.
        return new Bounds((minAll + maxAll) / 2.0f, (maxAll - minAll));
    }

    /// <summary>
    /// Returns null on empty input; otherwise removes spaces and the case-sensitive literal "RGBA",
    /// so "RGBA (255, 0, 0, 255)" becomes "(255,0,0,255)", ready for stringToColor.
    /// </summary>
    public static string DeleteColorRGBA(string str_color)
    {
        if (string.IsNullOrEmpty(str_color))
        {
            return null;
        }

        str_color = DeleteSpaceChar(str_color);

        return str_color.Replace("RGBA", string.Empty);
    }

    /// <summary>
    /// Same as string.Format, but it reuses s_StrBuilder. For example, formatString("0{0}", 5)
    /// gives "05".
    /// </summary>
    public static string formatString(string format, object arg0)
    {
        s_StrBuilder.Remove(0, s_StrBuilder.Length);
        s_StrBuilder.AppendFormat(format, arg0);
        return s_StrBuilder.ToString();
    }

    public static string formatString(string format, object arg0, object arg1)
    {
        s_StrBuilder.Remove(0, s_StrBuilder.Length);
        s_StrBuilder.AppendFormat(format, arg0, arg1);
        return s_StrBuilder.ToString();
    }

    public static string formatString(string format, object arg0, object arg1, object arg2)
    {
        s_StrBuilder.Remove(0, s_StrBuilder.Length);
        s_StrBuilder.AppendFormat(format, arg0, arg1, arg2);
        return s_StrBuilder.ToString();
    }

    /// <summary>
    /// The array is spread as separate arguments, so {0}, {1} and so on index into args.
    /// </summary>
    public static string formatString(string format, object[] args)
    {
        s_StrBuilder.Remove(0, s_StrBuilder.Length);
        s_StrBuilder.AppendFormat(format, args);
        return s_StrBuilder.ToString();
    }

    /// <summary>
    /// 字符串转为颜色
    /// Key = RGBA:(255,0,0,255)
    /// Value = Color
    /// </summary>
    /// <param name="str_color"></param>
    /// <returns></returns>
    public static Color stringToColor(string str_color)
    {
        // Null or empty input yields black before any parsing happens.
        if (string.IsNullOrEmpty(str_color))
        {
            return Color.black;
        }
        str_color = DeleteSpaceChar(str_color);

        // Exactly one character is dropped from each end, so the input must look like "(1,0,0,1)"
        // or "<1,0,0,1>". Any longer prefix is removed first with DeleteColorRGBA.
        string str = str_color.Substring(1, str_color.Length - 2);//删除前后<> 
        // A plain Split is used here, so the shared stringSplit array is not involved. Empty parts
        // are kept and reach stringToFloat.
        string[] temp = str.Split(new string[] { "," }, StringSplitOptions.None);
        if (temp.Length == 4)
        {
            // Values are used as given, with no division by 255, so "(255,0,0,255)" yields
            // components of 255. floatColor performs that conversion for integer channels.
            Color t = new Color(stringToFloat(temp[0]), stringToFloat(temp[1]), stringToFloat(temp[2]), stringToFloat(temp[3]));
            return t;
        }
        else
        {
            return Color.black;
        }
    }

    /// <summary>
    /// Skips a null object or an empty name; a successful rename also activates the object.
    /// </summary>
    public static void SetName(GameObject obj, string name)
    {
        if (obj == null)
        {
            return;
        }

        if (string.IsNullOrEmpty(name))
        {
            return;
        }

        obj.name = name;
        obj.SetActive(true);
    }

    /// <summary>
    /// Returns true when the distance from from to to is strictly less than dis. Squared values are
    /// compared to avoid a square root: with dis 5 and a target at (3,4,0), 25 &gt; 25 is false.
    /// </summary>
    public static bool isDisLonger(float dis, Vector3 from, Vector3 to)
    {
        Vector3 v3 = to - from;
        float f = v3.x * v3.x + v3.y * v3.y + v3.z * v3.z;
        if (dis * dis > f)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// This is the 2D form of isDisLonger and keeps the same strict comparison: dis 5 against (3,4)
    /// gives false.
    /// </summary>
    public static bool isDisLonger2D(float dis, Vector2 from, Vector2 to)
    {
        Vector2 v2 = to - from;
        float f = v2.x * v2.x + v2.y * v2.y;
        if (dis * dis > f)
        {
            return true;
        }

        return false;
    }

    //radius:半径 angle:角度 step:间隔
    public static Mesh CreateSectorMesh(string name, float radius, float angle, float step)
    {
        // A non-positive angle returns null, so the Abs below never changes the value. step must
        // be positive, or the loop below never advances.
        if (angle <= 0)
        {
            return null;
        }

        Mesh mesh = new Mesh();

        mesh.name = name;
        angle = Mathf.Abs(angle);
        // A step larger than the angle is clamped, so the sector gets at least its two edge
        // points.
        if (angle < step)
        {
            step = angle;
        }

        List<Vector3> vertexList = new List<Vector3>();
        List<int> triangleList = new List<int>();
        Vector3 center = Vector3.zero;

        vertexList.Add(center);

        // Arc points run from -angle/2 to +angle/2 around the Y axis, starting from +Z at the
        // given radius. With angle 90 and step 30, t takes -45, -15, 15 and 45, giving 4 arc
        // points and 3 triangles. When the angle is not a multiple of the step, the last point
        // falls short of +angle/2: angle 100 with step 30 stops at 40.
        for (float t = -angle / 2; t <= angle / 2; t += step)
        {
            Quaternion q = Quaternion.Euler(0f, t, 0f);
            Vector3 p = center + radius * (q * Vector3.forward);
            vertexList.Add(p);
        }

        mesh.vertices = vertexList.ToArray();

        // Each triangle fans from the center vertex 0 to two neighbouring arc points, so n arc
        // points give n-1 triangles.
        for (int i = 1; i < vertexList.Count - 1; ++i)
        {
            triangleList.Add(0);
            triangleList.Add(i);
            triangleList.Add(i + 1);
        }

        mesh.triangles = triangleList.ToArray();

        mesh.RecalculateNormals();

        return mesh;
    }

    //------------将整数分位--------------

    public static void splitNum(int num, out int[] os)
    {
        // Digits come out most significant first, and the sign is dropped, so -305 gives [3,0,5].
        // For 0 the loop never runs and the array is empty.
        List<int> list = new List<int>();

        int n = Mathf.Abs(num);

        for (int i = 0; Math.Pow(10, i) <= n; i++)
        {
            int t = (int)Math.Pow(10, i);
            t = n / t;
            t = t % 10;
            list.Insert(0, t);
        }

        os = list.ToArray();
    }
    /// 改变数据显示格式
    public static string ChangeFormatShow(long num)
    {
        // The N0 format groups thousands with the current culture's separator and shows no
        // decimals; 1234567 becomes "1,234,567" under an English culture.
        string nstr = num.ToString();
        nstr = string.Format("{0:N0}", num);

        return nstr;
    }
    /// <summary>
    /// rgba颜色信息的float值
    /// </summary>
    /// <param name="r">r值</param>
    /// <param name="g">g值</param>
    /// <param name="b">b值</param>
    /// <param name="a">a值</param>
    /// <returns></returns>
    public static Color floatColor(int r, int g, int b, int a)
    {
        // Maps 0..255 channels to Color's 0..1 range; (255,128,0,255) gives about (1, 0.502, 0,
        // 1).
        Color color = new Color((float)r / 255, (float)g / 255, (float)b / 255, (float)a / 255);
        return color;
    }
    /// <summary>
    /// 加入,显示 用于金币
    /// </summary>
    /// <param name="text"></param>
    /// <returns></returns>
    public static string ProcessMoneyText(string text)
    {
        // The text is walked from its last character backwards, and a comma is inserted before
        // each completed group of three unless the start has been reached. "1234567" gives
        // "1,234,567", and "123" stays "123". Every character counts toward a group, including a
        // sign or a decimal point.
        StringBuilder builder = new StringBuilder();

        for (int i = 0; i < text.Length; i++)
        {
            builder.Insert(0, text[text.Length - i - 1]);
            if ((i + 1) % 3 == 0 && i != text.Length - 1)
            {
                builder.Insert(0, ",");
            }
        }
        return builder.ToString();
    }

    public static string[] stringSplit(string str, bool newAr = false)
    {
        string[] paras = null;
        // Comma-separated input is split with empty parts kept, so "1,,2" gives three parts.
        if (str.Contains(","))
        {
            paras = str.Split(s_SplitChar, System.StringSplitOptions.None);
        }
        else
        {
            if (newAr)
            {
                paras = new string[] { System.String.Empty };
            }
            else
            {
                paras = s_DefaultSplit;
            }
            // This writes into either a new array or the shared s_DefaultSplit. Callers that use
            // the default must read the result before the next call.
            paras[0] = str;
        }
        return paras;
    }

    public static float stringToFloat(string str)
    {
        // Hand-rolled parser that accepts an optional leading '-', digits and one '.'. Empty input
        // throws here. Any other character still adds its code minus 48 as if it were a digit.
        char c = str[0];
        // Shortcut for the plain string "0".
        if (str.Length == 1 && c == '0')
        {
            return 0;
        }
        float rv = 0;
        int p = 0;
        bool isNagetive = false;

        if (c == '-')
        {
            isNagetive = true;
            p = 1;
        }

        int intNum = 0;

        // This accumulates the integer part until a '.', then skips the dot. Parts longer than
        // nine digits can exceed the int range of intNum and floatNum.
        for (; p < str.Length; p++)
        {
            char t = str[p];
            if (t == '.')
            {
                p++;
                break;
            }

            int num = t - 48;

            intNum = intNum * 10 + num;
        }

        int floatNum = 0;
        int count = 0;

        for (; p < str.Length; p++)
        {
            count++;
            char t = str[p];

            int num = t - 48;

            floatNum = floatNum * 10 + num;
        }


        if (count != 0)
        {
            // Worked example: "-12.5" gives intNum 12, floatNum 5 and count 1, so 12 + 5/10 =
            // 12.5, which is negated to -12.5.
            rv = intNum + floatNum / Mathf.Pow(10, count);
        }
        else
        {
            rv = intNum;
        }


        if (isNagetive)
        {
            rv = -rv;
        }

        return rv;
    }

    /// <summary>
    /// 转换任何进制 
    /// </summary>
    /// <param name="value">当前值的字符表现形式</param>
    /// <param name="fromBase">当前值进制</param>
    /// <param name="toBase">需要转换为的进制</param>
    /// <returns></returns>
    public static string ConvertString(string value, int fromBase, int toBase)
    {
        // Convert.ToInt64 and Convert.ToString support only bases 2, 8, 10 and 16, and other bases
        // throw. For example, ("ff", 16, 2) gives "11111111".
        long i = Convert.ToInt64(value, fromBase);
        return Convert.ToString(i, toBase);
    }

    public static string BitWise(string value, int bit)
    {
        // Parses a decimal string, sets one bit and returns the decimal string, so ("5", 1) gives
        // "7". The mask keeps the shift within 0..63, so bit 64 sets bit 0.
        long temp = long.Parse(value);

        temp |= (1L << (bit & 0x3F));

        return temp.ToString();
    }

    public static bool BitWise2(string value, int bit)
    {
        // Returns true when the bit is clear: ("5", 1) tests 5 & 2 = 0 and returns true.
        if ((Convert.ToInt64(value) & (1L << bit)) == 0)
        {
            return true;
        }
        return false;

    }

    public delegate void ModelHandle(Transform model, float raidus, float height, float scale);


    /// <summary>
    /// This adapts Role.CreateModule's float[] callback into three named values, picked by the
    /// Role.ModelParaType indices. A null handle returns without calling Role.
    /// </summary>
    public static void CreateModule(int typeid, ModelHandle handle)
    {
        if (handle == null)
        {
            return;
        }

        Role.CreateModule(typeid, delegate (Transform model, float[] paras)
        {
            handle(model, paras[(int)Role.ModelParaType.raidus], paras[(int)Role.ModelParaType.height], paras[(int)Role.ModelParaType.scale]);
        });

    }

    public static void ChangeShader(GameObject body, string shaderName, Color color)
    {
        if (body == null)
        {
            return;
        }

        if (string.IsNullOrEmpty(shaderName))
        {
            return;
        }

        // Only SkinnedMeshRenderers are affected; plain MeshRenderers keep their shader. If
        // Shader.Find fails, nothing changes.
        System.Collections.Generic.List<SkinnedMeshRenderer> mshlst = new System.Collections.Generic.List<SkinnedMeshRenderer>();

        // 如果配置文件没有配置，跳过
        Shader sd = Shader.Find(shaderName);
        if (sd != null)
        {

            body.GetComponents<SkinnedMeshRenderer>(mshlst);
            body.GetComponentsInChildren(true, mshlst);
            if (mshlst.Count > 0)
            {
                for (int i = 0; i < mshlst.Count; ++i)
                {
                    // Reading .material gives this renderer its own material instance, so other
                    // objects that share the asset are unaffected. Only the first material of each
                    // renderer is changed.
                    Material mat = mshlst[i].material;

                    mat.shader = sd;
                    mat.SetColor("_OutlineColor", color);
                    // The material's current main texture is written back under _MainTex after the
                    // shader swap.
                    mat.SetTexture("_MainTex", mat.mainTexture);
                }
            }
            mshlst.Clear();
        }
    }

    /// <summary>
    /// 改变对象shader,更改颜色: 1 red, 2 green, 3 blue, any other value white.
    /// </summary>
    public static void ChangeShader(GameObject body, string shaderName, int intCol)
    {
        ChangeShader(body, shaderName, intCol == 1 ? Color.red : intCol == 2 ? Color.green : intCol == 3 ? Color.blue : Color.white);
    }

    /// <summary>
    /// svrTime is in seconds since the Unix epoch, at 10,000,000 ticks per second. The epoch is
    /// shifted into local time first, so 86400 gives midnight-based local time one day after the
    /// epoch. format is a DateTime.ToString format string.
    /// </summary>
    public static string SvrTimeToDateTime(long svrTime, string format)
    {
        System.DateTime startTime = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1));
        System.TimeSpan toNow = new System.TimeSpan(svrTime * 10000000);

        return startTime.Add(toNow).ToString(format);
    }

    public static void AppendText(UILabel lab, string msg)
    {
        if (lab == null)
        {
            return;
        }

        // Each message goes on its own line; the label text only ever grows.
        lab.text = lab.text + msg + '\n';
    }

    /// <summary>
    /// Writes the decimal values, each followed by a comma, then "**" and the count, so {1,2} gives
    /// "1,2,**2".
    /// </summary>
    public static string FormatBytes(byte[] bytes)
    {
        string s = string.Empty;
        for (int i = 0; i < bytes.Length; ++i)
        {
            s = s + bytes[i] + ',';
        }
        return (s + "**" + bytes.Length);
    }


    // for tween list effect
    public static ListEffect BeginListEffect(Transform transform, int count, int distance)
    {
        // The ListEffect is reused or added, and this overload plays it immediately against the
        // current layout.
        ListEffect effect = transform.GetComponent<ListEffect>();
        if (!effect)
        {
            effect = transform.gameObject.AddComponent<ListEffect>();
        }
        effect.ListVerticallyEffect(count, distance);
        return effect;
    }

    public static ListEffect BeginListEffect(UIGrid grid, int count, int distance)
    {
        ListEffect le = grid.GetComponent<ListEffect>();
        if (!le)
        {
            le = grid.gameObject.AddComponent<ListEffect>();
        }
        // repositionNow makes NGUI lay the grid out again on its next update, and onReposition
        // plays the effect once the final positions exist. The handler is assigned with =,
        // replacing any earlier one, and it stays assigned, so every later reposition replays the
        // effect.
        grid.repositionNow = true;
        grid.onReposition = delegate
        {
            le.ListVerticallyEffect(count, distance);
        };

        return le;
    }

    public static ListEffect BeginListEffect(UIGrid grid, int count, int distance, float duration, float waitTime)
    {
        ListEffect le = grid.GetComponent<ListEffect>();
        if (!le)
        {
            le = grid.gameObject.AddComponent<ListEffect>();
        }
        // Same as the three-argument grid overload, but passes the tween duration and the wait
        // time through to ListVerticallyEffect.
        grid.repositionNow = true;
        grid.onReposition = delegate
        {
            le.ListVerticallyEffect(count, distance, duration, waitTime);
        };

        return le;
    }

    public static ListEffect BeginListEffect(UITable table, int count, int distance)
    {
        ListEffect le = table.GetComponent<ListEffect>();
        if (!le)
        {
            le = table.gameObject.AddComponent<ListEffect>();
        }
        // This is the UITable form of the grid overload, with the same replacement and replay
        // behaviour for onReposition.
        table.repositionNow = true;
        table.onReposition = delegate
        {
            le.ListVerticallyEffect(count, distance);
        };

        return le;
    }

    /// <summary>
    /// A null mBoyRandomNames means the lists are not loaded yet; GetRandomName creates all three
    /// lists together.
    /// </summary>
    static List<string> mBoyRandomNames;
    static List<string> mGirlRandomNames;
    static List<string> mFamilyNames;

    /// <summary>
    /// Set together by SetCurSvrTime: the server time in seconds and the local realtime clock at
    /// that moment.
    /// </summary>
    static int mStartSvrTime;
    static float mStartClockTime;

    public static string GetRandomName(int sex)
    {
        if (mBoyRandomNames == null)
        {
            mBoyRandomNames = new List<string>();
            mFamilyNames = new List<string>();
            mGirlRandomNames = new List<string>();
            TextAsset ta = ResourcesLoader.Load("text/RandomName/RandomName", false) as TextAsset;
            byte[] contentData = ta.bytes;
            MemoryStream stream = new MemoryStream(contentData);
            StreamReader streamReader = new StreamReader(stream, Encoding.UTF8);
            string line = streamReader.ReadLine();
            while (line != null)
            {
                char[] spit = { ',' };
                // Columns are family name, boy name and girl name. Empty fields are removed before
                // counting, so a row with any of its first three columns empty is skipped.
                string[] strs = line.Split(spit, StringSplitOptions.RemoveEmptyEntries);
                if (strs.Length < 3)
                {
                    line = streamReader.ReadLine();
                    continue;
                }

                // Family entries containing a double quote are left out.
                if (!strs[0].Contains('"') && !string.IsNullOrEmpty(strs[0]))
                {
                    mFamilyNames.Add(strs[0]);
                }
                if (!string.IsNullOrEmpty(strs[1]))
                {
                    mBoyRandomNames.Add(strs[1]);
                }
                if (!string.IsNullOrEmpty(strs[2]))
                {
                    mGirlRandomNames.Add(strs[2]);
                }

                line = streamReader.ReadLine();
            }
        }

        // Random.Range with ints excludes the maximum. If a list is empty, Range returns 0 and the
        // indexing throws.
        int family_index = UnityEngine.Random.Range(0, mFamilyNames.Count);
        int index = 0;
        // Any sex value other than SEX_MALE gets a girl name.
        if (sex == (byte)Data.SEX.SEX_MALE)
        {
            index = UnityEngine.Random.Range(0, mBoyRandomNames.Count);
            return mFamilyNames[family_index] + mBoyRandomNames[index];
        }
        else
        {
            index = UnityEngine.Random.Range(0, mGirlRandomNames.Count);
            return mFamilyNames[family_index] + mGirlRandomNames[index];
        }
    }

    public static void SelectLanguage(string language)
    {
        // The localization CSV is loaded only if nothing has been set yet, so later calls only
        // switch languages.
        if (!Localization.localizationHasBeenSet)
        {
            TextAsset loc = ResourcesLoader.Load<TextAsset>("text/Localization/Localization", false);

            if (loc != null)
            {
                Localization.LoadCSV(loc, false);
            }
        }

        // Unknown languages fall back to "Chinese Simple" instead of leaving the previous
        // selection.
        if (!Localization.HasLanguage(language))
        {
            Localization.SelectLanguage("Chinese Simple");
        }
        else
        {
            Localization.SelectLanguage(language);
        }
    }

    /// <summary>
    /// 半径范围内的随机一点
    /// </summary>
    /// <param name="maxRadius"></param>
    /// <returns></returns>
    public static Vector3 RandomInCircle(float maxRadius)
    {
        // Reseeding sets the global UnityEngine.Random state that every other caller shares. Two
        // calls within the same tick produce the same point.
        UnityEngine.Random.seed = (int)System.DateTime.Now.Ticks;

        // The radius is uniform rather than area-weighted, so points on the XZ plane gather near
        // the center.
        float radius = UnityEngine.Random.Range(0.0f, maxRadius);

        Quaternion q = Quaternion.Euler(Vector3.up * UnityEngine.Random.Range(0.0f, 360.0f));

        return q * Vector3.forward * radius;
    }

    /// <summary>
    /// 正方形范围内的随机一点
    /// </summary>
    /// <param name="maxSize">正方形边长</param>
    /// <returns></returns>
    public static Vector3 RandomOnRect(float maxSize)
    {
        UnityEngine.Random.seed = (int)System.DateTime.Now.Ticks;
        // Random.Range with ints yields a whole angle from 0 to 359.
        int angle = UnityEngine.Random.Range(0, 360);

        int rael_angle = 0;
        float max_forward = maxSize;
        // Folds the angle into its offset from the nearest axis, in the range 0..45. Dividing
        // maxSize by the cosine of that offset gives the distance to the boundary where |x| or |z|
        // equals maxSize. For example, 60 degrees folds to 30, giving 1.155*maxSize and x =
        // maxSize, while 45 degrees reaches the corner.
        switch (angle / 45)
        {
            case 0: rael_angle = angle; break;
            case 1: rael_angle = 90 - angle; break;
            case 2: rael_angle = angle - 90; break;
            case 3: rael_angle = 180 - angle; break;
            case 4: rael_angle = angle - 180; break;
            case 5: rael_angle = 270 - angle; break;
            case 6: rael_angle = angle - 270; break;
            case 7: rael_angle = 360 - angle; break;
            default: rael_angle = 0; break;
        }
        // 0.017453292 is pi/180, the factor that converts degrees to radians for Mathf.Cos.
        max_forward = maxSize / Mathf.Cos(0.017453292f * rael_angle);
        float radius = UnityEngine.Random.Range(0.0f, max_forward);
        Quaternion q = Quaternion.Euler(Vector3.up * angle);
        return q * Vector3.forward * radius;
    }


    /// <summary>
    /// 变更品质
    /// </summary>
    /// <param name="sprite">UISprite 的transform</param>
    /// <param name="quality">品质
    /// 1 Q
    /// 2 N
    /// 3 S
    /// 4 SS
    /// 5 SSS
    /// </param>
    public static void ChangeQuality(Transform sprite, int quality)
    {
        // The sprite name is the fixed prefix plus the number, so quality 3 selects "di_pinzhi3".
        // Nothing is checked against the atlas.
        if (sprite == null)
        {
            return;
        }
        UISprite sp = sprite.transform.GetComponent<UISprite>();
        if (sp == null)
        {
            return;
        }
        sp.spriteName = "di_pinzhi" + quality;
    }

    /// <summary>
    /// 根据屏幕嵌入比例设粒子大小
    /// </summary>
    /// <param name="parTrans"></param>
    public static void SetParticleScaler(Transform parTrans)
    {

        // Inactive systems are included. Scaling applies only in portrait and outside the Windows
        // editor: a screen 760 wide multiplies startSize by 0.5, and repeated calls compound the
        // scaling.
        ParticleSystem[] pss = parTrans.GetComponentsInChildren<ParticleSystem>(true);
        for (int i = 0; i < pss.Length; i++)
        {
            ParticleSystem par = pss[i];
            if (Screen.width < Screen.height && Application.platform != RuntimePlatform.WindowsEditor)
            {
                float scaleX = 380.0f / Screen.width;
                par.startSize *= scaleX;
            }
        }
    }

    ///------------self define timer uupdate func----------------
    public static bool registerClockFun(float second, NoneParamCallBack fun, int callBackCount)
    {
        // Only active timers are checked. A match has its delete flag cleared and keeps its old
        // interval and count, and false is returned. Timers still pending are not checked, so
        // registering twice before an update adds two.
        for (int i = 0; i < allTimeData.Count; i++)
        {
            if (allTimeData[i].call == fun)
            {
                allTimeData[i].delete = false;
                return false;
            }

        }

        // A new timer starts counting now but joins the active list only at the end of the next
        // updateColckFun. A count of 0 means unlimited calls.
        GTTools.Timer t = new GTTools.Timer(second, fun, callBackCount);
        allTimeDataTemp.Add(t);

        return true;
    }

    /// <summary>
    /// Only sets a flag: the entry is not called again and is dropped at the end of the next
    /// updateColckFun, and a registerClockFun before then revives it. One registered since the last update is dropped at once.
    /// </summary>
    public static bool unregisterClockFun(NoneParamCallBack callback)
    {
        // Removal stops here, so an active entry with the same delegate keeps running after
        // pending copies are dropped.
        if (allTimeDataTemp.RemoveAll(t => t.call == callback) > 0) return true;
        for (int i = 0; i < allTimeData.Count; i++)
        {
            if (allTimeData[i].call == callback)
            {
                allTimeData[i].delete = true;
                return true;
            }

        }
        return false;

    }

    /// <summary>
    /// allTimeData holds the active timers. Timers registered in between, including from inside a
    /// callback, wait in allTimeDataTemp until the end of an update pass.
    /// </summary>
    static List<Timer> allTimeData = new List<Timer>();
    static List<Timer> allTimeDataTemp = new List<Timer>();

    //call in update()
    public static void updateColckFun()
    {
        float nowTime = Time.realtimeSinceStartup;
        for (int i = 0; i < allTimeData.Count; i++)
        {
            Timer t = allTimeData[i];
            float dt = nowTime - t.StartTime;
            // delete is checked only here, so a callback that unregisters itself still runs the
            // remaining catch-up calls of this pass. WorkingTime must be positive, or the division
            // below has no finite bound.
            if (dt >= t.WorkingTime && !t.delete)
            {
                // Missed periods are caught up and the phase is kept. With WorkingTime 0.5 and dt
                // 1.3, the callback runs twice, the remainder is 0.3, and StartTime becomes now
                // minus 0.3.
                int execCnt = Mathf.FloorToInt(dt / t.WorkingTime);
                float lastTime = dt % t.WorkingTime;

                if (t.times == 0)
                {
                    for (int j = 0; j < execCnt; j++)
                    {
                        t.call();
                    }
                }
                else
                {
                    // Limited timers stop at their count: with times 3, times_ 2 and execCnt 2,
                    // only one call runs and the entry is flagged.
                    for (int j = 0; j < execCnt; j++)
                    {
                        if (t.times_ < t.times)
                        {
                            t.call();
                            t.times_++;
                        }
                        else
                        {
                            break;
                        }
                    }
                    if (t.times_ >= t.times)
                    {
                        t.delete = true;
                    }

                }
                t.StartTime = nowTime - lastTime;
            }
        }

        // Removing in reverse order keeps the indices that have not yet been visited valid.
        for (int i = allTimeData.Count - 1; i >= 0; i--)
        {
            Timer t = allTimeData[i];
            if (t.delete)
            {
                allTimeData.RemoveAt(i);
            }
        }

        for (int i = 0; i < allTimeDataTemp.Count; ++i)
        {
            allTimeData.Add(allTimeDataTemp[i]);
        }

        allTimeDataTemp.Clear();
    }

    public static string GetOptionDB(string key)
    {
        string newStr = string.Empty;
        // Returns the stored value, or logs and returns null when the key is missing.
        TypeOption typeOption = TypeOptionMgr.It.GetItemAt(key);

        if (typeOption == null)
        {
            Debug.LogError("not found TypeOptionMgr key" + key);
            return null;
        }

        newStr = typeOption.value;

        return newStr;
    }

    public static string TimeToString(int t)
    {

        string min = string.Empty;
        string sec = string.Empty;

        // Whole hours are dropped and only minutes and seconds are shown: 3725 gives 125 after %
        // 3600, so M is 2, S is 5, and the result is "02:05".
        int M = Mathf.FloorToInt((t % 3600) / 60);

        if (M < 10)
        {
            min = GTTools.formatString("0{0}", M);
        }
        else
        {
            min = M.ToString();
        }

        int S = Mathf.FloorToInt((t % 3600) % 60);

        if (S < 10)
        {
            sec = GTTools.formatString("0{0}", S);
        }
        else
        {
            sec = S.ToString();
        }

        return GTTools.formatString("{0}:{1}", min, sec);
    }


    public static UnityEngine.Component AddComponent(GameObject go, string assembly, string classname)
    {

        // The type is looked up as "assembly.classname", so this finds only types whose namespace
        // equals the assembly name. A missing type is passed to AddComponent as null without a
        // check.
        System.Reflection.Assembly assembs = System.Reflection.Assembly.Load(assembly);

        System.Type _type = assembs.GetType(assembly + "." + classname);

        return go.AddComponent(_type);

    }

    public static UnityEngine.Component AddComponent(GameObject go, string classname)
    {


        // The name must be namespace-qualified, and also assembly-qualified for types outside the
        // calling assembly and mscorlib.
        System.Type _type = System.Type.GetType(classname);

        return go.AddComponent(_type);

    }

    //专门对lua luafunction 接口
    public static void AddClick(GameObject go, object luafuc)
    {

        // The += stacks handlers, so each call adds another function that runs on every click. The
        // cast happens at click time, so a non-LuaFunction argument fails only when clicked.
        UIEventListener.Get(go).onClick += (o) =>
        {
            LuaFunction fuc = (LuaFunction)luafuc;
            fuc.call();
        };

    }

    //pos
    public static void MakeWidgetsFixPosition(UIWidget[] widgets)
    {
        if (widgets == null)
        {
            return;
        }

        // Widgets are placed edge to edge along x in array order, centered on 0, with y and z
        // kept. Widths 100 and 50 give a total of 150, placing them at x = -25 and x = 50.
        float allWidth = 0;


        for (int i = 0; i < widgets.Length; ++i)
        {
            allWidth += widgets[i].width;
        }

        float spaceValue = 0;

        for (int i = 0; i < widgets.Length; ++i)
        {
            Vector3 pos = widgets[i].transform.localPosition;

            pos.x = -allWidth / 2 + widgets[i].width / 2 + spaceValue;

            spaceValue += widgets[i].width;
            widgets[i].transform.localPosition = pos;
        }

    }

    //服务器时间-准确时间 + 客户端相差时间 差不多等于瞬时时间
    public static void SetCurSvrTime(int curSvrTime)
    {
        // Call this on each server time sync; GetCurSvrTime extrapolates from this pair.
        mStartSvrTime = curSvrTime;
        mStartClockTime = Time.realtimeSinceStartup;
    }

    public static int GetCurSvrTime()
    {
        // Elapsed time is truncated to whole seconds. After a sync to 1000 at clock 20.0, a
        // reading at 25.7 gives 1005. Before any sync, it returns the seconds since startup.
        return (int)(Time.realtimeSinceStartup - mStartClockTime) + mStartSvrTime;
    }

    /// <summary>
    /// 检查名字的合法性
    /// </summary>
    /// <param name="name"></param>
    /// <returns>是否合法</returns>
    public static bool CheckName(string name)
    {
        // Only the first character is tested. A name starting with a CJK ideograph must have 2 to
        // 6 characters; any other name needs 6 to 14, so "abc" fails.
        if (Regex.IsMatch(name, @"^[\u4e00-\u9fa5]"))
        {
            if (name.Length > 6)
            {
                return false;
            }
            else if (name.Length < 2)
            {
                return false;
            }
            return true;
        }
        else
        {
            if (name.Length < 6 || name.Length > 14)
            {
                return false;
            }
            return true;
        }
    }

    public static string GetMatchPattern(Language language)
    {
        // Each pattern requires every character to fall in one Unicode range, and * also matches
        // an empty string. English covers all ASCII, including digits, spaces and punctuation.
        // Unlisted values give null, which CheckName treats as UnLaw.
        switch (language)
        {
            case Language.SimpleChinese:
            case Language.CompleChinese:
                return @"^[\u4e00-\u9fa5]*$";
            case Language.Korea:
                return @"^[\uac00-\ud7ff]*$";
            case Language.Thailand:
                return @"^[\u0e00-\u0e7f]*$";
            case Language.Japan:
                return @"^[\u0800-\u4e00]*$";
            case Language.English:
                return @"^[\u0000-\u007f]*$";
            default:
                return null;
        }
    }

    public static CheckNameRetCode CheckName(Language language, ushort minLimit, ushort maxLimit, string name)
    {
        string pattern = GetMatchPattern(language);
        // A null or empty name and a language with no pattern both yield UnLaw.
        if (string.IsNullOrEmpty(pattern) || string.IsNullOrEmpty(name))
        {
            return CheckNameRetCode.UnLaw;
        }
        // Lengths are counted after trimming, in UTF-16 units.
        name = name.Trim();
        if (Regex.IsMatch(name, pattern))
        {
            if (name.Length > maxLimit)
            {
                return CheckNameRetCode.TooLong;
            }
            else if (name.Length < minLimit)
            {
                return CheckNameRetCode.TooShort;
            }

            return CheckNameRetCode.Success;
        }

        // A name outside the language's script can still pass if it is entirely ASCII, with fixed
        // limits of 6 to 14 that ignore minLimit and maxLimit. For SimpleChinese, "abcdefg"
        // succeeds here.
        if (Regex.IsMatch(name, GetMatchPattern(Language.English)))
        {
            if (name.Length > 14)
            {
                return CheckNameRetCode.TooLong;
            }
            else if (name.Length < 6)
            {
                return CheckNameRetCode.TooShort;
            }
            return CheckNameRetCode.Success;
        }
        return CheckNameRetCode.UnLaw;
    }

}
