/*
 * Wraps every Animation component on a GameObject and its children, so callers can play, blend,
 * cross-fade, stop, seek and query a named clip on all of them at once. It raises an AnimationEnd
 * client event when a clip finishes or is stopped. Get attaches or reuses this component, collects
 * the Animation components into mAnimations and binds an AnimationMonitor to each. Each monitor
 * calls AnimationClipEndNotify when a clip that is not set to loop reaches its end. Play, Blend
 * and CrossFade fill the shared AnimateConfig and hand it to Execute, which applies the action to
 * every component that has the clip. Until Get has run, mAnimations is null and most members
 * return false, zero or an empty string.
 */
using System.Collections.Generic;
using UnityEngine;
public class AnimationEvents : MonoBehaviour
{
	public enum ProcessType
	{
		Play,
		Blend,
		CrossFade
	}
	/// <summary>
	/// One static instance is reused by every factory call, so a returned config is valid only
	/// until the next factory call. Fields a factory does not set keep whatever the previous call
	/// left: targetWeight and fadeLength for Play, and targetWeight for CrossFade.
	/// </summary>
	protected class AnimateConfig
	{
		private static AnimationEvents.AnimateConfig instance = new AnimationEvents.AnimateConfig();
		public AnimationEvents.ProcessType type;
		public string animation;
		public float targetWeight = 1f;
		public float fadeLength = 0.3f;
		public static AnimationEvents.AnimateConfig Play(string animation)
		{
			AnimationEvents.AnimateConfig.instance.animation = animation;
			AnimationEvents.AnimateConfig.instance.type = AnimationEvents.ProcessType.Play;
			return AnimationEvents.AnimateConfig.instance;
		}
		public static AnimationEvents.AnimateConfig Blend(string animation, float targetWeight, float fadeLength)
		{
			AnimationEvents.AnimateConfig.instance.animation = animation;
			AnimationEvents.AnimateConfig.instance.targetWeight = targetWeight;
			AnimationEvents.AnimateConfig.instance.fadeLength = fadeLength;
			AnimationEvents.AnimateConfig.instance.type = AnimationEvents.ProcessType.Blend;
			return AnimationEvents.AnimateConfig.instance;
		}
		public static AnimationEvents.AnimateConfig CrossFade(string animation, float fadeLength)
		{
			AnimationEvents.AnimateConfig.instance.animation = animation;
			AnimationEvents.AnimateConfig.instance.fadeLength = fadeLength;
			AnimationEvents.AnimateConfig.instance.type = AnimationEvents.ProcessType.CrossFade;
			return AnimationEvents.AnimateConfig.instance;
		}
	}
	/// <summary>
	/// Scratch list shared by all calls to Get; Get fills it, copies it into an array and clears
	/// it, so it holds nothing between calls.
	/// </summary>
	protected static List<Animation> mAnimationBuffer = new List<Animation>();
	private int mPlayingCount;
	private string mPlyingName;
	private Animation[] mAnimations;
	public int Count
	{
		get
		{
			return (this.mAnimations == null) ? 0 : this.mAnimations.Length;
		}
	}
	/// <summary>
	/// A monitor calls this when clip_name ends on am. The same clip is stopped on every other
	/// wrapped component so they all end together, then AnimationEnd is raised once.
	/// </summary>
	public void AnimationClipEndNotify(Animation am, string clip_name)
	{
		if (am == null || string.IsNullOrEmpty(clip_name))
		{
			return;
		}
		for (int i = 0; i < this.mAnimations.Length; i++)
		{
			Animation animation = this.mAnimations[i];
			if (animation != am)
			{
				animation.Stop(clip_name);
			}
		}
		this.Fire(clip_name);
	}
	private void Fire(string clipName)
	{
		EventManager.FireEvent(ClientEvent.Create(EventID.AnimationEnd, this).Set(NameID.name, clipName));
	}
	/// <summary>
	/// Returns true if at least one animation has the clip.
	/// </summary>
	protected bool Execute(AnimationEvents.AnimateConfig config)
	{
		if (this.mAnimations == null || this.mAnimations.Length <= 0 || config == null || string.IsNullOrEmpty(config.animation))
		{
			return false;
		}
		int withClip = 0;
		// A clip named "die" stops every other animation on the component, while any other clip
		// stops only those on its own layer. With AnimationMonitor's layering, this leaves the
		// layer-1 loops (idle, run, move) running under layer-2 one-shots. Blend takes no mode.
		PlayMode mode = (config.animation != "die") ? PlayMode.StopSameLayer : PlayMode.StopAll;
		for (int i = 0; i < this.mAnimations.Length; i++)
		{
			Animation animation = this.mAnimations[i];
			// Components with no state for this clip are skipped and not counted.
			AnimationState animationState = animation[config.animation];
			if (!(animationState == null))
			{
				withClip++;
				switch (config.type)
				{
				case AnimationEvents.ProcessType.Play:
					animation.Play(config.animation, mode);
					break;
				case AnimationEvents.ProcessType.Blend:
					animation.Blend(config.animation, config.targetWeight, config.fadeLength);
					break;
				case AnimationEvents.ProcessType.CrossFade:
					animation.CrossFade(config.animation, config.fadeLength, mode);
					break;
				}
			}
		}
		return withClip > 0;
	}
	public bool Play(string animation)
	{
		return this.Execute(AnimationEvents.AnimateConfig.Play(animation));
	}
	/// <summary>
	/// Defaults are full target weight 1 and a 0.3-second fade, the same values as the
	/// AnimateConfig field initialisers.
	/// </summary>
	public bool Blend(string animation)
	{
		return this.Blend(animation, 1f);
	}
	public bool Blend(string animation, float targetWeight)
	{
		return this.Blend(animation, targetWeight, 0.3f);
	}
	public bool Blend(string animation, float targetWeight, float fadeLength)
	{
		return this.Execute(AnimationEvents.AnimateConfig.Blend(animation, targetWeight, fadeLength));
	}
	public bool CrossFade(string name)
	{
		return this.CrossFade(name, 0.3f);
	}
	public bool CrossFade(string name, float fadeLength)
	{
		return this.Execute(AnimationEvents.AnimateConfig.CrossFade(name, fadeLength));
	}
	public void Stop(string name)
	{
		if (string.IsNullOrEmpty(name) || this.mAnimations == null || this.mAnimations.Length <= 0)
		{
			return;
		}
		// Only components actually playing the clip are stopped. AnimationEnd fires once, and only
		// if at least one was playing, so stopping an idle clip raises no event.
		bool wasPlaying = false;
		for (int i = 0; i < this.mAnimations.Length; i++)
		{
			Animation animation = this.mAnimations[i];
			if (animation.IsPlaying(name))
			{
				wasPlaying = true;
				animation.Stop(name);
			}
		}
		if (wasPlaying)
		{
			this.Fire(name);
		}
	}
	/// <summary>
	/// True when any wrapped component is playing anything at all.
	/// </summary>
	public bool isPlaying
	{
		get
		{
			if (this.mAnimations != null && this.mAnimations.Length > 0)
			{
				for (int i = 0; i < this.mAnimations.Length; i++)
				{
					if (this.mAnimations[i].isPlaying)
					{
						return true;
					}
				}
			}
			return false;
		}
	}
	public bool IsPlaying(string name)
	{
		// A null or empty name falls back to isPlaying, meaning any clip counts.
		if (string.IsNullOrEmpty(name))
		{
			return this.isPlaying;
		}
		if (this.mAnimations != null && this.mAnimations.Length > 0)
		{
			for (int i = 0; i < this.mAnimations.Length; i++)
			{
				if (this.mAnimations[i].IsPlaying(name))
				{
					return true;
				}
			}
		}
		return false;
	}
	public bool SetSpeed(string name, float speed)
	{
		if (string.IsNullOrEmpty(name) || this.mAnimations == null || this.mAnimations.Length <= 0)
		{
			return false;
		}
		// Speed is set on every component that has the clip, whether or not it is playing. The
		// result is true only if at least one of them is playing it, and the IsPlaying check is
		// not repeated once one component reports playing.
		bool anyPlaying = false;
		for (int i = 0; i < this.mAnimations.Length; i++)
		{
			Animation animation = this.mAnimations[i];
			AnimationState animationState = animation[name];
			if (!(animationState == null))
			{
				if (!anyPlaying)
				{
					anyPlaying = this.mAnimations[i].IsPlaying(name);
				}
				animationState.speed = speed;
			}
		}
		return anyPlaying;
	}
	public bool GotoFrame(string name, int frame)
	{
		if (this.mAnimations == null || this.mAnimations.Length <= 0 || string.IsNullOrEmpty(name) || frame < 0)
		{
			return false;
		}
		for (int i = 0; i < this.mAnimations.Length; i++)
		{
			Animation animation = this.mAnimations[i];
			AnimationState animationState = animation[name];
			if (!(animationState == null))
			{
				AnimationClip clip = animationState.clip;
				if (!(clip == null))
				{
					// Converts a frame index into normalised time, since frameRate * length is the
					// clip's frame count. For example, frame 15 of a 2-second clip at 30 fps gives
					// 15 / 60 = 0.25.
					animationState.normalizedTime = (float)frame / (clip.frameRate * clip.length);
					// Sample applies the pose at the new time right away instead of waiting for
					// the next animation update.
					animation.Sample();
				}
			}
		}
		// Returns true once the inputs pass the checks, whether or not any component had the clip.
		return true;
	}
	public string clip
	{
		get
		{
			// Name of the default clip of the first component that has one, or an empty string.
			if (this.mAnimations != null && this.mAnimations.Length > 0)
			{
				for (int i = 0; i < this.mAnimations.Length; i++)
				{
					Animation animation = this.mAnimations[i];
					AnimationClip animationClip = animation.clip;
					if (animationClip != null)
					{
						return animationClip.name;
					}
				}
			}
			return string.Empty;
		}
	}
	public bool HasClip(string name)
	{
		if (this.mAnimations == null || this.mAnimations.Length <= 0 || string.IsNullOrEmpty(name))
		{
			return false;
		}
		// Unlike Execute, this looks up the clip asset with GetClip and skips null entries.
		for (int i = 0; i < this.mAnimations.Length; i++)
		{
			Animation animation = this.mAnimations[i];
			if (animation != null && animation.GetClip(name) != null)
			{
				return true;
			}
		}
		return false;
	}
	public static AnimationEvents Get(GameObject obj)
	{
		return AnimationEvents.Get(obj, WrapMode.Loop);
	}
	public static AnimationEvents Get(GameObject obj, WrapMode mode)
	{
		// A null obj gives null. Otherwise the component is reused or added, and its component
		// list is rebuilt on every call, so a later call picks up Animation components added
		// since.
		if (obj == null)
		{
			return null;
		}
		AnimationEvents animationEvents = obj.GetComponent<AnimationEvents>();
		if (animationEvents == null)
		{
			animationEvents = obj.AddComponent<AnimationEvents>();
		}
		obj.GetComponents<Animation>(AnimationEvents.mAnimationBuffer);
		// The children search also covers obj itself, and with true it includes inactive children.
		obj.GetComponentsInChildren<Animation>(true, AnimationEvents.mAnimationBuffer);
		Animation[] array = AnimationEvents.mAnimationBuffer.ToArray();
		if (array != null && array.Length > 0)
		{
			for (int i = 0; i < array.Length; i++)
			{
				// Each component gets a monitor that reports clip ends to this instance; an
				// existing monitor is rebound here.
				AnimationMonitor.Create(array[i], animationEvents);
			}
		}
		animationEvents.mAnimations = array;
		AnimationEvents.mAnimationBuffer.Clear();
		return animationEvents;
	}
}
