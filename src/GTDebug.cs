/*
 * Wraps Unity's Debug logging so that, when isLog is true, every call also passes a text copy to
 * WriteInLog.getInstance().fnCreateFile. Each method logs to the console first and then hands the
 * file a plain string: the message's ToString, an exception's Message, or the raw format string
 * followed by the argument array's own ToString. Setting isLog to false silences both outputs.
 */
using UnityEngine;

using UnityEngine.UI;
using System;

public class GTDebug
{
	/// <summary>
	/// Switch checked at the start of every logging method; it is public and static, so any caller
	/// can change it at runtime.
	/// </summary>
	public static bool isLog = true;

	/// <summary>
	/// When isLog is true, message must be non-null, because ToString is called on it before
	/// anything is logged.
	/// </summary>
	public static void Log (object message)
	{
		if (isLog) {
			int textmax = 300;
			// Long messages go to the console in 300-character pieces; for example, a length of
			// 650 prints [0,300), [300,600), then a note line and the last 50 characters. When the
			// length is an exact multiple such as 600, the final full chunk goes through the else
			// branch with the note, and the last loop pass prints nothing.
			if (message.ToString ().Length > textmax) {
				string str = message.ToString ();
				int length = str.Length;
				for (int i = 0; i <= (length / textmax); i++) {
					if (i * textmax + textmax < length) {
						Debug.Log (str.Substring (i * textmax, textmax));
					} else if (i * textmax < length) {
						Debug.Log ("log分段输出日志 i*textmax=" + i * textmax + ",length=" + length);
						Debug.Log (str.Substring (i * textmax, length - i * textmax));
					}
				}
			} else {
				Debug.Log (message);
			}
			// The file always gets the whole message, not split into pieces.
			WriteInLog.getInstance ().fnCreateFile (message.ToString ());
		}
	}

	public static void Log (object message, UnityEngine.Object context)
	{
		if (isLog) {
			Debug.Log (message, context);
			WriteInLog.getInstance ().fnCreateFile (message.ToString ());
		}
	}

	public static void LogFormat (string format, params object[] args)
	{
		if (isLog) {
			Debug.LogFormat (format, args);
			// args.ToString() gives the array's type name, not its contents, so the file copy
			// holds the unformatted format string with that name in angle brackets.
			var content = format + "<" + args.ToString () + ">";
			WriteInLog.getInstance ().fnCreateFile (content);
		}
	}

	public static void LogFormat (UnityEngine.Object context, string format, params object[] args)
	{
		if (isLog) {
			Debug.LogFormat (context, format, args);
			var content = format + "<" + args.ToString () + ">";
			WriteInLog.getInstance ().fnCreateFile (content);
		}
	}

	public static void LogWarning (object message)
	{
		if (isLog) {
			Debug.LogWarning (message);
			WriteInLog.getInstance ().fnCreateFile (message.ToString ());
		}
	}

	public static void LogWarning (object message, UnityEngine.Object context)
	{
		if (isLog) {
			Debug.LogWarning (message, context);
			WriteInLog.getInstance ().fnCreateFile (message.ToString ());
		}
	}

	public static void LogWarningFormat (string format, params object[] args)
	{
		if (isLog) {
			Debug.LogWarningFormat (format, args);
			var content = format + "<" + args.ToString () + ">";
			WriteInLog.getInstance ().fnCreateFile (content);
		}
	}

	public static void LogWarningFormat (UnityEngine.Object context, string format, params object[] args)
	{
		if (isLog) {
			Debug.LogWarningFormat (context, format, args);
			var content = format + "<" + args.ToString () + ">";
			WriteInLog.getInstance ().fnCreateFile (content);
		}
	}

	public static void LogError (object message)
	{
		if (isLog) {
			Debug.LogError (message);
			WriteInLog.getInstance ().fnCreateFile (message.ToString ());
		}
	}

	public static void LogError (object message, UnityEngine.Object context)
	{
		if (isLog) {
			Debug.LogError (message, context);
			WriteInLog.getInstance ().fnCreateFile (message.ToString ());
		}
	}

	public static void LogErrorFormat (string format, params object[] args)
	{
		if (isLog) {
			Debug.LogErrorFormat (format, args);
			var content = format + "<" + args.ToString () + ">";
			WriteInLog.getInstance ().fnCreateFile (content);
		}
	}

	public static void LogErrorFormat (UnityEngine.Object context, string format, params object[] args)
	{
		if (isLog) {
			Debug.LogErrorFormat (context, format, args);
			var content = format + "<" + args.ToString () + ">";
			WriteInLog.getInstance ().fnCreateFile (content);
		}
	}

	public static void LogException (Exception e)
	{
		if (isLog) {
			Debug.LogException (e);
			// Only the exception's Message reaches the file; the stack trace goes to the console
			// alone.
			WriteInLog.getInstance ().fnCreateFile (e.Message);
		}
	}

	public static void LogException (Exception e, UnityEngine.Object context)
	{
		if (isLog) {
			Debug.LogException (e, context);
			WriteInLog.getInstance ().fnCreateFile (e.Message);
		}
	}

	public static void TestingLog (object message)
	{
		if (isLog) {
			// Logged at warning level, unlike Log.
			Debug.LogWarning (message);
			WriteInLog.getInstance ().fnCreateFile (message.ToString ());
		}
	}

	public static void BeginSample(string name)
	{
	}

	public static void EndSample()
	{
	}
}
