/*
 * Downloads the root version.ini, fills the Updater's remote version fields from its key=value
 * lines, and decides whether a data update is needed. The request is polled every half second and
 * given up after about five seconds. Timeouts, HTTP errors and parse failures all end in
 * Updater.It.OnUpdateFailed. If the remote data version equals the local one and any announced
 * patch-list MD5 also matches, the update ends with OnUpdateOver(false); otherwise reading the
 * patch list starts. setOver runs on every exit path.
 */
using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using VeldaVel.Log;
using VeldaVel.Res;

using UnityEngine;

namespace VeldaVel.AutoUpdate
{
	public class TaskCheckVersion : BaseCoroutineTask
	{
		public override IEnumerator execute()
		{
			float fTimeout = 5;
			WWW www = new WWW(UpdateCfg.It.updateRoot + "version.ini");
			Debug.Log("time:" + Time.time);
			// One frame passes before the first isDone check.
			yield return 1;
			while (! www.isDone)
			{
				yield return new WaitForSeconds(0.5f);
				// Counting 5 down in 0.5 steps allows at most ten waits before the timeout branch
				// runs.
				fTimeout -= 0.5f;
				if (fTimeout <= 0)
				{
					setOver();
					Debug.Log("time:" + Time.time);
					Debug.Log("check version timeout");
					Updater.It.OnUpdateFailed("1111");
					yield break;
				}
			}
			if (www.error != null)
			{
				setOver();
				Debug.Log(www.url);
				Debug.Log(www.error);
				Updater.It.OnUpdateFailed("1111");
				yield break;
			}
		    if(! LoadVersion(www))
			{
		    	setOver();
		    	Updater.It.OnUpdateFailed("1111");
		    	yield break;
		    }
		    bool bVersionMismatch = (Updater.It.remoteDataVersion.Compare(UpdateCfg.It.dataLocalVersion) != 0);
		    // The MD5 is only consulted when the versions agree and the server sent one; an empty
		    // patchinimd5 leaves the version comparison as the only test.
		    if (!bVersionMismatch && !String.IsNullOrEmpty(Updater.It.remotePatchIniMD5))
		    {
		        bVersionMismatch = (Updater.It.remotePatchIniMD5 != UpdateCfg.It.md5PatchIniFile);
		    }
		    if (!bVersionMismatch)
		    {
				Updater.It.OnUpdateOver(false);
				setOver();
		    	yield break;
		    }

		    Updater.It.BeginReadPatchIni();
			setOver();
		}

		/// <summary>
		/// Splits the body on CRLF only and reads key=value lines. Lines without exactly one '='
		/// and unknown keys are skipped. Returns false for an empty body or if any step throws. A
		/// non-numeric apksize does not fail, because TryParse sets apkSize to 0.
		/// </summary>
		private bool LoadVersion(WWW www)
		{
			try
			{
				String s = System.Text.Encoding.Default.GetString(www.bytes);
				Log.Log.AutoUpdate.Print(s);
				if (String.IsNullOrEmpty(s))
				{
					return false;
				}
				String[] separator = new String[1] { "\r\n" };
				String[] lines = s.Split(separator, StringSplitOptions.None);
				foreach (String line in lines)
				{
					Log.Log.AutoUpdate.Print(line);
					String[] cols = line.Split('=');
					if (cols.Length != 2)
					{
						continue;
					}
					if (cols[0] == "apkversion")
					{
						Updater.It._apkServerVersion.LoadFromString(cols[1]);
					}else if (cols[0] == "dataversion")
					{
						Updater.It.remoteDataVersion.LoadFromString(cols[1]);
					}else if (cols[0] == "apksize")
					{
						Int32.TryParse(cols[1], out Updater.It.apkSize);
					}else if (cols[0] == "patchinimd5")
					{
						Updater.It.remotePatchIniMD5 = cols[1];
					}
				}
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}
	}
}
