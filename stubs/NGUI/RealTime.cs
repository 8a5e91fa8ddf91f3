// Stand-in for NGUI's RealTime (third-party UI library): time that ignores the time scale.
using UnityEngine;

public class RealTime : MonoBehaviour
{
	public static float time { get { return Time.unscaledTime; } }
	public static float deltaTime { get { return Time.unscaledDeltaTime; } }
}
