/*
 * Evaluates condition-script expressions by walking an ANTLR parse tree and returning a
 * VisitResult for every node. Leaf visits create pooled results. Combining visits release their
 * operand results once used and return either a result from a VisitResult helper or a reused
 * operand. Literal and name text is parsed once and cached in the context's Value, so later
 * evaluations of the same tree skip re-parsing. Assignment passes through the static
 * VisitResult.AssignValue: VisitLogicalAssign puts the right side there, then visits the left
 * side, where VisitVariable or VisitMember writes instead of reading. Get binds the ACData used
 * for variables.
 */
using Antlr4.Runtime.Misc;
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

namespace RALNONO
{
    public class ConditionsVisitor : ConditionsBaseVisitor<VisitResult>
    {
        /// <summary>
        /// Bound by Get. VisitVariable reads user variables through FindObject and stores
        /// assignments through SetUserData; reading a variable while this is null yields an empty
        /// result.
        /// </summary>
        ACData mData = null;

        // singleton
        static ConditionsVisitor mVisitor = null;

        public ConditionsVisitor()
        {
        }

        // 系统枚举定义
        static Dictionary<string, int> EnumDicts = new Dictionary<string, int>();

        /// <summary>
        /// Scratch list of candidate argument indices for RandomSelectBatch. It is static, so every
        /// batch call clears and refills it.
        /// </summary>
        static BetterList<int> _indexSet = new BetterList<int>();

        /// <summary>
        /// Runs once when the type loads and maps every member name of the three game enums to its
        /// int value, so scripts can use those names instead of numbers. Dictionary.Add throws on a
        /// repeated key, so the three enums must not share a member name or the type initializer
        /// fails.
        /// </summary>
        static ConditionsVisitor()
        {
            Type[] enumTypes = { typeof(eGameForce), typeof(eGameFamily), typeof(eRoleType) };

            for (int i = 0; i < enumTypes.Length; ++i)
            {
                string[] names = Enum.GetNames(enumTypes[i]);
                // Enum.GetNames and Enum.GetValues list members in the same order, so index j
                // pairs a name with its value. The (int) unboxing needs each enum's underlying
                // type to be int.
                Array values = Enum.GetValues(enumTypes[i]);
                for (int j = 0; j < names.Length; ++j)
                    EnumDicts.Add(names[j], (int)values.GetValue(j));
            }
        }

        // 步骤 0
        public static ConditionsVisitor Get(ACData data)
        {
            if (mVisitor == null)
                mVisitor = new ConditionsVisitor();

            mVisitor.mData = data;
            return mVisitor;
        }

        /// <summary>
        /// Parses the NUMBER token with the invariant culture, so 2.5 reads as 2.5 whatever the
        /// device locale. The parsed value goes through AC.ConvertToNumber into result, which
        /// starts at 0, and is cached on the context. Later visits of the same node skip parsing.
        /// </summary>
        public override VisitResult VisitNumber([NotNull] ConditionsParser.NumberContext context)
        {
            // 第一次 cache

            if (context.Value == null)
            {
                float result = 0.0f;
                string text = context.NUMBER().GetText();
                AC.ConvertToNumber(float.Parse(text, CultureInfo.InvariantCulture), ref result);

                context.Value = new GenericValue<float>(result);
            }

            // Every visit hands out a fresh pooled result, so callers may change or release it
            // without touching the cached value.
            var val = VisitResult.Create();
            val.SetValue(context.Value.Value);
            return val;
        }

        // 步骤三
        public override VisitResult VisitVector3([NotNull] ConditionsParser.Vector3Context context)
        {
            // Builds the vector from the three NUMBER tokens in order, each parsed with the
            // invariant culture; tokens 1, 0.5 and -2 give (1, 0.5, -2). Unlike VisitNumber, these
            // values do not pass through AC.ConvertToNumber. The vector is cached on the context
            // after the first visit.
            if (context.Value == null)
            {
                Vector3 result = Vector3.zero;
                {
                    result.x = float.Parse(context.NUMBER(0).GetText(), CultureInfo.InvariantCulture);
                    result.y = float.Parse(context.NUMBER(1).GetText(), CultureInfo.InvariantCulture);
                    result.z = float.Parse(context.NUMBER(2).GetText(), CultureInfo.InvariantCulture);
                }

                context.Value = new GenericValue<Vector3>(result);
            }

            var val = VisitResult.Create();
            if (context.Value != null)
                val.SetValue(context.Value.Value);
            return val;
        }

        /// <summary>
        /// Unary minus negates a number, or every component of a vector, in the operand's own
        /// result and returns that result, so no extra pooled object is taken. A string or object
        /// operand comes back unchanged.
        /// </summary>
        public override VisitResult VisitSubExpr([NotNull] ConditionsParser.SubExprContext context)
        {
            var v = Visit(context.expression());
            if (v.type == VisitResult.ValueType.Float) v.SetValue(-v.GetFloat());
            else if (v.type == VisitResult.ValueType.Vector3) v.SetValue(-v.GetVector());
            return v;
        }

