// Stand-in for NGUI's UIDrawCall (third-party UI library): nothing is drawn; only the clipping kinds are used.
using UnityEngine;

public class UIDrawCall : MonoBehaviour
{
	public enum Clipping { None, TextureMask, SoftClip, ConstrainButDontClip }
}
