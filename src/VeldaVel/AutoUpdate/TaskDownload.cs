/*
 * Handles one file of a patch. It downloads the file from the update root and saves it under the
 * target path. A .zip is unpacked beside itself and then deleted. The final file's MD5 is checked
 * against the expected hash. The session index ties the request and its outcome back to the
 * Updater: SetDownloadWWW first, then either OnOneDownloadOver or OnDownloadError. Names that
 * resolve outside the target directory are refused before anything is written.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using VeldaVel.Log;
using VeldaVel.Res;

using UnityEngine;

namespace VeldaVel.AutoUpdate
{
	public class TaskDownload : BaseCoroutineTask
	{
		private DownloadInfo _info;
		private int _sessionIndex;
		public TaskDownload(DownloadInfo info, int sessionIndex)
		{
			_info = info;
			_sessionIndex = sessionIndex;
		}
		
		public override IEnumerator execute()
		{
			Log.Log.AutoUpdate.Print("begin download:" + _info.fileName);
			// EscapeUriString percent-encodes characters such as spaces, so "a b.png" is requested
			// as "a%20b.png".
			WWW www = new WWW(System.Uri.EscapeUriString(UpdateCfg.It.updateRoot + _info.fileName));
			Updater.It.SetDownloadWWW(_sessionIndex, www, _info.nSize);
			yield return www;
			if (!String.IsNullOrEmpty(www.error))
			{
				setOver();
				Debug.Log(www.error);
				Log.Log.AutoUpdate.Print("WWW error:" + www.error);
				Updater.It.OnDownloadError(_info, _sessionIndex);
				yield break;
			}
			if (! SaveToFile(www)) {
				setOver();
				Debug.Log("SaveToFile ok" + _info.fileName);
				Updater.It.OnDownloadError(_info, _sessionIndex);
				yield break;
			}
			yield return null;
			string fullpath=Path.Combine(UpdateCfg.It.GetTargetPath(), _info.fileName);
			if(fullpath.EndsWith(".zip", StringComparison.OrdinalIgnoreCase)){
				Updater.It.OnBeginUnzip();
				// Waits for the unzip coroutine on CoroutineDriver to finish before the archive is
				// deleted and the hash is checked.
				yield return CoroutineDriver.It.StartCoroutine(UpdaterUtil.UnZipFiles(fullpath, Path.GetDirectoryName(fullpath)));
				Updater.It.OnEndUnzip();
				File.Delete(fullpath);
			}
			// The hash is taken of the path returned by GetTargetFinalFileName, which may differ
			// from the downloaded name.
			if (! CheckFileMD5()) {
				Debug.Log("MD5 error:{0}"+_info.fileName);
				setOver();
				Updater.It.OnDownloadError(_info, _sessionIndex);
				yield break;
			}

			setOver();
			Updater.It.OnOneDownloadOver(_info, _sessionIndex);
		}

		private string GetDownloadFailedString(string file)
		{
			return "download failed:" + file;
		}
		
		private bool SaveToFile(WWW www)
		{
			if (!IsInsideTargetPath(_info.fileName))
			{
				return false;
			}
			string fileName = Path.Combine(UpdateCfg.It.GetTargetPath(), _info.fileName);
			if (! UpdaterUtil.SaveWWWToFile(www, fileName))
			{
				return false;
			}
			return true;
		}
		
		/// <summary>
		/// Resolves the relative name against the target directory and accepts it only if the full
		/// path still starts with that directory. A separator is appended first, so a sibling
		/// folder like "Data2" cannot pass as "Data". "../x.txt" resolves outside and is refused.
		/// Any exception, such as one from invalid path characters, counts as outside.
		/// </summary>
		private static bool IsInsideTargetPath(string relativeName)
		{
			try
			{
				string basePath = Path.GetFullPath(UpdateCfg.It.GetTargetPath());
				if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()) && !basePath.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
				{
					basePath += Path.DirectorySeparatorChar;
				}
				string fullPath = Path.GetFullPath(Path.Combine(basePath, relativeName));
				return fullPath.StartsWith(basePath, StringComparison.Ordinal);
			}
			catch (Exception)
			{
				return false;
			}
		}

		private bool CheckFileMD5()
		{
			string fileName = Path.Combine(UpdateCfg.It.GetTargetPath(), _info.fileName);
			fileName = UpdaterUtil.GetTargetFinalFileName(fileName);
			if (_info.hash != UpdaterUtil.FileMD5(fileName))
			{
				return false;
			}
			return true;
		}
	}
}
