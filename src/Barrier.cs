/*
 * Builds a wall from repeated copies of one effect prefab, widened to a whole multiple of
 * UnitWidth and centred on the barrier's transform. Create makes an empty child of holder. Start
 * puts the object on the Barrier layer and calls Build, which clears or creates the body child and
 * instantiates the segments under it. Enabled barriers are tracked in the static mBarrierList
 * through each barrier's own list node.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
public class Barrier : MonoBehaviour
{
	public static float UnitWidth = 7f;
	public static Barrier select = null;
	public int wave_start;
	public int wave_end;
	public Transform bodyTransform;
	public Transform cachedTransform;
	/// <summary>
	/// Created once per barrier and reused, so OnEnable and OnDisable add and remove it in constant
	/// time.
	/// </summary>
	private LinkedListNode<Barrier> listnode;
	public float width = Barrier.UnitWidth;
	private BoxSelector mSelector = new BoxSelector();
	private static Vector3 bodyOffset = Vector3.zero;
	private static string BarrierPath = "Effect/guangqiang1";
	protected Vector3 m_size = Vector3.zero;
	private static LinkedList<Barrier> mBarrierList = new LinkedList<Barrier>();
	private Barrier()
	{
		this.listnode = new LinkedListNode<Barrier>(this);
	}
	public static Barrier Create(Transform holder)
	{
		GameObject gameObject = new GameObject("Barrier");
		Barrier barrier = gameObject.AddComponent<Barrier>();
		barrier.cachedTransform = gameObject.transform;
		barrier.cachedTransform.SetParent(holder, false);
		return barrier;
	}
	public virtual void Start()
	{
		base.gameObject.layer = (int)Layer.Barrier;
		this.cachedTransform = base.transform;
		this.Build();
	}
	private void OnEnable()
	{
		Barrier.mBarrierList.AddLast(this.listnode);
	}
	private void OnDisable()
	{
		Barrier.mBarrierList.Remove(this.listnode);
	}
	public Vector3 size
	{
		get
		{
			return this.m_size;
		}
	}
	public void Build()
	{
		this.cachedTransform = base.transform;
		// Widths below one unit are raised to one unit, so there is always at least one segment.
		if (this.width < Barrier.UnitWidth)
		{
			this.width = Barrier.UnitWidth;
		}
		// Segment count is the width rounded up to whole units. For example, width 15 gives 2
		// whole units plus a remainder, so 3 segments and size.x 21.
		int wholeUnits = (int)(this.width / Barrier.UnitWidth);
		int extraUnit;
		if (this.width % Barrier.UnitWidth == 0f)
		{
			extraUnit = 0;
		}
		else
		{
			extraUnit = 1;
		}
		int segmentCount = wholeUnits + extraUnit;
		this.m_size.x = (float)segmentCount * Barrier.UnitWidth;
		this.m_size.y = 3f;
		this.m_size.z = 1.5f;
		this.bodyTransform = this.cachedTransform.Find("body");
		if (this.bodyTransform == null)
		{
			GameObject gameObject = new GameObject("body");
			this.bodyTransform = gameObject.transform;
			this.bodyTransform.parent = this.cachedTransform;
		}
		else
		{
			// A rebuild reuses the existing body child after clearing its old segments.
			Level.ClearTransform(this.bodyTransform);
		}
		this.bodyTransform.localPosition = Barrier.bodyOffset;
		this.bodyTransform.localScale = Vector3.one;
		this.bodyTransform.localEulerAngles = Vector3.zero;
		GameObject segmentPrefab = ResourcesLoader.Load<GameObject>(Barrier.BarrierPath, false);
		if (segmentPrefab != null)
		{
			float halfCount = (float)segmentCount * 0.5f;
			for (int i = 0; i < segmentCount; i++)
			{
				GameObject segment = UnityEngine.Object.Instantiate<GameObject>(segmentPrefab);
				Transform transform = segment.transform;
				// Segments are spaced one unit apart around the centre. With 3 segments, halfCount
				// is 1.5 and the x positions are -7, 0 and 7.
				Vector3 localPosition = Vector3.right * ((float)i - halfCount + 0.5f) * Barrier.UnitWidth;
				// Pushed forward by half the depth, which is 0.75.
				localPosition.z = this.m_size.z * 0.5f;
				transform.localPosition = localPosition;
				// With worldPositionStays false, the local position set above is kept relative to
				// body.
				segment.transform.SetParent(this.bodyTransform, false);
			}
			// Segments take the barrier's layer, which Start sets to Layer.Barrier.
			NGUITools.SetLayer(this.bodyTransform.gameObject, base.gameObject.layer);
		}
	}
}
