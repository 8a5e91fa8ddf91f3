using System;
using System.IO;
using UnityEngine;

/// <summary>
/// The log file persistentDataPath/log.txt: one line per message. Luncher deletes it at every
/// start.
/// </summary>
public class WriteInLog
{
    private static readonly WriteInLog _instance = new WriteInLog();
    private readonly string _path = Application.persistentDataPath + "/log.txt";

    public static WriteInLog getInstance()
    {
        return _instance;
    }

    public void fnDeleteFile()
    {
        lock (this)
        {
            File.Delete(_path);
        }
    }

    public void fnCreateFile(string text)
    {
        // Logging may come from socket threads, and a failed write must not break the caller.
        lock (this)
        {
            try
            {
                File.AppendAllText(_path, text + "\n");
            }
            catch (Exception)
            {
            }
        }
    }
}
