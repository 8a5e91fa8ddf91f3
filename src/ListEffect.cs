/*
 * Plays a staggered slide-up entrance on the first children of this object. Each run first drops
 * up to `count` children by `distance`, recording where each landed. It then gives them a fresh
 * TweenPosition back up, one child at a time, optionally fading widgets in. Starting a run always
 * stops the previous one first. Stopping snaps children still sliding to their targets and lifts
 * children still sitting at their dropped spot, so no child is left lowered.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ListEffect : MonoBehaviour
{
	private Coroutine effect;
	// Where each animated child was dropped to; a child moved since then (by a grid's or table's
	// reposition) is already in place and is not raised again.
	private List<Vector3> dropped = new List<Vector3>();
	private int droppedDistance;

	public void ListVerticallyEffect(int count,int distance)
	{
		// Stopping first matters: a child still lowered by an earlier run would otherwise be
		// dropped a second `distance` below its resting place.
		StopEffect();
		effect = StartCoroutine(showVerticallyEffect(count, distance));
	}
	public void ListVerticallyEffect(int count, int distance,float duration,float waitTime)
	{
		StopEffect();
		effect = StartCoroutine(showVerticallyEffect(count, distance, duration, waitTime));
	}

	private void StopEffect()
	{
		if (effect != null)
		{
			StopCoroutine(effect);
			effect = null;
		}
		// Both bounds are needed because children may have been removed since the drop, leaving
		// fewer children than recorded positions.
		for (int i = 0; i < dropped.Count && i < transform.childCount; i++)
		{
			Transform t = transform.GetChild(i);
			// A child whose slide is running is put where it slides to.
			TweenPosition tp = t.gameObject.GetComponent<TweenPosition>();
			if (tp != null && tp.enabled)
			{
				t.localPosition = tp.to;
				tp.enabled = false;
			}
			else if (t.localPosition == dropped[i])
			{
				t.localPosition = new Vector3(t.localPosition.x, t.localPosition.y + droppedDistance, 0);
			}
		}
		// Cleared so the next run's indices line up with its own fresh drops and not with stale
		// positions.
		dropped.Clear();
	}

	IEnumerator showVerticallyEffect(int count, int distance)
	{
		// amount is the smaller of count and childCount: with count 10 and 4 children, 4 are
		// animated; with count 0, nothing moves.
		int amount = transform.childCount >= count ? count : transform.childCount;
		droppedDistance = distance;
		for (int i = 0; i < amount; i++)
		{
			Transform t = transform.GetChild(i);
			t.localPosition = new Vector3(t.localPosition.x, t.localPosition.y - distance, 0);
			// Recording happens before any tween starts, so StopEffect can lift children the
			// coroutine had not reached yet.
			dropped.Add(t.localPosition);
		}
		
		for(int i=0;i<amount;i++)
		{
			Transform t = transform.GetChild(i);
			
			TweenPosition tween = t.gameObject.GetComponent<TweenPosition>();
			if (tween != null)
			{
				// The old tween is removed immediately so that the new TweenPosition is the one
				// StopEffect finds with GetComponent.
				GameObject.DestroyImmediate(tween);
			}
			TweenPosition tp = t.gameObject.AddComponent<TweenPosition>();
			tp.from = t.localPosition;
			// The slide ends `distance` above the dropped spot, which is the child's starting
			// height; z is forced to 0 in both steps.
			tp.to = new Vector3(t.localPosition.x, t.localPosition.y+distance,0);
			tp.duration = 0.3f;
			tp.animationCurve = UICurve.getCurve("curve/UIListVerticallyCurve");
			
			// A 0.03 s stagger means that with 5 children, the last slide starts about 0.12 s
			// after the first.
			yield return new WaitForSeconds(0.03f);
		}


	}

	IEnumerator showVerticallyEffect(int count, int distance, float duration, float waitTime)
	{
		int amount = transform.childCount >= count ? count : transform.childCount;
		droppedDistance = distance;
		for (int i = 0; i < amount; i++)
		{
			Transform t = transform.GetChild(i);
			t.localPosition = new Vector3(t.localPosition.x, t.localPosition.y - distance, 0);
			dropped.Add(t.localPosition);
		}
		
		for(int i=0;i<amount;i++)
		{
			Transform t = transform.GetChild(i);
			
			TweenPosition tween = t.gameObject.GetComponent<TweenPosition>();
			if (tween != null)
			{
				GameObject.DestroyImmediate(tween);
			}
			TweenPosition tp = t.gameObject.AddComponent<TweenPosition>();
			// Widgets start fully transparent and fade to opaque over the same duration as their
			// slide.
			if (t.GetComponent<UIWidget>())
			{
				t.GetComponent<UIWidget>().alpha = 0;
				TweenAlpha.Begin(t.gameObject,duration,1.0f);
			}
			tp.from = t.localPosition;
			tp.to = new Vector3(t.localPosition.x, t.localPosition.y+distance,0);
			tp.duration = duration;
			tp.animationCurve = UICurve.getCurve("curve/UIListVerticallyCurve");
			
			// The caller's waitTime replaces the fixed 0.03 s stagger; with waitTime 0.1 and 3
			// children, the last slide starts 0.2 s after the first.
			yield return new WaitForSeconds(waitTime);
		}
	}
}
