// Stand-in for the Unity engine's AudioClip, AudioSource and AudioListener (host program; not rebuilt).
namespace UnityEngine
{
    public class AudioClip : Object
    {
        // Settable here so a clip can be made without asset data.
        public float length { get; set; }
        public int channels { get; set; } = 2;
        public int frequency { get; set; } = 44100;
        public int samples => (int)(length * frequency);
        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
            => new AudioClip { name = name, channels = channels, frequency = frequency, length = frequency > 0 ? (float)lengthSamples / frequency : 0 };
    }

    // Silent: a playing source counts as playing until its clip's length has passed (forever when looping).
    public class AudioSource : Behaviour
    {
        bool m_play, m_pause;
        float m_start;
        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1f;
        public float pitch { get; set; } = 1f;
        public bool loop { get; set; }
        public bool mute { get; set; }
        public bool playOnAwake { get; set; } = true;
        public bool ignoreListenerVolume { get; set; }
        public int priority { get; set; } = 128;
        public float spatialBlend { get; set; }
        public float minDistance { get; set; } = 1f;
        public float maxDistance { get; set; } = 500f;
        public float time { get => m_play ? Time.time - m_start : 0f; set => m_start = Time.time - value; }
        public bool isPlaying => m_play && !m_pause && (loop || clip == null || pitch == 0 || time * Mathf.Abs(pitch) < clip.length);
        public void Play() { m_play = true; m_pause = false; m_start = Time.time; }
        public void Play(ulong delay) => Play();
        public void PlayDelayed(float delay) { Play(); m_start += delay; }
        public void PlayOneShot(AudioClip clip) { }
        public void PlayOneShot(AudioClip clip, float volumeScale) { }
        public void Stop() => m_play = m_pause = false;
        public void Pause() => m_pause = true;
        public void UnPause() => m_pause = false;
        public static void PlayClipAtPoint(AudioClip clip, Vector3 position, float volume = 1f) { }
    }

    public class AudioListener : Behaviour
    {
        public static float volume { get; set; } = 1f;
        public static bool pause { get; set; }
    }
}
