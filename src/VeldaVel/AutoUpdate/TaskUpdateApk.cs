/*
 * Downloads the installer named after the server apk version from the apk folder of the update
 * root. It saves the file as install.apk under the target path, then asks the Updater to install
 * it. The request is registered with SetCurStepWWW while it runs and cleared on success. HTTP and
 * save errors go to OnUpdateFailed.
 */
using System.Collections;
using System.Collections.Generic;
using VeldaVel.Log;
using VeldaVel.Res;

using UnityEngine;
namespace VeldaVel.AutoUpdate
{
	public class TaskUpdateApk : BaseCoroutineTask
	{
		public override IEnumerator execute()
		{
            // The server version's ToString text is placed directly between "install" and ".apk".
            string strPath = UpdateCfg.It.updateRoot + "apk/install" +
                Updater.It._apkServerVersion.ToString() + ".apk";
			Log.Log.AutoUpdate.Print("begin download:" + strPath);
			WWW www = new WWW(strPath);
			Updater.It.SetCurStepWWW(www);
			yield return www;
			if (www.error != null)
			{
				setOver();
				Debug.Log(www.error);
				Updater.It.OnUpdateFailed("111" + strPath);
				yield break;
			}
			if (! SaveToFile(www)) {
				setOver();
				yield break;
			}		
			yield return 1;
			Updater.It.SetCurStepWWW(null);
			setOver();
			Updater.It.BeginInstallApk();
		}
		
		private bool SaveToFile(WWW www)
		{
			string fileName = UpdateCfg.It.GetTargetPath()+"install.apk";
			if (! UpdaterUtil.SaveWWWToFile(www, fileName))
			{
				Updater.It.OnUpdateFailed("111" + fileName);
				return false;
			}
			return true;
		}
	}
}
