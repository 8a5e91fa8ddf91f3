/*
 * Tracks whether this object's renderer is seen by any camera.
 */
using UnityEngine;

public class RenderMonitor : MonoBehaviour
{

    void OnBecameVisible()
    {
        isVisible = true;
    }

    void OnBecameInvisible()
    {
        isVisible = false;
    }

    public bool isVisible { get; set; }
}
