// Stand-in for NGUI's UIInput (third-party UI library): the text typed into a field (typing comes from the host).
using UnityEngine;

public class UIInput : MonoBehaviour
{
	string mValue = "";

	public string value
	{
		get { return mValue; }
		set { mValue = value ?? ""; }
	}
}
