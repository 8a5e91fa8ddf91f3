/*
 * Base behaviour for guide actions, plus text helpers. GuideControl.CheckCondition evaluates an
 * optional condition attribute, parsed once into an ANTLR tree; after a failed check, it waits for
 * the guide environment to report a change before evaluating again. FireEvent announces a guide
 * control turning on or off through EventManager. The static helpers fill {key} placeholders from
 * guide data and wrap text in an NGUI color tag. SaveGuideStatus marks the running GuideBlock as
 * being at a save point.
 */
using System;
using UnityEngine;

namespace RALNONO
{
    /// <summary>
    /// 引导保存控制点
    /// </summary>
    public class SaveGuideStatus : AC
    {
        public override void OnEnter()
        {
            base.OnEnter();

            // Relies on GuideBlock.Update having set _currentBlock. Update clears _cansave again
            // on its next call.
            GuideBlock._currentBlock._cansave = true;

        }
        public override AC Clone()
        {
            return new SaveGuideStatus();
        }
    }

    /// <summary>
    /// 引导基本控制
    /// </summary>
    public class GuideControl : AC
    {
        protected Transform mTrans;
        public Transform cachedTransform
        {
            set { mTrans = value; }
            get { return mTrans; }
        }
        Antlr4.Runtime.Tree.IParseTree mParseTree;
        public override CheckResult CheckCondition()
        {
            // No NGUI root exists yet, so the check is retried rather than failed.
            if (UIRoot.list.Count <= 0)
                return CheckResult.Again;

            if (null == mParseTree)
            {
                return CheckResult.Success;
            }
            GuideData ed = data as GuideData;
            // After a failed check, the condition is only re-evaluated on Updates where GuideBlock
            // passed canCheckCondition as true.
            if (status == RunStatus.CHECKFAIL)
            {
                if (null == ed || !ed.EntironmentChanged)
                {
                    return CheckResult.Again;
                }
            }
            var result = ConditionsVisitor.Get(data).Visit(mParseTree);
            bool flag = !VisitResult.IsNullOrEmpty(result);
            VisitResult.Release(result);
            return flag ? CheckResult.Success : CheckResult.Fail;
        }
        protected override bool AttributeParser(string k, string v)
        {
            if (k.Equals("condition", StringComparison.OrdinalIgnoreCase))
            {
                var inputstream = new Antlr4.Runtime.AntlrInputStream(v);

                var lexer = new ConditionsLexer(inputstream);

                var tokenStream = new Antlr4.Runtime.CommonTokenStream(lexer);
                var parser = new ConditionsParser(tokenStream);
                mParseTree = parser.expression();
            }
            else
            {
                return base.AttributeParser(k, v);
            }
            return true;
        }
        protected void FireEvent(bool active)
        {
            EventManager.FireEvent(ClientEvent.Create(EventID.GuideControl).Set(NameID.name, active));
        }
        public static string GetColorBBCode(Color color)
        {
            if (color == Color.white)
                return "{0}";
            // Each channel is rounded to two hex digits. The {0}[-] tail is passed as an argument
            // so its braces survive as a later placeholder; for example, color (1, 0.5, 0) gives
            // [ff8000]{0}[-].
            return string.Format("[{0:x2}{1:x2}{2:x2}]{3}", (int)(color.r * 255 + 0.5), (int)(color.g * 255 + 0.5), (int)(color.b * 255 + 0.5), "{0}[-]");
        }
        public static string ReplaceVariable(string source, ACData data)
        {
            if (string.IsNullOrEmpty(source) || string.IsNullOrEmpty(source) || null == data)
            {
                return source;
            }
            // Example: "Lv {level}" with level found as 7. The braces at 3 and 9 give the key
            // level, every {level} becomes 7, and the scan resumes at 3 and finds no more braces.
            // An unknown key is replaced by its bare name, {} is skipped, and an unmatched { stops
            // the scan.
            int index = 0;
            while (true)
            {
                int before = source.IndexOf('{', index);
                if (before < 0)
                    break;
                int after = source.IndexOf('}', before + 1);
                if (after < 0)
                    break;
                index = after + 1;
                string key = source.Substring(before + 1, after - 1 - before);
                if (string.IsNullOrEmpty(key))
                {
                    continue;
                }
                string replace = source.Substring(before, after - before + 1);
                object obj = data.FindObject(key);
                if (null != obj)
                {
                    source = source.Replace(replace, obj.ToString());
                }
                else
                {
                    source = source.Replace(replace, key);
                }
                // Resuming at the start of the replaced text means substituted text is scanned
                // again for placeholders.
                index = before;
            }
            return source;
        }
        public static string ConvertToBBCode(string source, string format)
        {
            if (string.IsNullOrEmpty(format) || string.IsNullOrEmpty(source))
            {
                return source;
            }
            // Variables are replaced before formatting; the result is passed as an argument, so
            // braces in it are not read as format items.
            return string.Format(format, ReplaceVariable(source, GuideData.Default));
        }

        public static int ConvertAnythingToModelID(ACData data, object model_id)
        {
            // Starts at 0, which GuideClick.OnEnter treats as no model. A Role yields its typeid
            // instead.
            int id = 0;
            object obj = data.FindObject(model_id);
            if (obj is Role)
            {
                id = (obj as Role).typeid;
            }
            else
            {
                ConvertToNumber(obj, ref id);
            }
            return id;
        }
    }
}
