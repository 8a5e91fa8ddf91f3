/*
 * Deactivates or destroys its GameObject after time seconds, measured from Start or the most
 * recent OnEnable. With is_loop set, it never fires. The optional destroyEnd callback runs after
 * either action.
 */
using UnityEngine;

public class destroyEffect : MonoBehaviour
{
    public float time;
    private float star_time;
    public bool is_loop = false;

    public DestroyEffectEnd destroyEnd = null;
    public bool closeOnly = false;

	// Use this for initialization
	void Start () 
    {
        star_time = Time.time;
	}
	
    void OnEnable()
    {
        star_time = Time.time;
    }

	// Update is called once per frame
	void Update () 
    {
        if (is_loop)
        {
            return;
        }

        float cur_time = Time.time - star_time;
        // For example, with time = 2 and enabling at 10 s, the timer fires on the first frame at
        // or after 12 s.
        if (cur_time >= time)
        {
            if (!closeOnly)
            {
                GameObject.Destroy(this.gameObject);
            }
            else
            {
                this.gameObject.SetActive(false);
                // Resetting here means the next activation counts time afresh, and OnEnable also
                // resets it.
                star_time = Time.time;
            }

            if (destroyEnd != null)
                destroyEnd();
        }
	}
}
