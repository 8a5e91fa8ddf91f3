/*
 * Downloads localfiles.zip from the update root, extracts its file list, and works out which
 * listed files must be fetched. When the server announced a patch-list MD5, the extracted bytes
 * are saved temporarily, hashed through Updater.It.GetTempPatchIniMD5 and compared before use.
 * Each line gives a hash and a relative path. Files already current locally are recorded with
 * SaveDownloaded. The rest are sorted and passed to Updater.It.BeginDownload, which is called even
 * when nothing needs fetching.
 */
using System;
using System.Text;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using VeldaVel.Log;
using VeldaVel.Res;

using UnityEngine;

namespace VeldaVel.AutoUpdate
{
	public class TaskReadPatchIni : BaseCoroutineTask
	{
		public override IEnumerator execute()
		{
            WWW www = new WWW(UpdateCfg.It.updateRoot + "localfiles.zip");
			yield return www;
			if (www.error != null)
			{
				setOver();
				Debug.Log(www.error);
				Updater.It.OnUpdateFailed("log获取服务器版本列表失败");
				yield break;
			}
			yield return null;
			// UnzipFileStream yields the bytes of the last file entry in the archive, or null when
			// the archive holds no file.
			byte[] bytes = VeldaVel.Util.SystemUtil.UnzipFileStream(www.bytes);
			if (null == bytes)
			{
				Updater.It.OnUpdateFailed("log更新失败,请稍候再试!(patch.ini error:0)");
				setOver();
				yield break;
			}
			if (! String.IsNullOrEmpty(Updater.It.remotePatchIniMD5))
			{
				// The bytes are saved to localfiles.bak just before GetTempPatchIniMD5 and deleted
				// right after it, whether or not the hash then matches.
				UpdaterUtil.SaveBytesToFile(bytes, UpdaterUtil.GetTargetFullPath("localfiles.bak"));
			    String md5File = Updater.It.GetTempPatchIniMD5();
			    UpdaterUtil.DeleteFile(UpdaterUtil.GetTargetFullPath("localfiles.bak"));
			    if (md5File != Updater.It.remotePatchIniMD5)
			    {
				    Updater.It.OnUpdateFailed("log更新失败,请稍候再试!(patch.ini error!)");
				    setOver();
				    yield break;
			    }
			}

			yield return CoroutineDriver.It.StartCoroutine(AnalysisFilesToDownload(bytes));
			setOver();
		}

		/// <summary>
		/// Reads each CRLF line as hash,path; lines with fewer than two fields, or with a path
		/// outside the target directory, are skipped. A file is skipped when its local hash equals
		/// the remote one and it is either an asset bundle in streaming assets or already on disk.
		/// A file that was downloaded before is also skipped.
		/// </summary>
		private IEnumerator AnalysisFilesToDownload(byte[] bytes)
		{
			String s = Encoding.Default.GetString(bytes);

			String[] separator = new String[1] { "\r\n" };
			String[] lines = s.Split(separator, StringSplitOptions.None);
			string remoteHash = null;
			string localHash = null;
			string localFileName = null;
			string targetFileName = null;
			string targetRelativeFileName = null;
			int nTotalSize = 0;
			int nTotalNum = 0;
			bool fileExists = false;
			List<DownloadInfo> files = new List<DownloadInfo>();

			foreach (string line in lines)
			{
				string[] cols = line.Split(',');
				if (cols.Length < 2)
				{
					continue;
				}
				if (!IsInsideTargetPath(cols[1]))
				{
					continue;
				}
				localHash = null;
				localFileName = null;
				remoteHash = cols[0];
				localHash = UpdaterUtil.FileMD5(cols[1]);
				targetRelativeFileName = UpdaterUtil.GetTargetFinalFileName(cols[1]);
						
				//如果streaming资源里有，并且已经在本地data目录拷贝了，那么就不需要从更新服务器下载该资源，streaming资源里如果没有该资源，则必须下载
				localHash = Updater.It.GetLocalFileHash(targetRelativeFileName);
				localFileName = UpdateCfg.It.GetTargetPath()+targetRelativeFileName;
				fileExists=File.Exists(localFileName);
				
			
				// Example: the hashes match and the file exists, so it is skipped. If the MD5 of
				// the disk copy then differs, the check below queues it again.
				bool bNeedDownload = true;
				if (remoteHash.Equals(localHash))
				{
					if (Updater.It.IsABAndInStreaming(targetRelativeFileName))
					{
						bNeedDownload = false;
					}
					else if (fileExists)
					{
						bNeedDownload = false;
					}
				}
				if (bNeedDownload && Updater.It.IsDownloadedBefore(targetRelativeFileName))
				{
					bNeedDownload = false;
				}
				// Any file skipped above but present on disk is rehashed from the disk copy, so a
				// partial or stale file left by an interrupted run is queued again.
				if (!bNeedDownload && fileExists) {
					//验证文件(断点续传)
					localHash = UpdaterUtil.FileMD5(localFileName);
					if(!remoteHash.Equals(localHash))
						bNeedDownload = true;
				}
				
				
				if (bNeedDownload)
				{
					DownloadInfo dinfo = new DownloadInfo();
				    dinfo.hash = remoteHash;
				    // Entries are queued with size 0; no size is read from the list line.
				    dinfo.nSize = 0;
				    dinfo.fileName = cols[1];
				    files.Add(dinfo);
				    nTotalSize = nTotalSize;
				    nTotalNum++;
					continue;
				}
				// Files not queued are recorded as downloaded with their remote hash.
				Updater.It.SaveDownloaded(new DownloadInfo() { fileName = cols[1], hash = remoteHash }, false);
			}
			if (nTotalNum != 0) {
			    // The order of the queued files comes from DownloadInfo.Compare.
			    files.Sort(DownloadInfo.Compare);
			}
			Log.Log.AutoUpdate.Print("total:{0}", nTotalNum);
			Updater.It.BeginDownload(files);
			yield return null;
		}

		/// <summary>
		/// Same containment check as in TaskDownload: the path must resolve inside the target
		/// directory. A separator is appended so "Data" does not admit "Data2", and exceptions
		/// count as outside.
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

	}
}
