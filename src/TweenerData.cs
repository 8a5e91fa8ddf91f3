/*
 * Runs tweens on WidgetProxy objects without a tweener component per widget. Each record holds one
 * tween's timing, endpoints, curve and finish callback, and a TweenerClass supplies the shared
 * UITweener and its handlers. Create takes a pooled node or a new one, resets it, runs the initor
 * and appends it to a static active list. Update walks that list, sets Current to each record,
 * loads it into the shared tweener and steps it once. Destroy invalidates a record, fires its
 * callback and returns its node to the free list.
 */
using System.Collections.Generic;
using UnityEngine;
using Object=UnityEngine.Object;

public class TweenerData
{
	//output current update data
	
	public class TweenerClass 
	{
		public UITweener tweener = null;
		public WidgetProxy.ProxyDataHandler initor = null;
		public WidgetProxy.ProxyDataHandler serialize = null;
		public WidgetProxy.ProxyDataHandler unserialize = null;
	};

	private static LinkedList<TweenerData> mList = new LinkedList<TweenerData>();
	private static LinkedList<TweenerData> mFreelist = new LinkedList<TweenerData>();

	//Ignore Time
	public bool ignoreTimeScale = true;

	public float mDuration = 0;
	public float duration
	{
		get { return mDuration; }
		set
		{
			if (mDuration != value)
			{
				mDuration = value;
				// The rate is 1/duration with the old sign kept. A duration of 0.5 gives 2 per
				// second, and 0 or less gives 1000.
				mAmountPerDelta = Mathf.Abs((duration > 0f) ? 1f/duration : 1000f) * Mathf.Sign(mAmountPerDelta);
			}
		}
	}
	
	protected float mAmountPerDelta = 1000f;
	public static float GetAmountPerDelta(float delta)
	{
		// Outside Update and Create's initor, Current is null, so the tweener's own rate passes
		// through.
		if (Current != null)
		{
			delta = Current.mAmountPerDelta;
		}
		return delta;
	}

	public float delay = 0;
	
	/// <summary>
	/// from and to each hold a boxed GenericValue of whichever type was last set. A getter for
	/// another type returns its default (zero, white or 0), and a setter for another type replaces
	/// the box.
	/// </summary>
	private object from;
	public Vector3 from_vector3
	{
		get
		{
			if(from is GenericValue<Vector3>)
				return ((GenericValue<Vector3>)from).Value;
			else
				return Vector3.zero;
		}
			
		set
		{
			if(from is GenericValue<Vector3>)
				((GenericValue<Vector3>)from).Value = value;
			else
				from = new GenericValue<Vector3>(value);
		}
	}
	
	public Color from_color
	{
		get
		{
			if(from is GenericValue<Color>)
				return ((GenericValue<Color>)from).Value;
			else
				return Color.white;
		}
			
		set
		{
			if(from is GenericValue<Color>)
				((GenericValue<Color>)from).Value = value;
			else
				from = new GenericValue<Color>(value);
		}
	}
	
	public float from_number
	{
		get
		{
			if(from is GenericValue<float>)
				return ((GenericValue<float>)from).Value;
			else
				return 0;
		}
			
		set
		{
			if(from is GenericValue<float>)
				((GenericValue<float>)from).Value = value;
			else
				from = new GenericValue<float>(value);
		}
	}
	
	private object to;
	public Vector3 to_vector3
	{
		get
		{
			if(to is GenericValue<Vector3>)
				return ((GenericValue<Vector3>)to).Value;
			else
				return Vector3.zero;
		}
			
		set
		{
			if(to is GenericValue<Vector3>)
				((GenericValue<Vector3>)to).Value = value;
			else
				to = new GenericValue<Vector3>(value);
		}
	}
	
	public Color to_color
	{
		get
		{
			if(to is GenericValue<Color>)
				return ((GenericValue<Color>)to).Value;
			else
				return Color.white;
		}
			
		set
		{
			if(to is GenericValue<Color>)
				((GenericValue<Color>)to).Value = value;
			else
				to = new GenericValue<Color>(value);
		}
	}
	
	public float to_number
	{
		get
		{
			if(to is GenericValue<float>)
				return ((GenericValue<float>)to).Value;
			else
				return 0;
		}
			
		set
		{
			if(to is GenericValue<float>)
				((GenericValue<float>)to).Value = value;
			else
				to = new GenericValue<float>(value);
		}
	}
	
	/// <summary>
	/// One curve is shared by every record that keeps the default. Its tangents of 1 make it linear
	/// from 0 to 1, so editing it changes all of those records.
	/// </summary>
	private static AnimationCurve default_animationCurve
		= new AnimationCurve(new Keyframe(0f, 0f, 0f, 1f), new Keyframe(1f, 1f, 1f, 0f));
	public AnimationCurve animationCurve;
	
	public WidgetProxy.ProxyDataHandler onFinished = null;


	protected int id;
	/// <summary>
	/// A snapshot of proxy.id taken at Create; Update drops the record once the proxy's id no
	/// longer matches.
	/// </summary>
	protected int widgetid;

	protected WidgetProxy mProxy;
	public WidgetProxy proxy
	{
		get { return this.mProxy; }
		protected set
		{
			if (this.mProxy != value)
			{
				this.mProxy = value;
			}
		}
	}

    public static TweenerData Current
	{
		get;
		protected set;
	}

	private TweenerClass tweener = null;