        /// <summary>
        /// Evaluates both operands left to right and combines them with VisitResult.Mul, Div or
        /// Mod, chosen by the operator token. Both operands then go back to the pool, so the caller
        /// receives only the combined result and releases it like any other visit result.
        /// </summary>
        public override VisitResult VisitMulDiv([NotNull] ConditionsParser.MulDivContext context)
        {
            // 传进来的必是left, right的值，是固定的，VisitResult是obj中的值，是变化的

            // local 这个需要，因为不知道都是什么东西，pool没办法cache
            VisitResult result = null;
            VisitResult left = Visit(context.expression(0));
            VisitResult right = Visit(context.expression(1));

            if (context.op.Type == ConditionsLexer.MUL)
            {
                result = VisitResult.Mul(left, right);
            }
            else if (context.op.Type == ConditionsLexer.DIV)
            {
                result = VisitResult.Div(left, right);
            }
            else if (context.op.Type == ConditionsLexer.MOD)
            {
                result = VisitResult.Mod(left, right);
            }

            VisitResult.Release(left);
            VisitResult.Release(right);
            return result;
        }

        /// <summary>
        /// Same pattern as VisitMulDiv for ADD and SUB: both sides are always evaluated, combined
        /// by a VisitResult helper and released afterwards.
        /// </summary>
        public override VisitResult VisitAddSub([NotNull] ConditionsParser.AddSubContext context)
        {
            var result = null as VisitResult;
            VisitResult left = Visit(context.expression(0));
            VisitResult right = Visit(context.expression(1));

            if (context.op.Type == ConditionsLexer.ADD)
            {
                result = VisitResult.Add(left, right);
            }
            else if (context.op.Type == ConditionsLexer.SUB)
            {
                result = VisitResult.Sub(left, right);
            }

            VisitResult.Release(left);
            VisitResult.Release(right);
            return result;
        }

        /// <summary>
        /// Resolves a bare name in a fixed order. A pending assignment writes to it; otherwise a
        /// game enum name yields its int value; otherwise the bound data is searched. Because enum
        /// names are checked first, a user variable named like an enum member reads as the enum
        /// value. The name text is cached on the context after the first visit.
        /// </summary>
        public override VisitResult VisitVariable([NotNull] ConditionsParser.VariableContext context)
        {
            if (context.Value == null)
            {
                context.Value = context.VARIABLE().GetText();
            }

            int enumValue = 0;
            VisitResult ret = VisitResult.Create();

            // AssignValue is set while VisitLogicalAssign visits its left side, so this branch
            // turns the variable into an assignment target.
            if (VisitResult.AssignValue != null)
            {
                // 置成功标志位
                ret.SetValue(1);

                // 根据 type 不同，放入不同的 ICloneable 节点
                switch (VisitResult.AssignValue.type)
                {
                    // Numbers are wrapped in a new GenericValue<float> and vectors are stored as
                    // struct values, so the stored data does not refer back to the pooled result
                    // released just below.
                    case VisitResult.ValueType.Float:
                        mData.SetUserData(context.Value, new GenericValue<float>(VisitResult.AssignValue.GetFloat()));
                        break;
                    case VisitResult.ValueType.Vector3:
                        mData.SetUserData(context.Value, VisitResult.AssignValue.GetVector());
                        break;
                    default:
                        mData.SetUserData(context.Value, VisitResult.AssignValue.GetObject());
                        break;
                }

                // Releasing and clearing here consumes the assignment, so any other variable
                // visited later in the same expression is read normally. The 1 set above reports
                // success.
                VisitResult.Release(VisitResult.AssignValue);
                VisitResult.AssignValue = null;
            }
            // 游戏中的枚举值
            else if (EnumDicts.TryGetValue(context.Value, out enumValue))
            {
                // A script comparing against an eGameForce, eGameFamily or eRoleType member name
                // gets that member's int value here.
                ret.SetValue(enumValue);
            }
            // 用户的变量
            else if (mData != null)
            {
                // 根据变量名字查找指定的变量
                var data = mData.FindObject(context.Value);
                // An unknown name returns ret with nothing set in it.
                if (data != null)
                {
                    float fret = 0;
                    Vector3 vret = Vector3.zero;
                    string sret = null;

                    // Conversion is tried in the order number, vector, string, and the raw object
                    // is kept only when all three fail. Stored data that converts to a number is
                    // therefore always read as one.
                    if (AC.ConvertToNumber(data, ref fret))
                    {
                        ret.SetValue(fret);
                    }
                    else if (AC.ConvertToVector3(data, ref vret))
                    {
                        ret.SetValue(vret);
                    }
                    else if (AC.ConvertToString(data, ref sret))
                    {
                        ret.SetValue(sret);
                    }
                    else
                    {
                        ret.SetValue(data);
                    }
                }
            }

            // 返回结果
            return ret;
        }

