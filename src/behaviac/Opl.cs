/*
 * Declares operator kinds for assignment, arithmetic and comparison, a reference-kind enum,
 * interfaces for logging and comparing values, a property that can instantiate a variable, and log
 * modes.
 */
using System.Collections;
using System.Collections.Generic;
using System.Reflection;


namespace behaviac
{
    public enum EOperatorType
    {
        /// <summary>
        /// E_INVALID is zero, so a default EOperatorType means no operator.
        /// </summary>
        E_INVALID,
        E_ASSIGN,
        E_ADD,
        E_SUB,
        E_MUL,
        E_DIV,
        E_EQUAL,
        E_NOTEQUAL,
        E_GREATER,
        E_GREATEREQUAL,
        E_LESS,
        E_LESSEQUAL,
    }

    public enum ERefType
    {
        ERT_Undefined,
        //Optimize the case that there is no parent/Owner ref exists
        ERT_ValueType
    }

    public interface IValue
    {
        void Log(Agent agent, string name, bool bForce);
    }

    public interface ICompareValue
    {
        /// <summary>
        /// ItemEqual compares two lists at one index, and MemberEqual compares one reflected field
        /// of two objects.
        /// </summary>
        bool ItemEqual(System.Collections.IList ll, System.Collections.IList rl, int index);
        bool MemberEqual(object lo, object ro, FieldInfo field);
    }

    public interface ICustomizedProperty : IProperty
    {
        IInstantiatedVariable Instantiate();
    }

    public enum LogMode
    {
        ELM_tick,
        ELM_breaked,
        ELM_continue,
        ELM_jump,
        ELM_return,
        //mostly add for specifying a log with the log() method.
        ELM_log,
    }
}
