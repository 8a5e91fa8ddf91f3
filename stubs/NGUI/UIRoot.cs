// Stand-in for NGUI's UIRoot (third-party UI library): the UI hierarchy's root and its scaling settings.
using System.Collections.Generic;
using UnityEngine;

public class UIRoot : MonoBehaviour
{
	public enum Scaling { Flexible, Constrained, ConstrainedOnMobiles }

	static List<UIRoot> mList = new List<UIRoot>();

	/// <summary>Enabled roots; roots destroyed without being disabled (an engine reset) are dropped.</summary>
	public static List<UIRoot> list { get { mList.RemoveAll(r => r == null); return mList; } }

	public Scaling scalingStyle = Scaling.Flexible;
	public int manualHeight = 720;
	public int minimumHeight = 320;
	public int maximumHeight = 1536;

	protected void OnEnable() { if (!list.Contains(this)) mList.Add(this); }
	protected void OnDisable() { mList.Remove(this); }
}
