/*
 * Rescales the start size of each particle system on this object and its children by 1024 over
 * screen height; at 2048 pixels, sizes halve.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 解决特效在手机上显示错误
///
/// 当游戏分辨率低于window分辨率时，UIRoot使用了manuel Height，特效飞出灰层
///</summary>
public class FixParticleSize : MonoBehaviour
{
	void Start()
	{
        List<ParticleSystem> aList = new List<ParticleSystem>();
		GetComponents<ParticleSystem>(aList);
		GetComponentsInChildren<ParticleSystem>(aList);

		for ( int i = 0; i < aList.Count; i++ )
		{
            ParticleSystem ps = aList[i];
			ps.startSize = ps.startSize / ((float)Screen.height / 1024);
		}
	}
}
