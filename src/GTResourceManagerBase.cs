/*
 * Provides the storage paths and plain file helpers the resource manager builds on: the writable
 * external folder, the platform folder name for asset bundles, and text reading and writing. On
 * Android, ExtractFilesFromAPK copies packaged assets out of the APK into that external folder so
 * they can be opened as ordinary files.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using Ionic.Zip;
using System.IO;

public class GTResourceManagerBase
{   
	public static string GetExtPath()
	{
        string path = null;
        path = Application.persistentDataPath;

        if (!string.IsNullOrEmpty(path))
        {
            // FullName makes the persistent data path absolute and normalized.
            path = new DirectoryInfo(path).FullName;
        }
        else
        {
            // Used only when persistentDataPath is empty, and the error log records the fallback.
            path = Application.dataPath + "/StreamingAssets";
            GTDebug.LogError("GetExtPath()=" + path);
        }

        return path;
    }

	public static IEnumerator ExtractFilesFromAPK()
    {
        string path = Application.streamingAssetsPath;
        string output_dir = GetExtPath();
        path = path.Substring("jar:file://".Length, path.Length - "jar:file://".Length);
        string apk = path.Substring(0, path.Length - "!/assets".Length);
        using (ZipFile zip = ZipFile.Read(apk))
        {
            var entries = zip.Entries;

            foreach (var e in entries)
            {
                var name = e.FileName;
                // Copies every file under assets/ except assets/bin/, keeping its relative path:
                // "assets/x/a.pak" becomes output_dir + "/x/a.pak". Existing files are
                // overwritten, and all the work happens before the single yield.
                if (!e.IsDirectory &&
                    name.StartsWith("assets/") && 
                    !name.StartsWith("assets/bin/")
                    )
                {
                    var output = string.Format("{0}{1}", output_dir, name.Substring("assets".Length, name.Length - "assets".Length));
                    FileInfo fi = new FileInfo(output);
                    if (!fi.Directory.Exists)
                    {
                        fi.Directory.Create();
                    }
                    FileStream fs = fi.Create();
                    e.Extract(fs);
                    fs.Close();
                }
            }
        }
        yield return (object)0.1f;
    }

    public static string GetDataPath()
    {
        string path = Application.streamingAssetsPath;
        return path;
    }

    public static string GetPlatformFolderForAssetBundles(RuntimePlatform platform)
    {
        switch (platform)
        {
            case RuntimePlatform.Android:
                return "Android";
            case RuntimePlatform.IPhonePlayer:
                return "iOS";
            case RuntimePlatform.WindowsWebPlayer:
            case RuntimePlatform.OSXWebPlayer:
                return "WebPlayer";
            case RuntimePlatform.WindowsPlayer:
                return "Windows";
            case RuntimePlatform.OSXPlayer:
                return "OSX";
            case RuntimePlatform.OSXEditor:
            // Editor runs use the Android bundle folder.
            case RuntimePlatform.WindowsEditor:
                return "Android";
            default:
                return null;
        }
    }

    /// <summary>
    /// Returns null and logs an error on any read failure.
    /// </summary>
    public static string ReadFile(string fileName)
    {
        string json = null;
        try
        {
            json = File.ReadAllText(GetExtPath() + "/" + fileName);
        }
        catch
        {
            GTDebug.LogError(GetExtPath() + "/" + fileName + "file not found");
        }
        return json;
    }

    public static void WriteFile(string fileName, string data)
    {
        // Any write failure is ignored.
        try
        {
            File.WriteAllText(GetExtPath() + "/" + fileName, data,System.Text.Encoding.UTF8);
        }
        catch (Exception) { }
    }

    class ZipFileData
    {
        public int filenum;
        public int filepos;
        public string filename;
    }

}
