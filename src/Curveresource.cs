/*
 * Component whose only job is to hold an AnimationCurve set in the inspector.
 */
using UnityEngine;

public class Curveresource : MonoBehaviour
{
    public AnimationCurve animationCurve;
}
