/*
 * Renders 3D models into UI textures. Create gives an owner object its own camera on a free layer
 * from 25 to 31, a square RenderTexture that the camera draws into, and a UITexture that shows it.
 * A static dictionary maps each claimed layer to its creator, and all cameras share one holder
 * object with a light, which is built the first time it is needed. Models added with AddModel or
 * AddHeroModel become children of the camera and take its layer, so only that camera sees them.
 * Release, which OnDestroy also runs, frees the texture, the camera and the layer, and destroys
 * the holder once no layer is claimed.
 */
using UnityEngine;
using System.Collections.Generic;
using SLua;

/// <summary>
/// Holds one Texture2D reference in a mutable class instance.
/// </summary>
public class TextureHolder
{
    public Texture2D m_Texture;
}

/// <summary>
/// Holds one byte array reference in a mutable class instance.
/// </summary>
public class ByteHolder
{
    public byte[] m_Bytes;
}

/// <summary>
/// Exposed to Lua scripts through SLua's CustomLuaClass binding.
/// </summary>
[CustomLuaClass]
public class RenderTextureCreator : MonoBehaviour
{
    /// 开始层级
    private static int mStartLayer = 25;
    private static int StartLayer
    {
        get { return mStartLayer; }
        set { mStartLayer = value; }
    }
    
    /// <summary>
    /// Set by Create and cleared by Release. While it is null, Active reads false, FindModel
    /// returns null, DelModels does nothing and AddModel returns a placeholder.
    /// </summary>
    private Camera mRenderCamera;
    /// 摄像机
    public Camera RenderCamera
    {
        get { return mRenderCamera; }
    }

    /// <summary>
    /// Set by Create to the owner's UITexture, which is added if missing; it displays the camera's
    /// RenderTexture.
    /// </summary>
    private UITexture mModelTexture;

    // uitexure
    public UITexture ModelTexture
    {
        get { return mModelTexture; }
    }
    /// RenderCamera + RenderTexture集合
    private static Dictionary<int, RenderTextureCreator> mRenderDict = new Dictionary<int, RenderTextureCreator>();

    /// 放RenderCamera的物体
    private static Transform mRenderCamerHolder = null;

