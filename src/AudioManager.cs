using UnityEngine;

/// <summary>
/// Background music and sound effects, driven from C# and Lua. There is no audio device here:
/// it keeps the switches and what was asked to play, and logs each request.
/// </summary>
public class AudioManager
{
    public delegate void LoadAudioSourceCallBack();

    static AudioManager mInstance;

    public static AudioManager singleton()
    {
        if (mInstance == null) mInstance = new AudioManager();
        return mInstance;
    }

    bool mBgFlag = true;
    bool mBgMute;

    public bool ClickAudio { get; set; }

    public bool effFlag { get; private set; } = true;

    /// <summary>The background track playing now, or null.</summary>
    public string bg { get; private set; }

    public void update() { }

    public void setBgFlag(bool flag)
    {
        mBgFlag = flag;
        if (!flag) stopBg(true);
    }

    public bool getBgFlag() { return mBgFlag; }

    public void setBgMute(bool mute) { mBgMute = mute; }

    public void setEffFlag(bool flag) { effFlag = flag; }

    public void playBg(string path) { playBg(path, true); }

    public void playBg(string path, bool loop)
    {
        if (!mBgFlag || string.IsNullOrEmpty(path)) return;
        bg = path;
        GTDebug.Log("playBg " + path + (mBgMute ? " (muted)" : ""));
    }

    public void stopBg(bool immediately) { bg = null; }

    public void playEff(string path) { playEff(path, 1f); }

    public void playEff(string path, float volume) { playEff(path, volume, 0, null); }

    public void playEff(string path, float volume, ulong delay) { playEff(path, volume, delay, null); }

    /// <summary>
    /// Plays an effect at volume (0..1) after delay; callback runs once the sound is set up.
    /// </summary>
    public void playEff(string path, float volume, ulong delay, LoadAudioSourceCallBack callback)
    {
        if (!effFlag || string.IsNullOrEmpty(path)) return;
        GTDebug.Log("playEff " + path);
        if (callback != null) callback();
    }

    public void playEff(AudioClip clip, float volume)
    {
        if (clip != null) playEff(clip.name, volume);
    }

    public bool play3DEff(string path, GameObject source)
    {
        playEff(path);
        return effFlag && source != null;
    }

    public void play3DEff(AudioClip clip, GameObject source, float volume)
    {
        playEff(clip, volume);
    }

    public void addAudioListen(GameObject listener) { }
}