        /// <summary>
        /// Reads or writes a property on the value of the left expression. Once the target
        /// expression has been visited, a non-null param means this member is the one being
        /// assigned. The target's result object is reused as the return value, and setters return 1
        /// as a success flag.
        /// </summary>
        public override VisitResult VisitMember([NotNull] ConditionsParser.MemberContext context)
        {
            var param = VisitResult.AssignValue;    // 先记住 param，可以在 propety 中 赋值时，使用 param
            VisitResult.AssignValue = null;         // 清除 assign value 的影响

            var result = Visit(context.expression());       // 获取前置的值
            var member = context.VARIABLE().GetText();      // 最后一个属性，属性名字

            // size works on any value. It gives 0 when assigning or when the target holds no
            // result. It gives the element count for an object[], such as one built by VisitArray,
            // so a three-element array gives 3. It gives 1 for any other single value.
            if (member == "size")
            {
                // 增加特殊处理 .size 属性 = void; 所有类型的 size 都是 0
                if (param != null)
                {
                    result.SetValue(0f);
                }
                else if (result.GetResult() == null)
                {
                    result.SetValue(0f);
                }
                else
                {
                    var array = result.GetResult() as object[];
                    if (array != null)
                    {
                        result.SetValue(array.Length);
                    }
                    else
                    {
                        result.SetValue(1f);        // 作为 object 使用的时候，没有大小，设置为 1
                    }
                }
            }
            else if (result.type == VisitResult.ValueType.Object)
            {
                // Object targets dispatch on runtime type: Role, Skill, UIStick,
                // Normal_UIBattle_top and UIBattleSkill. For any other object type the result
                // comes back unchanged, still holding the object.
                var obj = result.GetResult();
                if (obj is Role)
                {
                    var role = obj as Role;

                    // 模型
                    switch (member)
                    {
                        case "body":
                            {
                                // body replaces the role object in the result with the role's
                                // bodyObj.
                                result.SetValue(role.bodyObj);
                                break;
                            }
                        case "ai_enable":
                            {
                                // 控制 AI 的开关
                                if (param != null)
                                {
                                    // When assigning, any non-empty value enables the flag, an
                                    // empty one disables it, and the member evaluates to 1. When
                                    // reading, it returns 1 or 0.
                                    role.ai_enable = !VisitResult.IsNullOrEmpty(param);
                                    result.SetValue(1f);
                                }
                                else
                                {
                                    result.SetValue(role.ai_enable ? 1 : 0);
                                }
                                break;
                            }
                        case "canControl":
                            {
                                // 控制 用户控制 角色的开关
                                if (param != null)
                                {
                                    role.canControl = !VisitResult.IsNullOrEmpty(param);
                                    result.SetValue(1f);
                                }
                                else
                                {
                                    result.SetValue(role.canControl ? 1 : 0);
                                }
                                break;
                            }
                        // 属性
                        case "type":
                            // Enum-typed properties are returned as their int values, so they can
                            // be compared with names resolved through EnumDicts.
                            result.SetValue((int)role.type);
                            break;
                        case "typeid":
                            result.SetValue(role.typeid);
                            break;
                        case "force":
                            result.SetValue((int)role.force);
                            break;
                        case "isInvincibility":
                            {
                                // 无敌状态
                                result.SetValue(role.isInvincibility);
                                break;
                            }
                        case "isEndure":
                            {
                                // 霸体状态
                                result.SetValue(role.isEndure);
                                break;
                            }
                        // Flags map to 1 or 0, so scripts can use them both in logical tests and
                        // in arithmetic.
                        case "ishero":
                            result.SetValue(role.ishero ? 1 : 0);
                            break;
                        case "ismain":
                            result.SetValue(role.ismain ? 1 : 0);
                            break;
                        case "isboss":
                            result.SetValue(role.isboss ? 1 : 0);
                            break;
                        case "ismonster":
                            result.SetValue(role.ismonster ? 1 : 0);
                            break;

                        // 位置相关
                        case "position":
                            // position and rotation are local values from cachedTransform, while
                            // forward is the transform's world-space direction. rotation is given
                            // as Euler angles in degrees.
                            result.SetValue(role.cachedTransform.localPosition);
                            break;
                        case "forward":
                            result.SetValue(role.cachedTransform.forward);
                            break;
                        case "rotation":
                            result.SetValue(role.cachedTransform.localEulerAngles);
                            break;
                        case "scale":
                            // Role's scale is a single float, so it is spread to all three
                            // components; 1.5 becomes (1.5, 1.5, 1.5).
                            Vector3 vec = Vector3.zero;
                            vec.x = vec.y = vec.z = role.scale;
                            result.SetValue(vec);
                            break;
                        case "level":
                            result.SetValue(role.level);
                            break;
                        case "isUserMove":
                            result.SetValue(role.isUserMoving ? 1 : 0);
                            break;

                        // 数值
                        case "hpp":     // 血量百分比
                            // Health ratio is current LF over _LF, so 50 of 200 gives 0.25. This
                            // is float division, so a zero _LF yields Infinity or NaN instead of
                            // an exception.
                            result.SetValue((float)role.GetProperty(eRPVType.LF) / (float)role.GetProperty(eRPVType._LF));
                            break;
                        case "hpp_group":
                            if (Level.scene != null)
                            {
                                // Group health comes from the current scene, not from the role the
                                // member was read on.
                                result.SetValue(Level.scene.GroupLifePercent());
                            }
                            break;

                        case "LF":      // 血量
                        case "hp":      // 血量
                            // LF and hp are aliases that read the same property.
                            result.SetValue(role.GetProperty(eRPVType.LF));
                            break;
                        case "PG":      // 物攻
                            result.SetValue(role.GetProperty(eRPVType.PG));
                            break;
                        case "PF":      // 物防
                            result.SetValue(role.GetProperty(eRPVType.PF));
                            break;
                        case "MG":      // 魔攻
                            result.SetValue(role.GetProperty(eRPVType.MG));
                            break;
                        case "MF":      // 魔防
                            result.SetValue(role.GetProperty(eRPVType.MF));
                            break;
                        case "SM":      // 速降
                            result.SetValue(role.GetProperty(eRPVType.SM));
                            break;
                        case "SJ":      // 速击
                            result.SetValue(role.GetProperty(eRPVType.SJ));
                            break;
                        case "SB":      // 速备
                            result.SetValue(role.GetProperty(eRPVType.SB));
                            break;
                        case "MZ":      // 命中
                            result.SetValue(role.GetProperty(eRPVType.MZ));
                            break;
                        case "BJ":      // 暴击
                            result.SetValue(role.GetProperty(eRPVType.BJ));
                            break;
                        case "KB":      // 抗暴
                            result.SetValue(role.GetProperty(eRPVType.KB));
                            break;

                        case "_LF":     // 血量
                            // _LF is the same divisor that hpp uses.
                            result.SetValue(role.GetProperty(eRPVType._LF));
                            break;
                        case "_GV":
                            result.SetValue(role.GetProperty(eRPVType._GV));
                            break;
                        case "_MF":
                            result.SetValue(role.GetProperty(eRPVType._MF));
                            break;
                        case "_PF":
                            result.SetValue(role.GetProperty(eRPVType._PF));
                            break;

                        default:
                            // An unknown member name sets the result to null, so a misspelled
                            // property reads as empty rather than failing.
                            result.SetValue(null);
                            break;
                    }
                }
                else if (obj is Skill)
                {
                    var skill = obj as Skill;

                    switch (member)
                    {
                        case "runtimes":
                            {
                                if (param != null)
                                {
                                    // runtimes takes the assigned number truncated toward zero, so
                                    // 2.7 stores 2.
                                    skill.runtimes = (int)param.GetFloat();
                                    result.SetValue(1);
                                }
                                else
                                {
                                    result.SetValue(skill.runtimes);
                                }
                                break;
                            }
                        case "deltaTime":
                            {
                                if (param != null)
                                {
                                    // deltaTime cannot be set. An assignment is ignored and
                                    // evaluates to 0 rather than the usual 1.
                                    result.SetValue(0);
                                }
                                else
                                {
                                    result.SetValue(skill.deltaTime);
                                }
                                break;
                            }
                        case "KillWhenUserMove":
                            {
                                if (param != null)
                                {
                                    // Boolean setters here and on the UI objects below use
                                    // param.GetBoolean(), not the IsNullOrEmpty test that Role's
                                    // setters use.
                                    skill.KillWhenUserMove = param.GetBoolean();
                                    result.SetValue(1);
                                }
                                else
                                {
                                    result.SetValue(skill.KillWhenUserMove ? 1 : 0);
                                }
                                break;
                            }
                        default:
                            {
                                result.SetValue(null);
                                break;
                            }
                    }
                }
                else if (obj is UIStick)
                {
                    var uistick = obj as UIStick;

                    switch (member)
                    {
                        case "position":
                            {
                                if (param != null)
                                {
                                    // The stick position is written from the assigned value's
                                    // vector and read back through Pos.
                                    uistick.Pos = param.GetVector();
                                    result.SetValue(1);
                                }
                                else
                                {
                                    result.SetValue(uistick.Pos);
                                }
                                break;
                            }
                        case "visible":
                            {
                                if (param != null)
                                {
                                    uistick.visible = param.GetBoolean();
                                    result.SetValue(1);
                                }
                                else
                                {
                                    result.SetValue(uistick.visible);
                                }
                                break;
                            }
                        default:
                            result.SetValue(null);
                            break;
                    }
                }
                else if (obj is Normal_UIBattle_top)
                {

                    var uibattletop = obj as Normal_UIBattle_top;

                    switch (member)
                    {
                        case "btnvisible":
                            {
                                if (param != null)
                                {
                                    uibattletop.btnvisible = param.GetBoolean();
                                    result.SetValue(1);
                                }
                                else
                                {
                                    result.SetValue(uibattletop.btnvisible);
                                }
                                break;
                            }
                        default:
                            result.SetValue(null);
                            break;
                    }
                }
                else if (obj is UIBattleSkill)
                {
                    var uibattleskill = obj as UIBattleSkill;

                    switch (member)
                    {
                        case "visible":
                            {
                                if (param != null)
                                {
                                    uibattleskill.visible = param.GetBoolean();
                                    result.SetValue(1);
                                }
                                else
                                {
                                    result.SetValue(uibattleskill.visible);
                                }
                                break;
                            }
                        case "auto_mode":
                            {
                                if (param != null)
                                {
                                    uibattleskill.auto_mode = param.GetBoolean();
                                    result.SetValue(1);
                                }
                                else
                                {
                                    result.SetValue(uibattleskill.auto_mode);
                                }
                                break;
                            }
                        case "disable_click":
                            {
                                if (param != null)
                                {
                                    uibattleskill.disable_click = param.GetBoolean();
                                    result.SetValue(1);
                                }
                                else
                                {
                                    result.SetValue(uibattleskill.disable_click);
                                }
                                break;
                            }
                        default:
                            result.SetValue(null);
                            break;
                    }
                }
            }
            else if (result.type == VisitResult.ValueType.Vector3)
            {
                // Vector3 targets expose their components and lengths. magnitude and sqrMagnitude
                // ignore param, so assigning to them just returns the length.
                var vector = result.GetVector();

                switch (member)
                {
                    case "x":
                        {
                            if (param != null)
                            {
                                vector.x = param.GetFloat();
                                result.SetValue(1);
                            }
                            else
                            {
                                result.SetValue(vector.x);
                            }
                            break;
                        }
                    case "y":
                        {
                            if (param != null)
                            {
                                vector.y = param.GetFloat();
                                result.SetValue(1);
                            }
                            else
                            {
                                result.SetValue(vector.y);
                            }
                            break;
                        }
                    case "z":
                        {
                            if (param != null)
                            {
                                vector.z = param.GetFloat();
                                result.SetValue(1);
                            }
                            else
                            {
                                result.SetValue(vector.z);
                            }
                            break;
                        }
                    case "magnitude":
                        {
                            // For (3, 4, 0), magnitude is 5 and sqrMagnitude is 25. Comparing
                            // sqrMagnitude against a squared distance avoids the square root.
                            result.SetValue(vector.magnitude);
                            break;
                        }
                    case "sqrMagnitude":
                        {
                            result.SetValue(vector.sqrMagnitude);
                            break;
                        }
                    default:
                        result.SetValue(null);
                        break;
                }
            }
            else
            {
                // Numbers and strings have no members other than size, so any other member name on
                // them gives null.
                result.SetValue(null);
            }

            return result;
        }

