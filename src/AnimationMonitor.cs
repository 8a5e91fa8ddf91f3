/*
 * Sits on each Animation component, sets up its clips the first time it is attached, and forwards
 * clip-end animation events to the AnimationEvents it is bound to. Create adds and initialises a
 * monitor only when none exists, but it always rebinds mEvents to the latest caller. Init assigns
 * layers and wrap modes by clip name and adds an end-of-clip event that Unity delivers as the
 * OnAnimationClipEnd message.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
public class AnimationMonitor : MonoBehaviour
{
	private Animation mAnimation;
	private AnimationEvents mEvents;
	public static AnimationMonitor Create(Animation am, AnimationEvents events)
	{
		if (am == null)
		{
			return null;
		}
		AnimationMonitor animationMonitor = am.GetComponent<AnimationMonitor>();
		if (animationMonitor == null)
		{
			animationMonitor = am.gameObject.AddComponent<AnimationMonitor>();
			animationMonitor.Init(am);
		}
		animationMonitor.mEvents = events;
		return animationMonitor;
	}
	/// <summary>
	/// Reached through the animation event added in Init. Looping clips, which after Init are idle,
	/// run and move, are ignored, so only one-shot clips report their end.
	/// </summary>
	private void OnAnimationClipEnd(AnimationEvent e)
	{
		AnimationState animationState = e.animationState;
		if (animationState == null || this.mEvents == null)
		{
			return;
		}
		if (this.mAnimation.wrapMode == WrapMode.Loop && animationState.wrapMode == WrapMode.Loop)
		{
			return;
		}
		this.mEvents.AnimationClipEndNotify(this.mAnimation, animationState.name);
	}
	private void Init(Animation am)
	{
		this.mAnimation = am;
		// With the component set to Loop, the state's own wrap mode decides whether
		// OnAnimationClipEnd reports.
		this.mAnimation.wrapMode = WrapMode.Loop;
		IEnumerator enumerator = am.GetEnumerator();
		while (enumerator.MoveNext())
		{
			AnimationState animationState = enumerator.Current as AnimationState;
			if (animationState != null)
			{
				animationState.clip.wrapMode = WrapMode.Default;
				string name = animationState.name;
				// Locomotion loops go on layer 1, and everything else plays once on layer 2 above
				// them.
				switch (name)
				{
				case "idle":
				case "run":
				case "move":
					animationState.layer = 1;
					animationState.wrapMode = WrapMode.Loop;
					break;
				default:
					animationState.layer = 2;
					animationState.wrapMode = WrapMode.Once;
					break;
				}
				AnimationEvent animationEvent = new AnimationEvent();
				// Placed at the clip length so it fires as the clip reaches its end.
				animationEvent.time = animationState.clip.length;
				animationEvent.functionName = "OnAnimationClipEnd";
				// No error is raised if the message reaches an object with no OnAnimationClipEnd
				// receiver.
				animationEvent.messageOptions = SendMessageOptions.DontRequireReceiver;
				// Events are added to the shared clip asset, so a clip used by several monitored
				// objects gets the end event only once.
				bool hasEndEvent = false;
				foreach (AnimationEvent existing in animationState.clip.events)
				{
					if (existing.functionName == "OnAnimationClipEnd")
					{
						hasEndEvent = true;
						break;
					}
				}
				if (!hasEndEvent)
				{
					animationState.clip.AddEvent(animationEvent);
				}
			}
		}
	}
}
