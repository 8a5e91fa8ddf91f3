/*
 * Keeps the render queue of every renderer and particle system under this object in step with an
 * NGUI panel, so 3D effects draw above, level with, or below it. Start registers the component
 * with the panel and OnDestroy unregisters it. UpdateSortUI computes a queue from the panel's
 * starting queue and draw-call count. It writes that queue to the materials only when it differs
 * from the last applied value.
 */
using UnityEngine;

public class UIEffectPanel : MonoBehaviour {

    public enum Type
    {
        Same,
        Above,
        Below,
    };

    public Type m_LayerType = Type.Above;
    public UIPanel m_Panel;
    public int m_RenderQueueOffset;
    public bool AddQueue = true;

    private GameObject m_Object;
    private int m_renderQueue = 0;

	// Use this for initialization
	void Start () {
        m_Object = gameObject;

        if (null != m_Panel)
        {
            m_Panel.addUISort(this);
        }
	}

    public void UpdateSortUI()
    {
        if (null != m_Panel)
        {
            int queue = 0;
            switch (m_LayerType)
            {
                case Type.Above:
                    // Places the effect past all of the panel's draw calls. For example, a
                    // starting queue of 3000 with 4 draw calls and offset 0 gives 3005.
                    queue = m_Panel.startingRenderQueue + 1 + +m_RenderQueueOffset + m_Panel.drawCalls.Count;
                    break;
                case Type.Same:
                    queue = m_Panel.startingRenderQueue + m_RenderQueueOffset;
                    break;
                case Type.Below:
                    queue = m_Panel.startingRenderQueue - 1 + m_RenderQueueOffset;
                    break;
            }

            // With AddQueue off, the result is two lower than the case chosen above.
            if (!AddQueue)
                queue -= 2;

            // m_renderQueue is only updated inside the material loops, so an object with no
            // materials repeats the search on every call.
            if(queue != m_renderQueue)
            {
                Renderer[] renders = m_Object.GetComponentsInChildren<Renderer>(true);
                for (int j = 0; j != renders.Length; j++)
                {
                    // Renderer.materials gives each renderer its own material instances, so shared
                    // materials are left unchanged.
                    Material[] mats = renders[j].materials;
                    for (int i = 0; i != mats.Length; i++)
                    {
                        mats[i].renderQueue = queue;
                        m_renderQueue = queue;
                    }
                }

                ParticleSystem[] pss = m_Object.GetComponentsInChildren<ParticleSystem>(true);
                for (int j = 0; j != pss.Length; j++)
                {
                    Material[] mats2 = pss[j].GetComponent<Renderer>().materials;
                    for (int i = 0; i != mats2.Length; i++)
                    {
                        mats2[i].renderQueue = queue;
                        m_renderQueue = queue;
                    }
                }
            }
        }
    }

    void OnDestroy()
    {
        if (null != m_Panel)
        {
            m_Panel.removeUISort(this);
        }
    }
}