    /// 激活摄像机
    public bool Active
    {
        get
        {
            return mRenderCamera != null && mRenderCamera.gameObject.activeSelf;
        }

        set
        {
            // Without a camera, setting Active has no effect and reading it gives false.
            if (mRenderCamera != null)
            {
                mRenderCamera.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// 向摄像机添加模型
    /// </summary>
    /// <param name="modelPath"></param>
    /// <returns></returns>
    public GameObject AddModel(string modelPath)
    {
        GameObject go = ResourcesLoader.Load<GameObject>(modelPath, true);
        // Without a camera, or when the load returns null, an empty unparented GameObject named
        // after the path is returned, so callers never get null.
        if (mRenderCamera == null)
            return new GameObject(modelPath);
        if (go == null)
        {
            GTDebug.LogError(string.Format("log不存在模型:{0}", modelPath));
            return new GameObject(modelPath);
        }
        
        // Parenting the model under the camera and moving it to the camera's layer makes it
        // visible only through this camera's culling mask.
        go.transform.parent = mRenderCamera.transform;
        NGUITools.SetLayer(go, mRenderCamera.gameObject.layer);

        Animation animation = go.GetComponent<Animation>();
        if (animation != null)
        {
            // Loops the default clip, and plays the "idle" state in a loop when that state exists.
            animation.wrapMode = WrapMode.Loop;
            if (animation["idle"] != null)
            {
                animation["idle"].wrapMode = WrapMode.Loop;
                animation.Play("idle");
            }
        }

        return go;
    }

    /// <summary>
    /// 向摄像机添加英雄模型
    /// </summary>
    /// <param name="heroID"></param>
    /// <returns></returns>
    public GameObject AddHeroModel(int heroID)
    {
        GameObject go = null;
        // The handler copies the created model into go. If go is still null once CreateModule
        // returns, a placeholder named by the hero ID is used instead.
        GTTools.ModelHandle _ModelHandle = (Transform model, float raidus, float height, float scale) => { if (model != null) go = model.gameObject; };
        GTTools.CreateModule(heroID, _ModelHandle);

        if (go == null)
        {
            GTDebug.LogError(string.Format("log不存在英雄模型:{0}", heroID));
            go = new GameObject(heroID.ToString());
        }

        go.transform.parent = mRenderCamera.transform;
        NGUITools.SetLayer(go, mRenderCamera.gameObject.layer);

        // Unlike AddModel, this loops "idle" on every Animation in the hierarchy, not only on the
        // root.
        Animation[] animations = go.GetComponentsInChildren<Animation>();
        if (animations != null)
        {
            for (int i = 0; i < animations.Length; i++)
            {
                Animation animation = animations[i];
                animation.wrapMode = WrapMode.Loop;
                if (animation["idle"] != null)
                {
                    animation["idle"].wrapMode = WrapMode.Loop;
                    animation.Play("idle");
                }
            }
        }

        GTTools.ChangeShader(go, "Custom/Silhouetted Diffuse", Color.black);
        return go;
    }


    public void CreateLight(string lightName, Vector3 rotate, float intensity, Color lightColor)
    {
    }

    // 根据名字查找模型
    public Transform FindModel(string name)
    {
        if (string.IsNullOrEmpty(name) || mRenderCamera == null)
            return null;
        // Transform.Find matches direct child names or slash-separated paths under the camera, so
        // it only finds models parented there.
        return mRenderCamera.transform.Find(name);
    }

    // 根据名字杀死模型
    public bool DelModel(string name)
    {
        Transform t = FindModel(name);
        if (t != null)
        {
            // Destroy takes effect at the end of the frame, so the object still exists during the
            // rest of this frame even though true is returned.
            Object.Destroy(t.gameObject);
            return true;
        }
        return false;
    }

    /// 删除所有模型
    public void DelModels()
    {
        if (mRenderCamera != null)
        {
            int count = mRenderCamera.transform.childCount;
            // Destroys every child of the camera, which covers all added models. Destroy is
            // deferred, so child indices stay valid through the loop.
            for (int i = count - 1; i >= 0; i--)
            {
                Transform t = mRenderCamera.transform.GetChild(i);
                if (t != null)
                {
                    Object.Destroy(t.gameObject);
                }
            }
        }
    }

    /// <summary>
    /// 创建新的RenderCamera + RenderTexture
    /// </summary>
    /// <returns></returns>
    public static RenderTextureCreator Create(GameObject owner, int width, int height)
    {
        // A null owner, or a width or height of zero or less, gives null.
        if (owner == null || width <= 0 || height <= 0)
        {
            GTDebug.LogError(string.Format("log不存在{0}", owner));
            return null;
        }

        creator = owner.GetComponent<RenderTextureCreator>();
        if (creator == null)
        {
            creator = owner.AddComponent<RenderTextureCreator>();
        }
        // Frees any camera this component already owns before a layer is claimed, so calling
        // Create again on the same owner reuses the component.
        creator.Release();

        // Scans layers 25 through 31 for one not yet in the dictionary. If all seven are claimed,
        // the loop ends and null is returned.
        for (int i = mStartLayer; i < 32; i++)
        {
            if (!mRenderDict.ContainsKey(i))
            {
                // The holder and its light are built for the first camera and shared by every
                // later one until Release destroys them.
                if (mRenderCamerHolder == null)
                {
                    mRenderCamerHolder = (new GameObject("RenderGamerHolder")).transform;
                    mRenderCamerHolder.parent = null;
                    mRenderCamerHolder.transform.localPosition = Vector3.zero;
                    mRenderCamerHolder.transform.localEulerAngles = Vector3.zero;

                    GameObject light = ResourcesLoader.Load("UI/other/Model_Light", true) as GameObject;
                    if (light == null)
                    {
                        GTDebug.LogError("log灯光预设被删了");
                        light = new GameObject("deng");
                    }

                    light.transform.parent = mRenderCamerHolder.transform;
                    light.transform.localPosition = Vector3.zero;
                }

                GameObject go = new GameObject();
                go.transform.parent = mRenderCamerHolder;
                
                Camera camera = go.AddComponent<Camera>();
                // The camera stays disabled while its layer, texture and UI are set up, and is
                // enabled just before returning.
                camera.enabled = false;
                
                camera.gameObject.layer = i;
                // A culling mask of only layer i pairs with the SetLayer call in AddModel and
                // AddHeroModel.
                camera.cullingMask = 1 << i;
                camera.clearFlags = CameraClearFlags.Color;
                
                go.name = string.Format("RenderCamera_{0}", i);
                
                RenderTexture renderTexture;
                int scaleFactor = 0;
                int max = (width > height) ? width : height;
                if (max <= 512)
                {
                    scaleFactor = 1;
                }
                else
                {
                    // Example: 600x800 gives 800/512+1 = 2, a 1024x1024 texture; anything up to
                    // 512 gives 512x512.
                    scaleFactor = (max / 512) + 1;
                }

                // The owner's UIWidget is sized to the full square texture, then the UITexture's
                // width and height are set to the requested size below.
                owner.GetComponent<UIWidget>().SetDimensions(scaleFactor * 512, scaleFactor * 512);
                renderTexture = new RenderTexture(scaleFactor * 512, scaleFactor * 512, 24);
                camera.targetTexture = renderTexture;
                renderTexture.name = string.Format("RenderTexture_{0}", i);

                // A zero alpha on the clear colour leaves pixels with no model transparent in the
                // texture.
                Color rgba = camera.backgroundColor;
                rgba.a = 0.0f;
                camera.backgroundColor = rgba;
                                
                creator.mModelTexture = owner.GetComponent<UITexture>();
                if (creator.mModelTexture == null)
                {
                    creator.mModelTexture = owner.AddComponent<UITexture>();
                }
                creator.mModelTexture.width = width;
                creator.mModelTexture.height = height;
                creator.mRenderCamera = camera;
                creator.mModelTexture.mainTexture = renderTexture;

                creator.RenderCamera.fieldOfView = 60;
                //设置摄像机视野角度

                creator.RenderCamera.farClipPlane = 1000;
                //设置摄像机图像的渲染范围

                float percentScale = (float)width / (float)(scaleFactor * 512);
                // For a 600x800 request on a 1024 texture, percentScale is 0.586 and percentScaleY
                // is 0.781, so the rect starts near (0.207, 0.109) and shows the centred 600x800
                // region at one texel per pixel.
                float percentScaleY = (float)height / (float)(scaleFactor * 512);
                creator.mModelTexture.uvRect = new Rect((1f - percentScale) * 0.5f, (1f - percentScaleY) * 0.5f, percentScale, percentScaleY);

                // Recording the creator under layer i marks that layer as claimed until Release
                // removes it.
                mRenderDict[i] = creator;

                camera.enabled = true;
                return creator;
            }
        }
        return null;
    }

    /// <summary>
    /// 释放RenderCamera + RenderTexture
    /// </summary>
    public void Release()
    {
        Debug.Log("------------------------------count:   " + mRenderDict.Count);

        // Entries whose creator has been destroyed compare equal to null under Unity, so they are
        // pruned here to free their layers.
        if(mRenderDict.Count>0)
        {
            // Keys are copied into a list first, because removing from a Dictionary while
            // enumerating its Keys throws.
            List<int> TempRemoveLayerList = new List<int>();
            foreach (int currkey in mRenderDict.Keys)
            {
                RenderTextureCreator currrenderobj = mRenderDict[currkey];
                if (currrenderobj == null)
                {
                    TempRemoveLayerList.Add(currkey);
                }
            }
            int waitremovecount = TempRemoveLayerList.Count;
            if (waitremovecount > 0)
            {
                for (int r = waitremovecount - 1; r >= 0; r--)
                {
                    mRenderDict.Remove(TempRemoveLayerList[r]);
                }
            }
        }

        if (mRenderCamera != null)
        {
            RenderTexture renderTexture = mRenderCamera.targetTexture;
            if (renderTexture != null)
            {
                Object.Destroy(renderTexture);
            }

            // The camera's layer is the dictionary key, so this frees this creator's slot.
            mRenderDict.Remove(mRenderCamera.gameObject.layer);
            Object.Destroy(mRenderCamera.gameObject);

            // Once no layer is claimed, the holder and its light are destroyed and the field is
            // nulled, so the next Create builds them again.
            if (mRenderDict.Count == 0)
            {
                Object.Destroy(mRenderCamerHolder.gameObject);
                mRenderCamerHolder = null;
            }

            mRenderCamera = null;
        }
    }

    /// <summary>
    /// A static working reference used by Create, shared across all calls rather than kept per
    /// instance.
    /// </summary>
    private static RenderTextureCreator creator;

    /// 删除
    void OnDestroy()
    {
        // Destroying the component releases its camera, its texture and its layer slot.
        Release();
    }
}
