/*
 * Creates one network-wait overlay on first use, in the on state, with a collider the size of the
 * scaled screen, under the UI root. Lock sets the depth and restarts a timer. Update sets the
 * depth back to 0 after 3 seconds, and UnLock destroys the object.
 */
using UnityEngine;
/// <summary>
/// 网路连接遮罩
/// </summary>
public class UINetMask : UIFullScreenMask 
{
	GameObject juhua;
	TweenRotation juhua_rota;

	private static GameObject obj = null;
	public static  UINetMask mInstance;
	private float m_time = 0;//计时器
	void Init()
	{
        
		juhua = new GameObject("net_mask");
		juhua.transform.parent = transform;
		juhua.AddComponent<UITexture>();
        
		//全屏碰撞盒子
		BoxCollider box = juhua.AddComponent<BoxCollider>();
		box.size = new Vector3( Mathf.CeilToInt(GTUIManagerBase.GetScreenScale_w()*Screen.width), Mathf.CeilToInt(GTUIManagerBase.GetScreenScale_h()*Screen.height), 0);
		
		Luncher.AddToUIRoot(transform);
    }
	
	public static UINetMask instance
	{
		get
		{
			if(mInstance == null)
			{
				obj = new GameObject("NetMask");
				obj.SetActive(true);
				mInstance = obj.AddComponent<UINetMask>();
				mInstance.Init ();
			}
			
			return mInstance;
		}
	}
	
	public void Lock (int depth)
	{
        this.depth = depth;
        m_time = 0;
	}
	
	public void UnLock ()
	{
        this.depth = 0;
		Destroy(gameObject);
	}
	void Update()
	{
        m_time += Time.deltaTime;
        // A depth of 0 also means the mask is not locked, so this reset runs only once per Lock.
        if (depth != 0 && m_time> 3)
        {
            depth = 0;
        }
	}
}
