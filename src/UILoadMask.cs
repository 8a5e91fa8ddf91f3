/*
 * Creates one loading overlay on first use: a rotating texture with a box collider the size of the
 * scaled screen, placed under the UI root. Lock sets the depth, restarts a timer and marks the
 * mask locked. Update shows the texture after 0.8 seconds locked, and UnLock destroys the whole
 * object.
 */
using UnityEngine;

/// <summary>
/// 读条UI
/// </summary>
public class UILoadMask : UIFullScreenMask {

    GameObject juhua;
    TweenRotation juhua_rota;

    private static GameObject obj = null;
    public static UILoadMask mInstance;
    private float m_time = 0;//计时器
    void Init()
    {
        //菊花
        juhua = new GameObject("juhua");
        juhua.transform.parent = transform;
        UITexture tex = juhua.AddComponent<UITexture>();
        tex.mainTexture = FunctionClass.GetTexByPath("load.png");
        tex.MakePixelPerfect();
        juhua_rota = juhua.AddComponent<TweenRotation>();
        juhua_rota.to = new Vector3(0, 0, 0);
        juhua_rota.from = new Vector3(0, 0, 360);
        juhua_rota.style = UITweener.Style.Loop;

        //全屏碰撞盒子
        BoxCollider box = juhua.AddComponent<BoxCollider>();
        // Screen pixels times the UI scale, rounded up, so the collider covers the whole screen
        // and receives touches anywhere.
        box.size = new Vector3(Mathf.CeilToInt(GTUIManagerBase.GetScreenScale_w() * Screen.width), Mathf.CeilToInt(GTUIManagerBase.GetScreenScale_h() * Screen.height), 0);

        Luncher.AddToUIRoot(transform);
    }

    public static UILoadMask instance
    {
        get
        {
            if (mInstance == null)
            {
                // The object is created in the off state.
                obj = new GameObject("LoadMask");
                obj.SetActive(false);
                mInstance = obj.AddComponent<UILoadMask>();
                mInstance.Init();
            }

            return mInstance;
        }
    }

    public void Lock(int depth)
    {
        this.depth = depth;
        // Resetting from restarts the rotation range at 360 degrees.
        juhua_rota.from = new Vector3(0, 0, 360);
        m_time = 0;
        mLocked = true;
    }

    public void UnLock()
    {
        // Unity's == then compares mInstance as null, so the next instance access builds a new
        // mask.
        Destroy(gameObject);
    }

    void Update()
    {
        base.Update();
        if (mLocked)
        {
            m_time += Time.deltaTime;
            // The texture is turned on only after more than 0.8 seconds locked.
            if (m_time > 0.8f)
            {
                juhua.SetActive(true);
            }
        }
    }
}