        /// <summary>
        /// Parentheses only group; the inner result passes through unchanged, with no new pooled
        /// object.
        /// </summary>
        public override VisitResult VisitParen([NotNull] ConditionsParser.ParenContext context)
        {
            // 括号
            return Visit(context.expression());
        }

        /// <summary>
        /// Calls a built-in function by name. Each case visits only the argument expressions it
        /// needs, by position, and releases them. The pooled result created up front is what the
        /// call returns, and it stays empty when a case cannot produce a value. An unknown name is
        /// logged and also returns the empty result.
        /// </summary>
        public override VisitResult VisitFunction([NotNull] ConditionsParser.FunctionContext context)
        {
            var result = VisitResult.Create();

            if (string.IsNullOrEmpty(context.Value))
            {
                context.Value = context.VARIABLE().GetText();
            }

            switch (context.Value)
            {
                case "GetWaveState":
                    {
                        // The first argument is a wave index, truncated to int. The result is that
                        // wave's state, or -1 when no wave exists at that index. Without a loaded
                        // scene and level config, nothing is set.
                        if (Level.scene != null && Level.scene.levelConfig != null)
                        {
                            var param = 0;
                            var curValue = Visit(context.expression(param));
                            var curState = -1;
                            var curWaveSetConfig = Level.scene.levelConfig.GetWaveByIndex((int)curValue.GetFloat());
                            if (curWaveSetConfig != null)
                            {
                                curState = curWaveSetConfig.GetState();
                            }
                            result.SetValue(curState);

                            VisitResult.Release(curValue);
                        }
                        break;
                    }
                case "GetWaveBoxPosition":
                    {
                        if (Level.scene != null && Level.scene.levelConfig != null)
                        {
                            var param = 0;
                            var curValue = Visit(context.expression(param));
                            var curWaveSetConfig = Level.scene.levelConfig.GetWaveByIndex((int)curValue.GetFloat());
                            // Needs both a wave at the index and a wave box; otherwise the result
                            // stays empty.
                            if (curWaveSetConfig != null && curWaveSetConfig.wavebox != null)
                            {
                                result.SetValue(curWaveSetConfig.wavebox.Position);
                            }
                            VisitResult.Release(curValue);
                        }
                        break;
                    }

                case "CalcPosition":
                    {
                        var exps = context.expression();
                        // Takes one or three position-like arguments and reads at most the first
                        // three. One argument gives that position. Three give base + rotation *
                        // offset, so (0,0,0), (0,90,0), (0,0,1) turn the forward offset 90 degrees
                        // about Y and give (1,0,0). Two arguments leave the result empty.
                        if (exps != null && exps.Length >= 1)
                        {
                            int paramLength = 0;
                            bool isError = false;
                            var posVal = new Vector3[exps.Length];
                            for (int ix = 0; ix < exps.Length && ix < 3; ++ix)
                            {
                                var curVal = Visit(exps[ix]);

                                if (!AC.ConvertToVector3(curVal.GetObject(), ref posVal[ix], AC.ConvertToVector3Type.Position))
                                {
                                    // At the first argument that cannot convert, its result is
                                    // released and the loop stops, so later arguments are never
                                    // evaluated and the result stays empty.
                                    isError |= true;
                                    VisitResult.Release(curVal);
                                    break;
                                }
                                ++paramLength;

                                VisitResult.Release(curVal);
                            }

                            if (!isError)
                            {
                                if (paramLength == 1)
                                {
                                    result.SetValue(posVal[0]);
                                }
                                else if (paramLength == 3)
                                {
                                    // The middle argument holds Euler angles in degrees. They
                                    // become a rotation applied to the offset before it is added
                                    // to the base.
                                    Quaternion quat = Quaternion.Euler(posVal[1]);
                                    result.SetValue(posVal[0] + quat * posVal[2]);
                                }
                            }
                        }
                        break;
                    }
                case "SetCreatSkill":
                    {
                        var typeId = 0;
                        var skillType = 1;
                        var pos = 2;
                        // Three arguments by position: type id, skill slot and position index,
                        // each truncated to int.
                        var typeIdValue = Visit(context.expression(typeId));
                        var typeidvalue = (int)typeIdValue.GetFloat();
                        var skilltypeValue = Visit(context.expression(skillType));
                        // Script skill types start at 1 and map onto KeyMap from CC_Skill_1; for
                        // example 1 becomes CC_Skill_1 and 2 becomes CC_Skill_2.
                        var skilltypevalue = (int)skilltypeValue.GetFloat() - 1 + (int)KeyMap.CC_Skill_1;
                        var posValue = Visit(context.expression(pos));
                        var posvalue = (int)posValue.GetFloat();
                        // All argument values are already copied into ints, so their results can
                        // return to the pool before ZdgCreatSkill runs.
                        VisitResult.Release(typeIdValue);
                        VisitResult.Release(skilltypeValue);
                        VisitResult.Release(posValue);
                        var strid = UIBattleSkill.Intance.ZdgCreatSkill(typeidvalue, (KeyMap)skilltypevalue, posvalue);
                        // The id returned by ZdgCreatSkill is the value the script sees.
                        result.SetValue(strid);
                        break;
                    }
                case "FindRole":
                    {
                        // FindRole( ro.id );
                        var param = 0;
                        var iproValue = Visit(context.expression(param));
                        if (iproValue.type == VisitResult.ValueType.Float)
                        {
                            // True when an active role with the given id exists; the id is
                            // truncated to int. A non-number argument leaves the result empty.
                            result.SetValue(Role.FindRoleActive((int)iproValue.GetFloat()) != null);
                        }
                        VisitResult.Release(iproValue);

                        break;
                    }
                case "CalcGridPoint":
                    {
                        // 找到格子
                        var retPos = Vector3.zero;
                        var pos = 0;
                        // The first argument must convert to a position, and the second must
                        // already be a Vector3. The point moves three times the direction, so
                        // (1,0,2) with (0,0,1) gives (1,0,5). If either check fails, the result
                        // stays empty.
                        var posValue = Visit(context.expression(pos));
                        if (AC.ConvertToVector3(posValue.GetObject(), ref retPos, AC.ConvertToVector3Type.Position))
                        {
                            // 计算偏移量
                            var direction = 1;
                            // The direction is evaluated only after the position has converted.
                            var directionValue = Visit(context.expression(direction));
                            if (directionValue.type == VisitResult.ValueType.Vector3)
                            {
                                var f = directionValue.GetVector();
                                retPos.x += f.x * 3;
                                retPos.y += f.y * 3;
                                retPos.z += f.z * 3;

                                result.SetValue(retPos);
                            }
                            VisitResult.Release(directionValue);
                        }
                        VisitResult.Release(posValue);
                        break;
                    }
                case "RandomSelect":
                    {
                        // 随机函数
                        var exps = context.expression();
                        if (exps != null && exps.Length > 0)
                        {
                            // The prepared result goes back to the pool because the chosen
                            // argument's own result is returned instead. The int overload of
                            // Random.Range excludes its upper bound, so any one of the arguments
                            // can be picked, and only that one is evaluated.
                            VisitResult.Release(result);
                            result = Visit(exps[UnityEngine.Random.Range(0, exps.Length)]);
                        }
                        break;
                    }
                case "RandomSelectBatch":
                    {
                        // 批量随机选择N个
                        var exps = context.expression();
                        // The last argument is the count N and every earlier argument is a
                        // candidate. The count is evaluated first and truncated to int, and an N
                        // of zero or less is logged as an error.
                        if (exps != null && exps.Length > 1) // 至少返回1个
                        {
                            var varN = Visit(exps[exps.Length - 1]);
                            var count = (int)varN.GetFloat();
                            VisitResult.Release(varN);

                            if (count > 0)
                            {
                                // Candidates are drawn without replacement: each pick removes its
                                // index, so no argument is evaluated twice. RandomSelectBatch(a,
                                // b, c, 2) evaluates two distinct ones of a, b and c in random
                                // order.
                                _indexSet.Clear();
                                for (int i = 0; i < exps.Length - 1; ++i)
                                {
                                    _indexSet.Add(i);
                                }

                                var ret = new object[count];
                                for (int i = 0; i < count; ++i)
                                {
                                    var index = UnityEngine.Random.Range(0, _indexSet.size);
                                    varN = Visit(exps[_indexSet[index]]);
                                    _indexSet.RemoveAt(index);

                                    // Each pick is stored as its object value and its pooled
                                    // result is released. The resulting object[] has its length
                                    // available through size.
                                    ret[i] = varN.GetObject();
                                    VisitResult.Release(varN);
                                }

                                // ret 中的内容分别是各种 nClass 的数据内容
                                result.SetValue(ret);
                            }
                            else
                            {
                                UnityEngine.Debug.LogError("RandomSelectBatch params error");
                            }
                        }
                        break;
                    }

                case "LoadWizardithScene":
                    {
                        // 战斗加载战场机械表
                        string sceneName = null;
                        var varName = Visit(context.expression(0));
                        // If the argument does not convert, sceneName stays null and is passed on
                        // as is. The function's own result stays empty.
                        AC.ConvertToString(varName.GetObject(), ref sceneName);
                        VisitResult.Release(varName);

                        // 被动地调用加载
                        ScriptState.Instance.LoadWizardithScene(sceneName);

                        break;
                    }

                case "EnableBattleResultPage":
                    {
                        // 战斗结算页面开关
                        var param = 0;
                        var enableValue = Visit(context.expression(param));
                        // Any non-empty argument turns the battle-end event on, and an empty one
                        // turns it off.
                        var enable = !VisitResult.IsNullOrEmpty(enableValue);
                        VisitResult.Release(enableValue);

                        ScriptState.Instance.EnableBattleEndEvent(enable);
                        break;
                    }

                default:
                    Debug.LogErrorFormat("未实现的函数:{0}", context.Value);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Builds an object[] from every element expression in order, copying each typed value out
        /// before its pooled result is released. An element of any other type leaves a null slot,
        /// and an empty list leaves the result unset.
        /// </summary>
        public override VisitResult VisitArray([NotNull] ConditionsParser.ArrayContext context)
        {
            var result = VisitResult.Create();

            var exps = context.expression();
            if (exps != null && exps.Length > 0)
            {
                var elements = new object[exps.Length];
                for (int i = 0; i < exps.Length; ++i)
                {
                    var val = Visit(exps[i]);
                    switch (val.type)
                    {
                        case VisitResult.ValueType.Float:
                            elements[i] = val.GetFloat();
                            break;
                        case VisitResult.ValueType.Object:
                            elements[i] = val.GetObject();
                            break;
                        case VisitResult.ValueType.String:
                            elements[i] = val.GetString();
                            break;
                        case VisitResult.ValueType.Vector3:
                            elements[i] = val.GetVector();
                            break;
                    }
                    VisitResult.Release(val);
                }
                result.SetValue(elements);
            }

            return result;
        }

        public override VisitResult VisitLogicalFalse([NotNull] ConditionsParser.LogicalFalseContext context)
        {
            // Booleans are plain numbers here: false is 0 and true is 1, matching the values the
            // logical operators and member flags produce.
            var ret = VisitResult.Create();
            ret.SetValue(0);

            return ret;
        }

        public override VisitResult VisitLogicalTrue([NotNull] ConditionsParser.LogicalTrueContext context)
        {
            var ret = VisitResult.Create();
            ret.SetValue(1);

            return ret;
        }

        /// <summary>
        /// AND and OR short-circuit: the second operand is visited only when the first does not
        /// decide the answer, so in 0 &amp;&amp; f() the call to f never runs. The deciding
        /// operand's result is reused, overwritten with 0 or 1, and returned; a first operand that
        /// did not decide is released.
        /// </summary>
        public override VisitResult VisitLogicalAndOrNot([NotNull] ConditionsParser.LogicalAndOrNotContext context)
        {
            if (context.op.Type == ConditionsLexer.AND)
            {
                var first = Visit(context.expression(0));
                if (VisitResult.IsNullOrEmpty(first))   // 逻辑与优先判断第一个条件是否为空
                {
                    first.SetValue(0);
                    return first;
                }
                VisitResult.Release(first);

                var second = Visit(context.expression(1));
                if (VisitResult.IsNullOrEmpty(second))
                {
                    second.SetValue(0);
                }
                else
                {
                    second.SetValue(1);
                }
                return second;
            }
            else if (context.op.Type == ConditionsLexer.OR)
            {
                var first = Visit(context.expression(0));
                if (!VisitResult.IsNullOrEmpty(first))  // 逻辑或优先判断第一个条件是否为空
                {
                    first.SetValue(1);
                    return first;
                }
                VisitResult.Release(first);

                var second = Visit(context.expression(1));
                if (!VisitResult.IsNullOrEmpty(second))
                {
                    second.SetValue(1);
                }
                else
                {
                    second.SetValue(0);
                }
                return second;
            }
            else if (context.op.Type == ConditionsLexer.NOT)
            {
                // NOT reuses its operand's result and overwrites it with the inverted truth value,
                // 1 or 0.
                var first = Visit(context.expression(0));
                first.SetValue(VisitResult.IsNullOrEmpty(first) ? 1 : 0);
                return first;
            }

            // Any other operator yields a fresh empty result.
            return VisitResult.Create();
        }

        public override VisitResult VisitString([NotNull] ConditionsParser.StringContext context)
        {
            // Strips the first and last characters, the quotes, from the STRING token, so the
            // token "abc" gives abc. The stripped text is cached on the context.
            if (context.Value == null)
            {
                context.Value = context.STRING().GetText();
                if (!string.IsNullOrEmpty(context.Value))
                    context.Value = context.Value.Substring(1, context.Value.Length - 2);
            }

            var val = VisitResult.Create();
            val.SetValue(context.Value);
            return val;
        }

        public override VisitResult VisitLogicalOp([NotNull] ConditionsParser.LogicalOpContext context)
        {
            var left = Visit(context.expression(0));
            var right = Visit(context.expression(1));

            // Comparison is delegated to VisitResult.Compare with the operator's token type, and
            // both operands are released after it returns.
            var ret = VisitResult.Compare(left, right, context.op.Type);

            VisitResult.Release(left);
            VisitResult.Release(right);
            return ret;
        }

        public override VisitResult VisitLogicalCondition([NotNull] ConditionsParser.LogicalConditionContext context)
        {
            // Guarded expression: when the first operand is non-empty, the second is evaluated and
            // its result returned. Otherwise the falsy condition result itself is returned and the
            // second never runs.
            var cond = Visit(context.expression(0));
            if (!VisitResult.IsNullOrEmpty(cond))
            {
                // 如果条件满足则执行
                VisitResult.Release(cond);
                return Visit(context.expression(1));
            }
            return cond;
        }

        public override VisitResult VisitLogicalAssign([NotNull] ConditionsParser.LogicalAssignContext context)
        {
            // The right side is evaluated before AssignValue is set, so variables inside it are
            // read normally. The left side is then visited with the value pending, and a variable
            // or member there consumes it as a write. The value returned is the target's success
            // flag.
            VisitResult.AssignValue = Visit(context.expression(1));
            VisitResult ret = Visit(context.expression(0));
            VisitResult.Release(VisitResult.AssignValue);

            return ret;
        }
    }
}
