/*
 * Base component for UI objects loaded through Load. It forwards Unity's Start, Update, LateUpdate
 * and OnDestroy to optional callbacks. It also records ObjectName with GuideManager from Start
 * until destruction.
 */
using UnityEngine;

public class GameObjectMonitor : MonoBehaviour
{
    public delegate void VoidDelegate();
    public VoidDelegate onStart;
    public VoidDelegate onLateUpdate;
    public VoidDelegate onUpdate;
    public VoidDelegate onDestroy;

    private string ObjectName
    {
        get;
        set;
    }

    protected Transform mTrans;
    public Transform cachedTransform { get { if (mTrans == null) mTrans = base.transform; return mTrans; } }

    protected virtual void Start()
    {
        if (onStart != null)
        {
            onStart();
        }

        GuideManager.SetUserData(ObjectName, true);
    }

    protected virtual void Update()
    {
        if (onUpdate != null)
        {
            onUpdate();
        }
    }

    protected virtual void LateUpdate()
    {
        if (onLateUpdate != null)
        {
            onLateUpdate();
        }
    }

    protected virtual void OnDestroy()
    {
        // The callback is cleared before it runs, so Close followed by Unity's own OnDestroy
        // invokes it only once.
        VoidDelegate temp = onDestroy;
        onDestroy = null;
        if (temp != null)
        {
            temp();
        }

        GuideManager.DelUserData(ObjectName);
    }

    protected virtual void AjustDepth()
    {

    }
	
	public static GameObjectMonitor Load(string prefab, string name)
	{
		return Load<GameObjectMonitor>(prefab, name);
	}

    public static T Load<T>(string prefab, string name) where T : GameObjectMonitor
    {
        // Returns null for an empty prefab path or a failed load. Otherwise the component is
        // attached, placed under the UI root, named, and then given a chance to adjust depth.
        if (string.IsNullOrEmpty(prefab))
        {
            return null;
        }

        GameObject obj = ResourcesLoader.Load<GameObject>(prefab, true);
        if (obj == null)
        {
            return null;
        }

        T  m = obj.AddComponent<T>();
        Luncher.AddToUIRoot(m.cachedTransform);
        m.ObjectName = name;
        m.AjustDepth();

        return m;
    }

    public virtual void Close()
    {
        OnDestroy();

        Destroy(gameObject);
    }
}
