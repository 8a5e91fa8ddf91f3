/*
 * Loads the message box prefab on first use, places it under the UI root and adds this component
 * to it as the single instance. OnEnable finds the "item" template and turns it off. ShowMessage
 * passes the template to GTTools.Clone and sets the returned object's UILabel text. A message
 * equal to the last one is skipped until UIMsgDestroy clears msginfo.
 */
using UnityEngine;


public class UIShowMessage : MonoBehaviour 
{
    protected static UIShowMessage mInstance = null;
    public static UIShowMessage Intance
    {
        get 
        { 
            if (UIShowMessage.mInstance == null)
            {
                GameObject go = ResourcesLoader.Load<GameObject>("UI/Dialog/messageBox1", true);
                Luncher.AddToUIRoot(go.transform);
                mInstance = go.AddComponent<UIShowMessage>();
            }
            return mInstance;
        }
    }

    protected string lastmsg = null;
    public string msginfo
    {
        get { return lastmsg;}
        set{ lastmsg = value;}
    }

    protected Transform msgbase = null;
    void OnEnable()
    {

        msgbase = transform.Find("item");
        msgbase.gameObject.SetActive(false);

    }

    public void ShowMessage(string msg)
    {
        if (lastmsg != msg)
        {
            lastmsg = msg;
            GameObject go = GTTools.Clone(msgbase, msg, false);
            go.GetComponent<UILabel>().text = msg;
        }
    }
   
}
