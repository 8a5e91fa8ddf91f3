// Stand-in for NGUI's UIRect (third-party UI library): base of widgets and panels; anchors keep their settings only.
using UnityEngine;

public abstract class UIRect : MonoBehaviour
{
	public class AnchorPoint
	{
		public Transform target;
		public float relative = 0f;
		public int absolute = 0;

		public void Set(Transform target, float relative, float absolute)
		{
			this.target = target;
			this.relative = relative;
			this.absolute = Mathf.FloorToInt(absolute + 0.5f);
		}
	}

	public AnchorPoint leftAnchor = new AnchorPoint();
	public AnchorPoint rightAnchor = new AnchorPoint();

	protected bool mChanged = true;
	GameObject mGo;
	Transform mTrans;

	public GameObject cachedGameObject { get { if (mGo == null) mGo = gameObject; return mGo; } }
	public Transform cachedTransform { get { if (mTrans == null) mTrans = transform; return mTrans; } }

	public abstract float alpha { get; set; }

	/// <summary>
	/// Only calls OnUpdate; NGUI's UIRect updates its anchors here before OnUpdate, a step this
	/// stub leaves out.
	/// </summary>
	public void Update() { OnUpdate(); }

	protected virtual void OnUpdate() { }
}
