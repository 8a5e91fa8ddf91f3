using UnityEngine;

/// <summary>
/// Pause panel opened by the pause button of the battle top bars. Intance loads the prefab on first access, and its
/// buttons remove it by destroying its GameObject.
/// </summary>
public class UIBattlepause : MonoBehaviour
{
    private static UIBattlepause mInstance;

    // The level speed before the pause, given back by continue.
    private float speed = 1;

    public static UIBattlepause Intance
    {
        get
        {
            if (mInstance == null)
            {
                GameObject obj = ResourcesLoader.Load<GameObject>("UI/BattleUI/battle_pause", true);
                Luncher.AddToUIRoot(obj.transform);
                mInstance = obj.AddComponent<UIBattlepause>();
            }
            return mInstance;
        }
    }

    // Pauses the battle: the level clock, skills and AI stop while the speed is 0.
    public void Init()
    {
        if (!Level.IsPause())
            speed = Time.timeScale;
        Level.SetSpeed(0);
    }

    void Start()
    {
        // Continue gives the battle back its speed and lets the hp labels show again.
        transform.Find("offset/continue").GetComponent<UIEventListener>().onClick = (GameObject go) =>
        {
            Level.SetSpeed(speed);
            BattleLabel.isEnd = false;
            Destroy(gameObject);
        };
        // Back ends the battle as the revive panel's back does.
        transform.Find("offset/back").GetComponent<UIEventListener>().onClick = (GameObject go) =>
        {
            ScriptState.Instance.BattleEnd();
            Level.SetSpeed(1);
            Destroy(gameObject);
        };
    }
}
