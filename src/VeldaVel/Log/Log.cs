using UnityEngine;

namespace VeldaVel.Log
{
    /// <summary>
    /// A named log channel; Print formats only when arguments are given, so text with braces
    /// prints as it is.
    /// </summary>
    public class Log
    {
        public static readonly Log AutoUpdate = new Log("AutoUpdate");
        public static readonly Log Asset = new Log("Asset");

        private readonly string _tag;

        private Log(string tag)
        {
            _tag = tag;
        }

        public void Print(string format, params object[] args)
        {
            Debug.Log("[" + _tag + "] " + (args.Length == 0 ? format : string.Format(format, args)));
        }
    }
}
