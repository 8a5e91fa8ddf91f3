/*
 * Holds one dynamically typed value (nil, an object, a float, a string or a Unity Vector3) and the
 * arithmetic and comparison operators over such values. Instances come from a static free list:
 * Create hands out a pooled or new instance reset to Nil, and Release puts it back. An instance's
 * membership in that list marks it as released. Every operator builds its result with Create and
 * leaves its operands untouched; when the operand types do not fit the operation, the result is
 * left Nil. Booleans are stored as floats 1 and 0, so comparison results are Float values that
 * GetBoolean and IsNullOrEmpty read back.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

namespace RALNONO
{
    public class VisitResult
    {
        /// <summary>
        /// Tag that the operators check before reading obj; the getters instead test the runtime
        /// type of the boxed value.
        /// </summary>
        public enum ValueType
        {
            Nil,
            Object,
            Float,
            String,
            Vector3,
        }

        /// <summary>
        /// Operator codes shared with callers: Compare takes one of the six comparison codes, and
        /// the multiply and divide codes pick the branch in MulOrDiv.
        /// </summary>
        private const int OpGt = 7;
        private const int OpGe = 8;
        private const int OpLt = 9;
        private const int OpLe = 10;
        private const int OpEq = 11;
        private const int OpNe = 12;
        private const int OpMul = 17;
        private const int OpDiv = 18;

        /// <summary>
        /// Boxed payload whose runtime type matches type for values set through SetValue; null on a
        /// new or released instance.
        /// </summary>
        internal object obj;

        /// <summary>
        /// Node created once per instance and reused for pooling; a non-null List means the
        /// instance currently sits in FreeList, i.e. it has been released.
        /// </summary>
        private LinkedListNode<VisitResult> listNode;

        private VisitResult()
        {
            this.listNode = new LinkedListNode<VisitResult>(this);
        }


        /// <summary>
        /// Pool of released instances shared across the program; Create takes from the front and
        /// Release appends at the back, reusing each instance's own node.
        /// </summary>
        private static LinkedList<VisitResult> FreeList = new LinkedList<VisitResult>();

        internal static VisitResult AssignValue = null;

        // 创建 VisitResult
        internal static VisitResult Create()
        {
            VisitResult result = null;
            if (FreeList.Count > 0)
            {
                // Removing the node sets its List back to null, so the reused instance counts as
                // live again.
                var node = FreeList.First;
                FreeList.RemoveFirst();
                result = node.Value;
            }
            else
            {
                result = new VisitResult();
            }

            // Only the tag is reset here; obj was already cleared by Release, or is null on a new
            // instance.
            result.type = ValueType.Nil;
            return result;
        }

        public static void Release(VisitResult result)
        {
            if (result == null)
            {
                return;
            }

            // A second Release of the same instance is ignored, since its node is still in the
            // list and adding it again would throw.
            if (result.listNode.List != null)
            {
                return;
            }
            result.obj = null;
            FreeList.AddLast(result.listNode);
        }

        /// <summary>
        /// Changed only through SetValue and Create.
        /// </summary>
        public ValueType type { get; protected set; }

        public object GetResult()
        {
            return this.obj;
        }
        internal void SetValue(bool value)
        {
            // Booleans have no tag of their own: true becomes 1f and false 0f.
            this.type = ValueType.Float;
            this.obj = value ? 1f : 0f;
        }

        public bool GetBoolean()
        {
            // Any nonzero float is true, e.g. -0.5 gives true; non-float values read as false.
            if (this.obj is float)
                return (float)this.obj != 0;

            return false;
        }

        internal void SetValue(float value)
        {
            this.type = ValueType.Float;
            this.obj = value;
        }

        public float GetFloat()
        {
            if (this.obj is float)
                return (float)this.obj;

            return 0;
        }

        internal void SetValue(string o)
        {
            // Null and empty strings are both tagged Nil, so a value tagged String is never empty.
            if (string.IsNullOrEmpty(o))
            {
                this.type = ValueType.Nil;
                return;
            }

            this.type = ValueType.String;
            this.obj = o;
        }

        public string GetString()
        {
            return this.obj as string;
        }

        internal void SetValue(Vector3 v)
        {
            this.type = ValueType.Vector3;
            this.obj = v;
        }

        public Vector3 GetVector()
        {
            if (this.obj is Vector3)
            {
                return (Vector3)this.obj;
            }

            return Vector3.zero;
        }

        internal void SetValue(object o)
        {
            // A boxed float passed through this overload is tagged Object, not Float, so the
            // arithmetic operators will not accept it.
            if (o == null)
            {
                this.type = ValueType.Nil;
                return;
            }

            this.type = ValueType.Object;
            this.obj = o;
        }

        public object GetObject()
        {
            return this.obj;
        }


        // Vec*num, Vec/num
        private static VisitResult MulOrDiv(VisitResult left, VisitResult right, int type)
        {
            var result = VisitResult.Create();

            // The result stays Nil when the left operand is missing or released, or when the right
            // operand is not a float.
            if (left == null || left.listNode.List != null || right == null || right.type != VisitResult.ValueType.Float)
            {
                return result;
            }

            var count = right.GetFloat();
            // Division becomes multiplication by the reciprocal, and a zero divisor leaves the
            // result Nil. E.g. Vector3(2,4,6) divided by 2 gives count 0.5 and result (1,2,3).
            if (type == OpDiv)
            {
                if (count == 0)
                {
                    return result;
                }
                count = 1f / count;
            }

            // Left operands other than Float or Vector3 leave the result Nil.
            if (left.type == ValueType.Float)
            {
                result.SetValue(left.GetFloat() * count);
            }
            else if (left.type == ValueType.Vector3)
            {
                var offset = left.GetVector();
                offset.x *= count;
                offset.y *= count;
                offset.z *= count;
                result.SetValue(offset);
            }

            return result;
        }

        internal static VisitResult Mul(VisitResult left, VisitResult right)
        {
            return VisitResult.MulOrDiv(left, right, OpMul);
        }

        internal static VisitResult Div(VisitResult left, VisitResult right)
        {
            return VisitResult.MulOrDiv(left, right, OpDiv);
        }

        internal static VisitResult Mod(VisitResult left, VisitResult right)
        {
            var result = VisitResult.Create();

            // Both operands must be floats; the C# float remainder keeps the dividend's sign, e.g.
            // -7 % 3 gives -1.
            if (left.type != ValueType.Float || right.type != ValueType.Float)
            {
                return result;
            }

            result.SetValue(left.GetFloat() % right.GetFloat());

            return result;
        }

        private static VisitResult AddOrSub(VisitResult left, VisitResult right, bool add)
        {
            var result = VisitResult.Create();

            // The operands must share a type, and Nil and Object values have no addition or
            // subtraction.
            if (left.type != right.type || left.type == ValueType.Nil || left.type == ValueType.Object)
            {
                return result;
            }

            switch (left.type)
            {
                case ValueType.Float:
                    {
                        if (add)
                        {
                            result.SetValue(left.GetFloat() + right.GetFloat());
                        }
                        else
                        {
                            result.SetValue(left.GetFloat() - right.GetFloat());
                        }
                    }
                    break;
                case ValueType.String:
                    {
                        // Strings support only concatenation; subtracting strings leaves the
                        // result Nil.
                        if (add)
                            result.SetValue(left.GetString() + right.GetString());
                    }
                    break;
                case ValueType.Vector3:
                    {
                        if (add)
                        {
                            result.SetValue(left.GetVector() + right.GetVector());
                        }
                        else
                        {
                            result.SetValue(left.GetVector() - right.GetVector());
                        }
                    }
                    break;
            }

            return result;
        }

        internal static VisitResult Add(VisitResult left, VisitResult right)
        {
            return VisitResult.AddOrSub(left, right, true);
        }

        internal static VisitResult Sub(VisitResult left, VisitResult right)
        {
            return VisitResult.AddOrSub(left, right, false);
        }

        internal static VisitResult Compare(VisitResult left, VisitResult right, int type)
        {
            var result = VisitResult.Create();
            // Values of different types are never equal: only the not-equal code gives 1, and
            // every other code leaves the result Nil rather than 0.
            if (left.type != right.type)
            {
                if (type == OpNe)
                {
                    result.SetValue(1f);
                }
                return result;
            }

            // Vectors and objects answer only the equal and not-equal codes; ordering codes leave
            // the result Nil.
            if (left.type == ValueType.Vector3)
            {
                var leftValue = left.GetVector();
                var rightValue = right.GetVector();
                if (type == OpNe)
                {
                    result.SetValue(leftValue != rightValue ? 1f : 0f);
                }
                else if (type == OpEq)
                {
                    result.SetValue(leftValue == rightValue ? 1f : 0f);
                }
                return result;
            }
            else if (left.type == ValueType.Object)
            {
                // Both values are typed object, so == and != below compare references.
                var leftValue = left.GetObject();
                var rightValue = right.GetObject();

                if (type == OpNe)
                {
                    result.SetValue(leftValue != rightValue ? 1f : 0f);
                }
                else if (type == OpEq)
                {
                    result.SetValue(leftValue == rightValue ? 1f : 0f);
                }
                return result;
            }

            // Float and string operands are reduced to a signed difference whose sign answers
            // every code, e.g. comparing 3 with 5 gives -2, so less-than yields 1 and greater-than
            // 0. Two Nil operands keep 0 and so count as equal.
            float compareValue = 0;
            if (left.type == ValueType.Float)
            {
                compareValue = left.GetFloat() - right.GetFloat();
            }
            else if (left.type == ValueType.String)
            {
                // String.CompareTo uses culture-sensitive ordering and returns a negative, zero or
                // positive int.
                compareValue = left.GetString().CompareTo(right.GetString());
            }

            // A code outside these six leaves the result Nil.
            switch (type)
            {
                case OpGt:
                    result.SetValue(compareValue > 0 ? 1f : 0f);
                    break;
                case OpGe:
                    result.SetValue(compareValue >= 0 ? 1f : 0f);
                    break;
                case OpLt:
                    result.SetValue(compareValue < 0 ? 1f : 0f);
                    break;
                case OpLe:
                    result.SetValue(compareValue <= 0 ? 1f : 0f);
                    break;
                case OpEq:
                    result.SetValue(compareValue == 0 ? 1f : 0f);
                    break;
                case OpNe:
                    result.SetValue(compareValue != 0 ? 1f : 0f);
                    break;
            }
            return result;
        }

        public static bool IsNullOrEmpty(VisitResult result)
        {
            // A released instance counts as empty, just like a null one.
            if (result == null || result.listNode.List != null)
            {
                return true;
            }

            switch (result.type)
            {
                case ValueType.Nil:
                    return true;
                case ValueType.Object:
                    return result.GetObject() == null;
                case ValueType.Float:
                    // A float of zero counts as empty.
                    return result.GetFloat() == 0;
                // Strings and vectors are never empty: SetValue tags empty strings Nil, and a zero
                // vector still counts as a value.
                case ValueType.String:
                    return false;
                case ValueType.Vector3:
                    return false;
            }
            return true;
        }

    }
}
