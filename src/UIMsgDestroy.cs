/*
 * Clears the message box's last message, then destroys this object.
 */
using UnityEngine;

public class UIMsgDestroy : MonoBehaviour
{
	public void Destroy()
	{
		UIShowMessage.Intance.msginfo = null;
        if (null != this)
            Destroy(gameObject);
	}
}
