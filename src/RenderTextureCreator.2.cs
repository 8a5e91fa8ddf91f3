/*
 * Renders a model into a RenderTexture for use in UI. Create builds a root object that holds the
 * source object, a camera placed from the source's BoxCollider, the texture that camera draws
 * into, and a clone kept as m_Model. The camera starts inactive until Active is set. The add, find
 * and delete methods then work on m_Model's children, and Release tears the whole setup down,
 * texture included.
 */
using UnityEngine;
using SLua;

/// <summary>
/// 创建UI渲染角色的纹理（目前只支持绘制每个人物）
/// </summary>
[CustomLuaClass]
public class RenderTextureCreator : MonoBehaviour
{
    private Camera m_Camera;
    private RenderTexture m_Texture;

    private GameObject m_Model;

    /// <summary>
    /// 创建绘制Model的UIRenderTexture（该调用会在当前场景创建一些物体并用一个个摄像机去渲染，错开坐标以免和当前场景物体冲突）
    /// </summary>
    public static RenderTextureCreator Create(GameObject obj, int width = 256, int height = 512)
    {
        var go = new GameObject("__RenderTexture__");
        obj.transform.parent = go.transform;

        var ret = go.AddComponent<RenderTextureCreator>();

        // The largest BoxCollider dimension sets the camera's distance. The object must have a
        // BoxCollider, or this line throws.
        var box = Mathf.Max(obj.GetComponent<BoxCollider>().size.x, obj.GetComponent<BoxCollider>().size.y, obj.GetComponent<BoxCollider>().size.z);
        Vector3 cameraFocus = obj.transform.position + obj.GetComponent<BoxCollider>().center;
        
        // The offset scales with the model's size: a box of 2 gives (2, 2, -7) from the collider
        // center.
        Vector3 cameraPos = cameraFocus + new Vector3(box, box, -3.5f * box);

        var cam = cameraFocus + new Vector3(2048f, 2048f, 0f);

        //Camera Selection
        var camObj = new GameObject();
        camObj.name = "renderTextureCamera";
        camObj.transform.parent = go.transform;
        camObj.transform.position = cam;
        camObj.transform.localScale = new Vector3(0.01f, 0.01f, 0.01f);

        ret.m_Camera = camObj.AddComponent<Camera>();

        ret.m_Camera.clearFlags = CameraClearFlags.SolidColor;
        // An alpha of 0 leaves pixels without any model transparent in the texture.
        ret.m_Camera.backgroundColor = new Color(0.11f, 0.11f, 0.11f, 0);
        ret.m_Camera.orthographic = false;
        ret.m_Camera.orthographicSize = 1;
        ret.m_Camera.nearClipPlane = 0.3f;
        ret.m_Camera.farClipPlane = 10;
        ret.m_Camera.fieldOfView = 30;

        ret.m_Camera.transform.localPosition = cameraPos;
        ret.m_Camera.transform.localRotation = Quaternion.Euler(-5, 200, 0);
        ret.m_Camera.renderingPath = RenderingPath.Forward;

        // The third argument is the depth buffer's bit count.
        ret.m_Texture = new RenderTexture(width, height, 8);
        ret.m_Texture.name = go.name;

        ret.m_Camera.targetTexture = ret.m_Texture;

        // The camera is switched off at creation, and setting Active to true starts rendering into
        // the texture.
        ret.m_Camera.gameObject.SetActive(false);

        ret.m_Model = obj;

        var insG = Instantiate(obj) as GameObject;

        insG.transform.parent = go.transform;
        insG.transform.position = new Vector3(cam.x, cam.y, cam.z);
        ret.m_Model = insG;

        return ret;
    }

    public GameObject AddModel(string path)
    {
        return Instantiate(Resources.Load<GameObject>(path)) as GameObject;
    }

    public GameObject AddHeroModel(int id)
    {
        string sz = Tables.Instance.GetTable("HeroCSV").GetFieldString(id, "MODEL");
        if( string.IsNullOrEmpty(sz) )
            return null;

        var m = AddModel(sz);

        if (m == null)
            return null;

        // The hero is parented under the model root's main_model child. If no such child exists,
        // Find returns null and the hero ends up at the scene root.
        m.transform.parent = m_Model.transform.Find("main_model");

        var position =new Vector3(0f, 0.25f, 1.15f);
        m.transform.localPosition = position;

        m.transform.localRotation = Quaternion.identity;

        m.transform.localScale = Vector3.one;
        return m;
    }

    public void CreateLight(string name, Vector3 position, float intensity, Color c)
    {
        var light = new GameObject();
        light.name = name;
        light.transform.parent = m_Model.transform;
        light.transform.localPosition = position;

        var lightc = light.AddComponent<Light>();
        lightc.intensity = intensity;
        lightc.color = c;
        // ForcePixel makes the light always render per pixel rather than per vertex.
        lightc.renderMode = LightRenderMode.ForcePixel;
    }

    public Transform FindModel(string name)
    {
        return m_Model.transform.Find(name);
    }

    public bool DelModel(string name)
    {
        var obj = FindModel(name);
        if (obj == null)
            return false;

        // DestroyImmediate removes the child at once, so a following FindModel with the same name
        // no longer finds it.
        DestroyImmediate(obj.gameObject);

        return true;
    }

    public void DelModels()
    {
        // The count is taken once and index 0 is destroyed on each pass, because DestroyImmediate
        // shifts the remaining children down: with 3 children the loop removes index 0 three
        // times. Lights made by CreateLight are removed along with models.
        var c = m_Model.transform.childCount;
        for (int i = 0; i < c; ++i)
        {
            var f = m_Model.transform.GetChild(0);
            DestroyImmediate(f.gameObject);
        }
    }

    public void Release()
    {
        DelModels();
        // This frees the texture before the root object, and with it this component, is destroyed.
        m_Texture.Release();

        DestroyImmediate(gameObject);
    }

    public Texture ModelTexture { get { return m_Texture; }}

    public Camera RenderCamera { get { return m_Camera; } }

    public bool Active
    {
        get
        {
            // Unity's null check is also true once the camera has been destroyed, so reading
            // Active after teardown returns false.
            if (m_Camera == null)
                return false;

            return m_Camera.gameObject.activeSelf;
        }

        set
        {
            if (m_Camera == null)
                return;
            m_Camera.gameObject.SetActive(value);
        }
    }
}
