// Stand-in for the Unity engine's legacy Animation, AnimationClip, AnimationState and AnimationEvent (host program; not rebuilt).
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum WrapMode { Default = 0, Once = 1, Clamp = 1, Loop = 2, PingPong = 4, ClampForever = 8 }
    public enum PlayMode { StopSameLayer = 0, StopAll = 4 }
    public enum AnimationBlendMode { Blend, Additive }

    public class Motion : Object { }
    public class TrackedReference { }

    public class AnimationClip : Motion
    {
        internal List<AnimationEvent> m_events = new List<AnimationEvent>();
        // Settable here so a clip can be made without asset data.
        public float length { get; set; } = 1f;
        public float frameRate { get; set; } = 30f;
        public WrapMode wrapMode { get; set; }
        public bool legacy { get; set; } = true;
        public bool empty => length <= 0;
        public AnimationEvent[] events { get => m_events.ToArray(); set => m_events = new List<AnimationEvent>(value ?? new AnimationEvent[0]); }
        public void AddEvent(AnimationEvent evt) => m_events.Add(evt);
        /// <summary>
        /// Does nothing in this stub; Unity's SampleAnimation poses the object as the clip is at
        /// the given time.
        /// </summary>
        public void SampleAnimation(GameObject go, float time) { }
    }

    public class AnimationEvent
    {
        public float time { get; set; }
        public string functionName { get; set; } = "";
        public string stringParameter { get; set; } = "";
        public float floatParameter { get; set; }
        public int intParameter { get; set; }
        public Object objectReferenceParameter { get; set; }
        public SendMessageOptions messageOptions { get; set; }
        public AnimationState animationState { get; internal set; }
        public bool isFiredByLegacy => animationState != null;
        internal AnimationEvent Fired(AnimationState s) { var e = (AnimationEvent)MemberwiseClone(); e.animationState = s; return e; }
    }

    public class AnimationState : TrackedReference
    {
        public AnimationClip clip { get; internal set; }
        public string name { get; set; }
        public bool enabled { get; set; }
        public float weight { get; set; }
        public WrapMode wrapMode { get; set; }
        public float time { get; set; }
        public float speed { get; set; } = 1f;
        public int layer { get; set; }
        public AnimationBlendMode blendMode { get; set; }
        public float length => clip != null ? clip.length : 0f;
        public float normalizedTime { get => length > 0 ? time / length : 0f; set => time = value * length; }
        public float normalizedSpeed { get => length > 0 ? speed / length : 0f; set => speed = value * length; }
        /// <summary>
        /// Both mixing-transform calls are ignored here; in Unity they restrict the state to the
        /// given transform, and to its children when recursive.
        /// </summary>
        public void AddMixingTransform(Transform mix, bool recursive = true) { }
        public void RemoveMixingTransform(Transform mix) { }
        internal AnimationState Copy() => (AnimationState)MemberwiseClone();
    }

    // Plays by time: enabled states advance each frame, fire their clip's events through
    // SendMessage, and Once/Clamp states stop (rewound) at the clip's end.
    public class Animation : Behaviour, IEnumerable, ITicked
    {
        List<AnimationState> m_states = new List<AnimationState>();
        int m_own;
        List<AnimationState> S { get { if (m_own != GetInstanceID()) { m_states = m_states.ConvertAll(s => s.Copy()); m_own = GetInstanceID(); } return m_states; } }
        public AnimationClip clip { get; set; }
        public bool playAutomatically { get; set; } = true;
        public WrapMode wrapMode { get; set; }
        public bool animatePhysics { get; set; }
        public AnimationState this[string name] => S.Find(s => s.name == name);
        public IEnumerator GetEnumerator() => S.ToArray().GetEnumerator();
        public int GetClipCount() => S.Count;
        public AnimationClip GetClip(string name) => this[name]?.clip;
        public bool isPlaying => S.Exists(s => s.enabled);
        public bool IsPlaying(string name) { var s = this[name]; return s != null && s.enabled; }

        public void AddClip(AnimationClip clip, string newName)
        {
            RemoveClip(newName);
            S.Add(new AnimationState { clip = clip, name = newName, wrapMode = clip.wrapMode });
            if (this.clip == null) this.clip = clip;
        }
        /// <summary>
        /// The frame range is ignored here and the whole clip is added; Unity adds only the frames
        /// from firstFrame to lastFrame.
        /// </summary>
        public void AddClip(AnimationClip clip, string newName, int firstFrame, int lastFrame, bool addLoopFrame = false) => AddClip(clip, newName);
        public void RemoveClip(string clipName) => S.RemoveAll(s => s.name == clipName);
        public void RemoveClip(AnimationClip clip) => S.RemoveAll(s => s.clip == clip);

        public bool Play() => Play(PlayMode.StopSameLayer);
        public bool Play(PlayMode mode) => clip != null && Play(clip.name, mode);
        public bool Play(string animation) => Play(animation, PlayMode.StopSameLayer);
        public bool Play(string animation, PlayMode mode)
        {
            var s = this[animation];
            if (s == null) return false;
            foreach (var o in S) if (o != s && (mode == PlayMode.StopAll || o.layer == s.layer)) Halt(o);
            if (!s.enabled) s.time = 0;
            s.enabled = true; s.weight = 1f;
            Ticker.Add(this);
            return true;
        }
        public void CrossFade(string animation) => CrossFade(animation, 0.3f, PlayMode.StopSameLayer);
        public void CrossFade(string animation, float fadeLength) => CrossFade(animation, fadeLength, PlayMode.StopSameLayer);
        /// <summary>
        /// fadeLength is ignored: the state starts at full weight at once, where Unity fades it in
        /// over fadeLength seconds.
        /// </summary>
        public void CrossFade(string animation, float fadeLength, PlayMode mode) => Play(animation, mode);
        public void Blend(string animation) => Blend(animation, 1f, 0.3f);
        public void Blend(string animation, float targetWeight) => Blend(animation, targetWeight, 0.3f);
        public void Blend(string animation, float targetWeight, float fadeLength)
        {
            var s = this[animation];
            if (s == null) return;
            if (!s.enabled) s.time = 0;
            // The weight is set at once here; Unity fades it to targetWeight over fadeLength.
            s.enabled = true; s.weight = targetWeight;
            Ticker.Add(this);
        }
        static void Halt(AnimationState s) { s.enabled = false; s.time = 0; }
        public void Stop() { foreach (var s in S) Halt(s); }
        public void Stop(string name) { var s = this[name]; if (s != null) Halt(s); }
        public void Rewind() { foreach (var s in S) s.time = 0; }
        public void Rewind(string name) { var s = this[name]; if (s != null) s.time = 0; }
        public void Sample() { }

        void ITicked.Tick(float dt)
        {
            foreach (var s in S.ToArray())
            {
                if (!s.enabled) continue;
                float len = s.length, t0 = s.time, t1 = t0 + dt * s.speed;
                var w = s.wrapMode != WrapMode.Default ? s.wrapMode : wrapMode != WrapMode.Default ? wrapMode : WrapMode.Once;
                s.time = t1;
                // PingPong is handled like Loop here, so time wraps back to the start instead of
                // playing backwards as it does in Unity.
                bool loop = w == WrapMode.Loop || w == WrapMode.PingPong;
                if (loop && len > 0 && t1 >= len)
                {
                    Fire(s, t0, len);
                    s.time = t1 % len;
                    Fire(s, -1f, s.time);
                }
                else
                {
                    Fire(s, t0, t1);
                    if (!loop && t1 >= len && w != WrapMode.ClampForever && s.time == t1) Halt(s);
                }
            }
        }
        // Sends the events with from < time <= to (events at 0 also fire on the first frame).
        void Fire(AnimationState s, float from, float to)
        {
            if (s.clip == null || !s.enabled) return;
            foreach (var e in s.clip.m_events.ToArray())
                if ((e.time > from || (from == 0 && e.time == 0)) && e.time <= to && gameObject != null)
                    gameObject.SendMessage(e.functionName, e.Fired(s), e.messageOptions);
        }
    }
}
