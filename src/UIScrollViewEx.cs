/*
 * Routes movement and bounds clamping through replaceable callbacks that fall back to the base
 * scroll view methods, and UIGridEx installs its own callbacks to scroll its content. The bounds
 * are set from outside through SetBoundSize and SetBoundCenter rather than computed. The press
 * stays held only while the touched object is itself still pressed.
 */
using UnityEngine;

public class UIScrollViewEx : UIScrollView 
{

	public delegate void MoveRelativeDelegate(Vector3 relative);
	public delegate bool RestrictWithinBoundsDelegate(bool instant, bool horizontal, bool vertical);
	
	protected RestrictWithinBoundsDelegate m_RestrictWithinBoundsCallback = null;
	protected MoveRelativeDelegate m_MoveRelativeCallback = null;
	protected GameObject m_GameObjectTouched = null;
		
	public Transform cachedTransform
	{
		get
		{
			if (mTrans == null)
			{
				mTrans = transform;
			}
			return mTrans;
		}
	}
	// 设置范围位置
	public void SetBoundSize(Vector2 size)
	{
		mBounds.size = size;
	}
	
	public void SetBoundCenter(Vector3 center)
	{
		mBounds.center = center;
	}
	/// <summary>
	/// Returns the stored bounds as they are, so only SetBoundSize and SetBoundCenter change them.
	/// </summary>
	public override Bounds bounds
	{
		get
		{
			return mBounds;
		}
	}
	
	public RestrictWithinBoundsDelegate RestrictWithinBoundsCallback
	{
		get
		{
			// When no callback is set, base.RestrictWithinBounds is used.
			if (null == m_RestrictWithinBoundsCallback)
				m_RestrictWithinBoundsCallback = new RestrictWithinBoundsDelegate(base.RestrictWithinBounds);
				
			return m_RestrictWithinBoundsCallback;
		}
		set
		{
			m_RestrictWithinBoundsCallback = value;
		}
	}
	
	public override bool RestrictWithinBounds (bool instant, bool horizontal, bool vertical)
	{
		return RestrictWithinBoundsCallback(instant, horizontal, vertical);		
	}
	
	public MoveRelativeDelegate MoveRelativeCallback
	{
		get
		{
			if (null == m_MoveRelativeCallback)
				m_MoveRelativeCallback = new MoveRelativeDelegate(base.MoveRelative);
				
			return m_MoveRelativeCallback;
		}
		set
		{
			m_MoveRelativeCallback = value;
		}
	}
	
	public override void MoveRelative (Vector3 relative)
	{
		// The scrollbars are updated after the callback so they follow whatever moved.
		MoveRelativeCallback(relative);
		UpdateScrollbars(false);
	}
	
	public override void Press(bool pressed)
	{
		base.Press(pressed);
		if (mPressed)
		{
			// Remembers the object under the touch, which LateUpdate checks.
			m_GameObjectTouched = UICamera.currentTouch.current;
		}
		else
		{
			m_GameObjectTouched = null;
		}
	}
	
	// 解决当因为内部格子Active为false，导致滚动视图的Update方法持续运行，导致附加了弹性的拖拽
	// 导致最终附加了过多的拖拽偏移而看不到
	protected void LateUpdate()
	{
		base.LateUpdate();
		
		if (mPressed)
		{
			// The press ends when the remembered object is no longer pressed.
			if (null == m_GameObjectTouched || !UICamera.IsPressed(m_GameObjectTouched))
			{
				Press(false);
			}
		}
	}
}
