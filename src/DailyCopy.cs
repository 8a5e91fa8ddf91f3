/*
 * Shows an intro panel for a copy type, runs a short countdown, and then destroys itself.
 */
using System.Collections;
using UnityEngine;


public class DailyCopy : MonoBehaviour
{
    static DailyCopy _instance;

    UISprite time;
    int second = 3;
    public static DailyCopy Instance()
    {
        if (_instance == null)
        {
            var obj = ResourcesLoader.Load<GameObject>("UI/BattleUI/dailyCopy", true);
            Luncher.AddToUIRoot(obj.transform);

            _instance = obj.AddComponent<DailyCopy>();
        }
        return _instance;

    }

    public void setCopyType(int type)
    {
        // The child named by the type number is activated, and its time sprite drives the
        // countdown.
        Transform trans=transform.Find(type.ToString());
        trans.gameObject.SetActive(true);
        time = trans.Find("time").GetComponent<UISprite>();
        StartCoroutine(ShowTime());
    }


    /// <summary>
    /// second starts at 3. Each run decrements it, waits one second and shows the sprite for the
    /// new value, so 2, 1 and 0 appear in turn. The run that reaches -1 destroys the panel.
    /// </summary>
    IEnumerator ShowTime()
    {
        --second;
        if (second >= 0)
        {
            yield return new WaitForSeconds(1);
            time.spriteName = "daoshu"+second;
            StartCoroutine(ShowTime());
        }
        else
        {
            Destroy(_instance.gameObject);
        }
       
    }

    // Update is called once per frame
    void Update()
    {

    }

}
