/*
 * Downloads type_robot.csv from the csv folder of the update root, saves it under the same name in
 * the target path, and then calls OnServerListUpdated. Like the version check, it polls every half
 * second and gives up after about five seconds. A timeout, an HTTP error or a failed save each
 * report through OnUpdateFailed, and every exit calls setOver.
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
	public class TaskUpdateServerList : BaseCoroutineTask
	{
		private const string SERVER_LIST_FILENAME = "type_robot.csv";

		public override IEnumerator execute()
		{
			float fTimeout = 5;
            string strUpdateAddress = UpdateCfg.It.updateRoot + "csv/";
			WWW www = new WWW(strUpdateAddress + SERVER_LIST_FILENAME);
			Debug.Log("time:" + Time.time);
			// One frame passes before the first isDone check.
			yield return 1;
			while (! www.isDone)
			{
				yield return new WaitForSeconds(0.5f);
				// Ten half-second waits use up the five seconds.
				fTimeout -= 0.5f;
				if (fTimeout <= 0)
				{
					setOver();
					Debug.Log("time:" + Time.time);
					Debug.Log("download server list timeout");
					Updater.It.OnUpdateFailed("log获取服务器列表文件超时");
					yield break;
				}
			}
			if (www.error != null)
			{
				setOver();
				Debug.Log(www.url);
				Debug.Log(www.error);
				Updater.It.OnUpdateFailed("log获取服务器列表文件失败");
				yield break;
			}
			
			if (! SaveToFile(www, SERVER_LIST_FILENAME)) {
				setOver();
				Updater.It.OnUpdateFailed("log保存服务器列表文件失败");
				yield break;
			}

			Updater.It.OnServerListUpdated();
			setOver();
		}
		
		private bool SaveToFile(WWW www, String fileName)
		{
			// Path.Combine puts the file directly in the target directory under its server name.
			string szTempFile = Path.Combine(UpdateCfg.It.GetTargetPath(), fileName);
			if (! UpdaterUtil.SaveWWWToFile(www, szTempFile))
			{
				return false;
			}
			return true;
		}
	}
}
