/*
 * Provides the base for XML-driven actions. Create turns an element name into an instance of the
 * matching RALNONO class, and Load passes each attribute to the virtual AttributeParser, where the
 * static Parse helpers turn attribute text into floats, booleans, vectors, lists or plain strings.
 * At run time a caller invokes start, which checks CheckCondition and then calls OnEnter, and then
 * calls update each frame: update retries start while the status is CHECKFAIL and calls step while
 * it is RUNNING. Setting status to DONE or UNINITED calls OnExit, where subclasses undo or stop
 * their work, and the static mLastAction is shared by every Create call so that Else and ElseIf
 * elements can extend the If created just before them.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Globalization;
namespace RALNONO
{
    public class AC
    {
        public static readonly float MINIMUN_TIME = 0.001f;
        
        /// <summary>
        /// Three decimal places, used when SetAttribute and ConvertToString write a Vector3; for
        /// example, 2.5 becomes 2.500.
        /// </summary>
        public static readonly string DEF_FLOAT_FORMAT = "0.000";
        /// <summary>
        /// Result of CheckCondition as start handles it: Again leaves the action in CHECKFAIL so
        /// update calls start again next frame, Success enters the action, and Fail sets FAIL
        /// without entering it.
        /// </summary>
        public enum CheckResult
        {
            Again,
            Success,
            Fail,
            Abort = Fail,  // condition false: not started, ends as FAIL so a parent goes on
        }
        /// <summary>
        /// Chooses which property ConvertToVector3 reads from a transform; Base accepts only values
        /// that already are vectors.
        /// </summary>
        public enum ConvertToVector3Type
        {
            Base,
            Position,
            Rotation,
            Scale,
            Forward,
        }
		/// <summary>
		/// The aliases share values, so IDLE and READY compare equal to UNINITED, and READY_TO_EXIT
		/// to DONE, in every comparison and switch.
		/// </summary>
		public enum RunStatus
		{
			UNINITED,
            CHECKFAIL,
			RUNNING,
			FAIL,
			DONE,
			IDLE = UNINITED, READY = UNINITED, READY_TO_EXIT = DONE,
		}
        /// <summary>
        /// The constructor creates this node once with the action as its value, so the action can
        /// be linked into a LinkedList&lt;AC&gt; without allocating; a LinkedListNode belongs to at
        /// most one list at a time.
        /// </summary>
        public LinkedListNode<AC> listnode { get; private set; }
        private RunStatus mStatus;
        public RunStatus status {
            get {
                return mStatus;
            }

            // Assigning DONE or UNINITED calls OnExit with the previous status, unless the current
            // status is FAIL, so a failed action never runs OnExit through here. OnExit runs on
            // every such assignment even when the value is unchanged; calling stop twice exits
            // twice. Writes straight to mStatus bypass this.
            set {
                bool invokeExit = false;  
                RunStatus old = mStatus;
                if (value == RunStatus.DONE || value == RunStatus.UNINITED)
                {
                    invokeExit = true;
                }
                if (mStatus == RunStatus.FAIL)
                {
                    invokeExit = false;
                }
                mStatus = value;
                if (invokeExit)
                {
                    OnExit(old);
                }
            }
        }
		public ACData data {
			set {
                if (mData != value)
                {
                    mData = value;
                }
			}
			get {
				return mData;
			}
		}
        public virtual CheckResult CheckCondition() { return CheckResult.Success; }
        /// <summary>
        /// Success writes DONE straight to mStatus, skipping OnExit, before OnEnter runs; unless
        /// OnEnter changes status, for example to RUNNING, the action counts as finished at once
        /// and update does nothing more for it. Fail goes through the property, which calls no
        /// OnExit for FAIL.
        /// </summary>
        public void start()
        {
            switch (CheckCondition())
            {
                case CheckResult.Again:
                    mStatus = RunStatus.CHECKFAIL;
                    break;
                case CheckResult.Success:
                    mStatus = RunStatus.DONE;
                    OnEnter();
                    break;
                case CheckResult.Fail:
                    status = RunStatus.FAIL;
                    break;
            }
        }
        /// <summary>
        /// Resetting to UNINITED calls OnExit through the status setter unless the action had
        /// failed; done does the same unless overridden.
        /// </summary>
        public virtual void stop()
        {
            status = RunStatus.UNINITED;
        }
        public virtual void done()
        {
            stop();
        }
        private ACData mData;
		public virtual void OnEnter()
		{

		}

		public virtual void OnExit(RunStatus state)
		{
		}
        public virtual void step(float dt)
        {

        }
        /// <summary>
        /// Only CHECKFAIL and RUNNING do work here, so an action must reach RUNNING to receive step
        /// calls.
        /// </summary>
        public void update(float dt)
		{
			switch (mStatus)
			{
                case RunStatus.CHECKFAIL:
                    start();
                    break;
				case RunStatus.RUNNING:
					step(dt);
					break;
			}
		}
        /// <summary>
        /// The base version logs a warning and returns null; every action in these files overrides
        /// it and copies its configuration into a new instance.
        /// </summary>
        public virtual AC Clone()
        {
            GTDebug.LogWarning(string.Format("Must be overloaded {0}.Clone", this.GetType().Name));
            return null;
        }
        /// <summary>
        /// Protected, yet Create reaches it through reflection because it passes true for
        /// non-public constructors.
        /// </summary>
        protected AC()
        {
            listnode = new LinkedListNode<AC>(this);
            mStatus = RunStatus.UNINITED;
        }
        /// <summary>
        /// Splits on '|' only when the first bar comes after the first character, and returns an
        /// object[] of ParseSub results. For example, "1|true|(0,1,2)" gives a
        /// GenericValue&lt;float&gt; of 1, a GenericValue&lt;bool&gt; of true and a Vector3, and
        /// the empty middle piece of "a||b" gives null. With a leading bar, as in "|a", the whole
        /// text goes to ParseSub and comes back as the string "|a".
        /// </summary>
        public static object Parse(string values)
        {
            if (string.IsNullOrEmpty(values))
            {
                return null;
            }
            if (values.IndexOf('|') > 0)
            {
                object[] ret = null;
                string[] vs = values.Split('|');
                if (vs != null && vs.Length > 0)
                {
                    ret = new object[vs.Length];
                    for (int i = 0;i < vs.Length;i++)
                    {
                        ret[i] = ParseSub(vs[i]);
                    }
                }
                return ret;
            }
            return ParseSub(values);
        }
        private static object ParseSub(string values)
        {
            if (string.IsNullOrEmpty(values))
            {
                return null;
            }
            // Splitting "(1,2,3)" on brackets and commas gives five pieces: empty, 1, 2, 3, empty.
            // Any other count, such as four for "(1,2)", falls through and returns the raw text. A
            // component that fails to parse stays 0, so "(1,x,3)" becomes (1,0,3).
            if (values[0] == '(')
            {
                // vector3
                string[] _Vector3Str = values.Split(new char[] { '(', ')', ',' });
                if (_Vector3Str != null && _Vector3Str.Length == 5)
                {
                    Vector3 v = Vector3.zero;
                    float.TryParse(_Vector3Str[1].Trim(), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out v.x);
                    float.TryParse(_Vector3Str[2].Trim(), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out v.y);
                    float.TryParse(_Vector3Str[3].Trim(), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out v.z);
                    return v;
                }
            }
            else
            {
                // The words match case-insensitively. Numbers are read in invariant culture with
                // thousands separators, so "1,000" becomes 1000, and text matching none of these
                // forms comes back unchanged as a string.
                if (values.Equals("true", StringComparison.OrdinalIgnoreCase))
                    return new GenericValue<bool>(true);
                else if (values.Equals("false", StringComparison.OrdinalIgnoreCase))
                    return new GenericValue<bool>(false);
                else if (values.Equals("null", StringComparison.OrdinalIgnoreCase))
                    return null;
                else
                {
                    float v = 0.0f;
                    if (float.TryParse(values, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out v))
                        return new GenericValue<float>(v);
                }
            }
            return values;
        }
        public delegate bool AttributeHandler(string name, string value);
        /// <summary>
        /// Overrides handle their own attribute names and pass the rest down here; the base knows
        /// none and returns false.
        /// </summary>
        protected virtual bool AttributeParser(string k, string v)
        {
            return false;
        }
        public static void ParseAttributes(XmlElement node, AttributeHandler handler)
        {
            if (node == null || !node.HasAttributes || handler == null)
            {
                return;
            }
            XmlAttributeCollection attr = node.Attributes;
            System.Collections.IEnumerator e = attr.GetEnumerator();
            while (e.MoveNext())
            {
                XmlAttribute a = e.Current as XmlAttribute;
                if (a != null)
                {
                    // Values are trimmed before the handler sees them, and what the handler
                    // returns has no effect, so every attribute is visited.
                    if (!handler(a.Name, a.Value.Trim()))
                    {
                    }
                }
            }
        }
        /// <summary>
        /// Unity's parent setter keeps the world pose, so the saved local position, rotation and
        /// scale are written back and the child keeps its old local offsets under the new parent. A
        /// null parent moves the child to the root, where those values become world values.
        /// </summary>
        public static void SetParent(Transform c, Transform p)
        {
            if (c == null)
            {
                return;
            }
            Vector3 _pos = c.localPosition;
            Quaternion _quat = c.localRotation;
            Vector3 _scale = c.localScale;
            c.parent = p;
            c.localPosition = _pos;
            c.localRotation = _quat;
            c.localScale = _scale;
        }
        #region 根据xml获取参数
        /// <summary>
        /// Returns true whenever the attribute exists, even when Parse yields null, as for the
        /// value "null" or an empty string; var is null when the attribute is missing.
        /// </summary>
        public static bool GetAttribute(XmlElement node, string key, ref object var)
        {
            var = null;
            if (node == null || !node.HasAttribute(key))
            {
                return false;
            }
            var = Parse(node.GetAttribute(key).Trim());
            return true;
        }
        public static void SetAttribute(XmlElement node, string key, object var)
        {
            // Null values and empty strings write nothing and leave any existing attribute as it
            // was.
            if (null == node || string.IsNullOrEmpty(key)
                || var == null || (var is string && string.IsNullOrEmpty((string)var)))
            {
                return;
            }
            if (var is Vector3)
            {
                Vector3 v = (Vector3)var;
                node.SetAttribute(key, string.Format("({0},{1},{2})",
                    v.x.ToString(DEF_FLOAT_FORMAT, CultureInfo.InvariantCulture),
                    v.y.ToString(DEF_FLOAT_FORMAT, CultureInfo.InvariantCulture),
                    v.z.ToString(DEF_FLOAT_FORMAT, CultureInfo.InvariantCulture)));
            }
            else
            {
                node.SetAttribute(key, Convert.ToString(var, CultureInfo.InvariantCulture));
            }
        }
        #endregion
        #region 参数转化
        public static bool ConvertToString(object obj, ref string value)
        {
            return ConvertToString(obj, ref value, false);
        }
        /// <summary>
        /// Resets value to empty first. Strings, StringValuePair keys and Vector3 values always
        /// convert; anything else converts through ToString only when convertall is set, and
        /// otherwise the result is false. The Vector3 format here uses the current culture, not the
        /// invariant culture that SetAttribute uses.
        /// </summary>
        public static bool ConvertToString(object obj, ref string value, bool convertall)
        {
            value = string.Empty;
            if (obj == null)
            {
                return false;
            }
            if (obj is string)
            {
                value = (string)obj;
            }
            else if (obj is StringValuePair)
            {
                value = ((StringValuePair)obj).Key;
            }
            else if (obj is Vector3)
            {
                Vector3 v = (Vector3)obj;
                value = string.Format("({0},{1},{2})",
                    v.x.ToString(DEF_FLOAT_FORMAT),
                    v.y.ToString(DEF_FLOAT_FORMAT),
                    v.z.ToString(DEF_FLOAT_FORMAT));
            }
            else if (convertall)
            {
                value = obj.ToString();
            }
            else
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Role and GameObjectItem supply their cachedTransform and are tested before the general
        /// MonoBehaviour case; anything else must itself be a Transform. Returns true only when a
        /// transform was found.
        /// </summary>
        public static bool ConvertToTransform(object obj, ref Transform trans)
        {
            trans = null;
            if (obj == null)
            {
                return false;
            }
            if (obj is Role)
            {
                Role r = obj as Role;
                if (r != null)
                {
                    trans = r.cachedTransform;
                }
            }
            else if (obj is GameObjectItem)
            {
                trans = ((GameObjectItem)obj).cachedTransform;
            }
            else if (obj is MonoBehaviour)
            {
                trans = ((MonoBehaviour)obj).transform;
            }
            else
            {
                trans = obj as Transform;
            }
            return trans != null;
        }
        public static bool ConvertToVector3(object obj, ref Vector3 vector)
        {
            return ConvertToVector3(obj, ref vector, ConvertToVector3Type.Base);
        }
        /// <summary>
        /// A direct vector is returned for every type, so a Vector3 yields that same vector whether
        /// position, rotation, scale or forward is asked for. Other objects go through
        /// ConvertToTransform unless type is Base.
        /// </summary>
        public static bool ConvertToVector3(object obj, ref Vector3 vector, ConvertToVector3Type type)
        {
            vector = Vector3.zero;
            if (obj == null)
            {
                return false;
            }
            if (obj is Vector3)
            {
                vector = (Vector3)obj;
                return true;
            }
            else if (obj is GenericValue<Vector3>)
            {
                vector = ((GenericValue<Vector3>)obj).Value;
                return true;
            }
            if (type == ConvertToVector3Type.Base)
            {
                return false;
            }
            Transform trans = null;
            if (ConvertToTransform(obj, ref trans) && trans != null)
            {
                switch (type)
                {
                    // Position and rotation are world values; scale is local.
                    case ConvertToVector3Type.Position:
                        vector = trans.position;
                        break;
                    case ConvertToVector3Type.Rotation:
                        vector = trans.eulerAngles;
                        break;
                    case ConvertToVector3Type.Scale:
                        // A Role's scale comes from its bodyObj; when bodyObj is null the result
                        // is Vector3.zero, yet the method still returns true.
                        if (obj is Role)
                        {
                            Transform b = ((Role)obj).bodyObj;
                            if (b != null)
                            {
                                vector = b.localScale;
                            }
                        }
                        else
                        {
                            vector = trans.localScale;
                        }
                        break;
                    // Reached only for Forward, because Base returned earlier.
                    default:
                        vector = trans.forward;
                        break;
                }
            }
            else
            {
                return false;
            }
            return true;
        }
        public static object ConvertToEnum(System.Type enumType, string value)
        {
            return ConvertToEnum(enumType, value, true);
        }
        /// <summary>
        /// Returns a boxed int, not an enum value. Names separated by '|' are parsed and added:
        /// with A = 1 and B = 4, "A|B" gives 5, and "A|A" gives 2 because a repeated name is added
        /// twice. Null or empty text gives 0, and an unknown name makes Enum.Parse throw.
        /// </summary>
        public static object ConvertToEnum(System.Type enumType, string value, bool ignoreCase)
        {
            int iret = 0;
            if (enumType == null || string.IsNullOrEmpty(value))
            {
                return iret;
            }
            string[] filters = value.Split('|');
            for (int i = 0; i < filters.Length; ++i)
            {
                string item = filters[i].Trim();
                if (!string.IsNullOrEmpty(item))
                {
                    iret += (int)Enum.Parse(enumType, item, ignoreCase);
                }
            }
            return iret;
        }
        /// <summary>
        /// Goes through the float overload and truncates toward zero, so 2.9 gives 2 and -2.9 gives
        /// -2.
        /// </summary>
        public static bool ConvertToNumber(object obj, ref int var)
        {
            var = 0;
            float v = 0;
            if (ConvertToNumber(obj, ref v))
            {
                var = (int)v;
                return true;
            }
            return false;
        }
        /// <summary>
        /// Booleans count as 1 or 0. Other values go through Convert.ToSingle, with text read in
        /// the current culture; a Vector3 or non-numeric text returns false with var left at 0
        /// instead of throwing.
        /// </summary>
        public static bool ConvertToNumber(object obj, ref float var)
        {
            var = 0;
            if (obj == null)
            {
                return false;
            }
            if (obj is GenericValue<float>)
            {
                var = ((GenericValue<float>)obj).Value;
            }
            else if (obj is GenericValue<bool>)
            {
                var = ((GenericValue<bool>)obj).Value ? 1 : 0;
            }
            else
            {
                try
                {
                    var = Convert.ToSingle(obj);
                }
                catch (Exception e)
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Any nonzero number is true, so a parsed "2" gives true; a raw non-numeric string such as
        /// "yes" fails conversion and returns false.
        /// </summary>
        public static bool ConvertToBoolean(object obj, ref bool var)
        {
            var = false;
            if (obj == null)
            {
                return false;
            }
            if (obj is GenericValue<bool>)
            {
                var = ((GenericValue<bool>)obj).Value;
            }
            else if (obj is GenericValue<float>)
            {
                var = !(((GenericValue<float>)obj).Value == 0);
            }
            else
            {
                try
                {
                    var = Convert.ToSingle(obj) != 0 ? true : false;
                }
                catch (Exception e)
                {
                    return false;
                }
            }
            return true;
        }
        #endregion
        /// <summary>
        /// Searches depth first, checking trans itself before its children in order, and returns
        /// the first exact, case-sensitive name match.
        /// </summary>
        public static Transform FindChild(Transform trans, string name)
        {
            if (trans == null || string.IsNullOrEmpty(name))
            {
                return null;
            }
            if (trans.name == name)
            {
                return trans;
            }
            for (int i = 0; i < trans.childCount; ++i)
            {
                Transform c = FindChild(trans.GetChild(i), name);
                if (c != null)
                {
                    return c;
                }
            }
            return null;
        }
        /// <summary>
        /// The last action produced by Create, shared by all loads; an Else or ElseIf element takes
        /// effect only when the action created just before it is an If.
        /// </summary>
        protected static AC mLastAction;
        public static AC Create(XmlElement node)
        {
            AC action = null;
            if (node != null)
            {
                string name = node.Name;
                // The branch is added to the previous If and null is returned, so the caller adds
                // no separate action. Loading the branch's children calls Create and overwrites
                // mLastAction, so it is set back to the If afterwards; without that, a following
                // Else would not find the If.
                if (name == "Else" || name == "ElseIf")
                {
                    If ifaction = mLastAction as If;
                    if (ifaction != null)
                    {
                        ifaction.Load(node);
                        mLastAction = ifaction;
                    }
                }
                else
                {
                    // The element name must match a class in namespace RALNONO derived from AC; the
                    // non-public constructor is allowed through the true flag.
                    Type iclass = System.Type.GetType("RALNONO." + name);
                    if (iclass == null || !iclass.IsClass || !iclass.IsSubclassOf(typeof(AC)))
                    {
                        GTDebug.LogWarning(string.Format("can't find class '{0}'", name));
                        return null;
                    }
                    action = Activator.CreateInstance(iclass, true) as AC;
                    if (action != null)
                    {
                        action.Load(node);
                    }
                    // Set after Load so that the If, not its last child, is remembered for a
                    // following ElseIf or Else; a null result from CreateInstance clears it.
                    mLastAction = action;
                }
            }
            return action;
        }
        /// <summary>
        /// Base loading only routes attributes to AttributeParser; If overrides this to also read
        /// its condition and children.
        /// </summary>
        public virtual void Load(XmlElement node)
        {
            ParseAttributes(node, AttributeParser);
        }
        private string tag
        {
            get
            {
                // Names the owner's typeid and the skill's id when data holds both _OWNER_ and
                // _SKILL_; otherwise the label holds only the class name.
                if (data == null || data.FindObject("_OWNER_") == null || data.FindObject("_SKILL_") == null)
                    return string.Format("Action:{0}", this.GetType().Name);
                return string.Format("TypeID:{0}, SkillID:{1}, Action:{2}", (data.FindObject("_OWNER_") as Role).typeid, (data.FindObject("_SKILL_") as Skill).id, this.GetType().Name);
            }
        }
        public void Error()
        {
        }
        public void Error(string format, params object[] args)
        {
        }
        public void Warning()
        {
        }
        public void Warning(string format, params object[] args)
        {
        }
    }
}