	private bool mStarted;
	private float mStartTime;
	private float mFactor;

    // update logic
    public static void Update()
	{
		// some one effect can finish
		if (mList.Count <= 0)
		{
			return;
		}

		LinkedListNode<TweenerData> node = mList.First;
		while (node != null)
		{
            LinkedListNode<TweenerData> removenode = node;
			TweenerData.Current = node.Value;
			// The walk moves on before any removal, so unlinking the current node does not break
			// the loop.
			node = node.Next;


			// Should keep the logic below to avoid exception
			if (TweenerData.Current == null
			    || TweenerData.Current.proxy == null
			    || !WidgetProxy.IsValidateID(TweenerData.Current.proxy.id)
			    || TweenerData.Current.proxy.id != TweenerData.Current.widgetid
			    || TweenerData.Current.tweener == null
			    || TweenerData.Current.tweener.tweener == null)
			{
				// error found
				mList.Remove(TweenerData.Current);
				continue;
			}

			float delta = TweenerData.Current.ignoreTimeScale ? RealTime.deltaTime : Time.deltaTime;
			float time = TweenerData.Current.ignoreTimeScale ? RealTime.time : Time.time;
			if (!TweenerData.Current.mStarted)
			{
				TweenerData.Current.mFactor = 0f;
				TweenerData.Current.mStarted = true;
				// The delay is measured from the first Update that sees the record, not from
				// Create.
				TweenerData.Current.mStartTime = time + TweenerData.Current.delay;
			}

			if (time < TweenerData.Current.mStartTime)
			{
				continue;
			}

			TweenerClass tc = TweenerData.Current.tweener;
			if (tc.unserialize != null)
				tc.unserialize();

			UITweener tw = tc.tweener;
			tw.tweenFactor = TweenerData.Current.mFactor;
			// The component is disabled so that Unity does not also step it; it moves only through
			// the explicit Update call below. Its delay is zeroed because the delay was already
			// handled above.
			tw.enabled = false;
			tw.delay = 0;
			tw.duration = TweenerData.Current.duration;
			tw.animationCurve = TweenerData.Current.animationCurve;
			tw.Update();

			if(tc.serialize != null)
				tc.serialize();
           
			TweenerData.Current.mFactor = tw.tweenFactor;
			// Finishing removes the record before onFinished runs, and the callback is cleared so
			// it fires only once.
			if ((TweenerData.Current.mFactor >= 0.9999f))
			{
                TweenerData.mList.Remove(removenode);
				
				//finish
                if(TweenerData.Current.onFinished != null)
                {
                    TweenerData.Current.onFinished();
                    TweenerData.Current.onFinished = null;
                }
            }
		}

		TweenerData.Current = null;
	}

	public Color ToColor(object color)
	{
		if(color == null || !(color is Color))
			return Color.white;
		else
			return (Color)color;
	}

	public Vector3 ToVector3(object vector)
	{
		if (vector == null || !(vector is Vector3))
			return Vector3.zero;
		else
			return (Vector3)vector;
	}

	public float ToNumber(object number)
	{
		float num = 0;
		RALNONO.AC.ConvertToNumber(number, ref num);
		return num;
	}
	
	public static TweenerData Create(TweenerClass tc, WidgetProxy proxy)
	{
		// A null class, a null proxy or a proxy with an invalid id gives null and adds nothing.
		if (tc == null || proxy == null || !WidgetProxy.IsValidateID(proxy.id))
		{
			return null;
		}

		LinkedListNode<TweenerData> node = null;
		if (mFreelist.Count > 0)
		{
			node = mFreelist.First;
			mFreelist.RemoveFirst();
		}
		else
		{
			node = new LinkedListNode<TweenerData>(new TweenerData());
		}

		TweenerData data = node.Value;
		data.animationCurve = default_animationCurve;

       
        data.proxy = proxy;
		data.tweener = tc;
		data.onFinished = null;

		data.mStarted = false;
		data.mFactor = 0f;
		data.delay = 0;
		data.ignoreTimeScale = true;
		// Written directly rather than through duration, so the rate resets to 1000 even if the
		// pooled record had a duration.
		data.mDuration = 0;
		data.mAmountPerDelta = 1000f;
        
		data.id = WidgetProxy.GenerateID();
		data.widgetid = proxy.id;

		if (tc != null && tc.initor != null)
		{
			TweenerData prevData = TweenerData.Current;

			//why do that, because maybe initor will inner create a tween
			TweenerData.Current = data;

			//this function will set the from and to to the output in later
			tc.initor();

			TweenerData.Current = prevData;
		}

		mList.AddLast(node);

		return data;
	}

	private TweenerData() {}
	public static void Destroy(TweenerData data)
	{
		if (data == null || !WidgetProxy.IsValidateID(data.id))
		{
			return;
		}

		data.id = WidgetProxy.UnValidateID;
		data.widgetid = WidgetProxy.UnValidateID;
		// The callback runs even though the tween did not finish. It runs after the ids are
		// invalidated but while proxy is still set.
		if (data.onFinished != null)
        {
            data.onFinished();
            data.onFinished = null;
        }
		data.proxy = null;
		data.animationCurve = null;

		// Find is a linear search. A record no longer in mList, such as one that Update has
		// already finished, is not pooled.
		LinkedListNode<TweenerData> node = mList.Find(data);
		if (node != null)
		{
			mList.Remove(node);
			mFreelist.AddLast(node);
		}
	}
};
