/*
 * Lazily created singleton that holds the update settings: the server root, the local apk and data
 * versions, the patch-list MD5, and the local directory that downloads go into. Construction picks
 * that directory by platform, creates it if absent, and parses strApkVersion into apkLocalVersion.
 */
using System;
using System.IO;
using UnityEngine;
using VeldaVel.Res;

namespace VeldaVel.AutoUpdate
{
	public class UpdateCfg
	{	
		private static UpdateCfg _instance;
		
		private UpdateCfg()
		{
            Init();
		}
		
		public static UpdateCfg It
		{
			get
			{
				if (_instance == null)
				{
					_instance = new UpdateCfg();
				}
				return _instance;
			}
		}

        public void Init()
        {
            // Field initializers run before the constructor body, so strApkVersion is still
            // "1.0.0" here unless Init is called again after it is changed.
            InitTargetPath();
            apkLocalVersion.LoadFromString(strApkVersion);
        }
		
		private void InitTargetPath()
		{
			switch (Application.platform)
			{
			case RuntimePlatform.OSXEditor:
			case RuntimePlatform.WindowsEditor:
				// In the editor, dataPath is the Assets folder, so this is a Data folder beside it
				// in the project root.
				strTargetPath = Application.dataPath + "/../Data/";
				break;
			case RuntimePlatform.OSXPlayer:
			case RuntimePlatform.WindowsPlayer:
				strTargetPath = Application.dataPath + "/Data/";
				break;
			case RuntimePlatform.OSXWebPlayer:
			case RuntimePlatform.WindowsWebPlayer:
				strTargetPath = Application.dataPath + "/StreamingAssets/";
				break;
			case RuntimePlatform.IPhonePlayer:
				strTargetPath = Application.persistentDataPath + "/Data/";
				break;
			case RuntimePlatform.Android:
				strTargetPath = Application.persistentDataPath + "/Data/";
				break;
			default:
				// Any platform not listed above uses persistentDataPath, just as iOS and Android
				// do.
				strTargetPath = Application.persistentDataPath + "/Data/";
				break;
			}
			
			// CreateDirectory also creates any missing parent folders.
			if (! Directory.Exists(strTargetPath))
			{
				Directory.CreateDirectory(strTargetPath);
			}
		}
		
		public string GetTargetPath()
		{
			return strTargetPath;
		}
		
		
		/// <summary>
		/// Every branch ends in a slash, which callers that append names directly depend on, as in
		/// GetTargetPath()+"install.apk".
		/// </summary>
		public string strTargetPath;
	    public string AccountHost = String.Empty;  //获取账户信息(LUA)
		public string updateRoot = String.Empty;
		public string strApkVersion = "1.0.0";
		public Version apkLocalVersion = new Version();
		public Version dataLocalVersion = new Version();
        public string md5PatchIniFile = String.Empty;//本地文件列表的MD5
	}
}
