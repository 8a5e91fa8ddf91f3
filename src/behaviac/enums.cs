/*
 * Declares behavior-tree status values, policies for failure, success, child finishing and exit,
 * trigger modes, and action result flags.
 */
namespace behaviac
{
    [TypeMetaInfo()]
    public enum EBTStatus
    {
        BT_INVALID,
        BT_SUCCESS,
        BT_FAILURE,
        BT_RUNNING
    }

    public enum FAILURE_POLICY
    {
        FAIL_ON_ONE,
        FAIL_ON_ALL
    }

    public enum SUCCESS_POLICY
    {
        SUCCEED_ON_ONE,
        SUCCEED_ON_ALL
    }

    public enum CHILDFINISH_POLICY
    {
        CHILDFINISH_ONCE,
        CHILDFINISH_LOOP
    }

    public enum EXIT_POLICY
    {
        EXIT_NONE,
        EXIT_ABORT_RUNNINGSIBLINGS
    }

    public enum TriggerMode
    {
        TM_Transfer,
        TM_Return
    }

    [System.Flags]
    public enum EActionResult
    {
        /// <summary>
        /// Each result is a single bit: EAR_failure is 1 &lt;&lt; 1 = 2, so EAR_all = 1 | 2 = 3
        /// covers both.
        /// </summary>
        EAR_none = 0,
        EAR_success = 1,
        EAR_failure = 1 << 1,
        EAR_all = EAR_success | EAR_failure,
    }
}
