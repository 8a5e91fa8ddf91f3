/*
 * Fetches version.ini from the apk folder under the update root and compares it with the running
 * app's version. If the remote version is higher, it downloads the package, writes it under the
 * target path and hands it to the Android installer. If the request fails, control goes back to
 * CyriZoApp.It.SetDownTable. If the app is current, any saved package is deleted first and then
 * SetDownTable is called.
 */
using System;
using System.IO;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using VeldaVel.Res;

public class TaskDownApk{
	public string apkFile = "apk/";

	public IEnumerator DownApk(){
		float fTimeout = 5;
		WWW www = new WWW(VeldaVel.AutoUpdate.UpdateCfg.It.updateRoot + apkFile + "version.ini");
		yield return www;
		if(www.error != null){
			Debug.Log(www.error);
			CyriZoApp.It.SetDownTable();
			yield break;
		}
		// The whole response body is one version string, and Trim drops surrounding whitespace, so
		// "1.2.3\r\n" compares as "1.2.3".
		string remoteVersion = System.Text.Encoding.Default.GetString(www.bytes).Trim();
		string localVerion = Application.version.Trim();
		Debug.Log(remoteVersion+" "+localVerion);
		String path=VeldaVel.AutoUpdate.UpdateCfg.It.GetTargetPath()+"mochong.apk";
		if(CompareVersion(remoteVersion, localVerion) > 0){
			//version newer 
			WWW wwwDown=new WWW(VeldaVel.AutoUpdate.UpdateCfg.It.updateRoot + apkFile+"mochong.apk");
			// The request is stored on CyriZoApp.It before yielding, so it can be reached there
			// while the download runs.
			CyriZoApp.It.wwwDone = wwwDown;
			yield return wwwDown;
			if(wwwDown.error != null){
				Debug.Log(wwwDown.error);
				// A failed package download only logs and stops here; unlike a failed version
				// check, it does not call SetDownTable.
				yield break;
			}
			Debug.Log("down ok...");
			using (FileStream fileStream = new FileStream(path, FileMode.Create, FileAccess.Write))
			{
			    fileStream.Write(wwwDown.bytes, 0, wwwDown.bytes.Length);
				fileStream.Flush();
				fileStream.Close();
			}
			Debug.Log("write ok...");
			UnityAndroidUtils.installApk(path);
		}
		else{
			File.Delete(path);
			CyriZoApp.It.SetDownTable();
		}
	}

	/// <summary>
	/// Compares dot-separated numeric versions part by part, treating missing parts as 0. "1.2"
	/// against "1.2.0" gives 0, and "1.10" against "1.9" gives 1 because 10 &gt; 9. A non-numeric
	/// part makes int.Parse throw.
	/// </summary>
	private static int CompareVersion(string a, string b){
		string[] pa = a.Split('.');
		string[] pb = b.Split('.');
		int n = Math.Max(pa.Length, pb.Length);
		for(int i = 0; i < n; i++){
			int x = i < pa.Length ? int.Parse(pa[i].Trim()) : 0;
			int y = i < pb.Length ? int.Parse(pb[i].Trim()) : 0;
			if(x != y) return x.CompareTo(y);
		}
		return 0;
	}
}
