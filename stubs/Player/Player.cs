// The start: does the engine player's part and no more. It sets the data folders from its arguments,
// creates the objects the boot scene holds, registers the scenes the game loads by name and runs the
// player loop until the game quits or the frame limit is reached. No scene file is written. With --input it plays
// the device's part too: taps, touches, keys and app pause/resume read from a file.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Xml;
using UnityEngine;

public static class Player
{
    public static int Main(string[] args)
    {
        string data = "data", persistent = null, battle = null, input = null, hero = null;
        int frames = 600;
        float dt = 1f / 30f;
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            switch (args[i])
            {
                case "--data": data = args[i + 1]; break;
                case "--persistent": persistent = args[i + 1]; break;
                case "--frames": frames = int.Parse(args[i + 1]); break;
                case "--dt": dt = float.Parse(args[i + 1], System.Globalization.CultureInfo.InvariantCulture); break;
                case "--platform": Application.platform = (RuntimePlatform)Enum.Parse(typeof(RuntimePlatform), args[i + 1]); break;
                case "--battle": battle = args[i + 1]; break;
                case "--input": input = args[i + 1]; break;
                case "--hero": hero = args[i + 1]; break;
                default: Console.Error.WriteLine("unknown argument " + args[i]); return 2;
            }
        }
        Setup(data, persistent ?? Path.Combine("run", "persistent"), battle);
        if (input != null) LoadInput(input);
        if (hero != null) SetHero(int.Parse(hero));
        for (int f = 0; f < frames && !Application.quitRequested; f++)
        {
            PlayerLoop.RunFrame(dt);
            System.Threading.Thread.Sleep(1); // frames take real time, so downloads (WWW) can end
        }
        Debug.Log("Player: stopped after frame " + Time.frameCount);
        if (!Application.quitRequested) Application.Quit(); // the player's end sends OnApplicationQuit (it closes the sockets)
        return 0;
    }

    /// <summary>Sets the data folders, registers the scenes and builds the boot scene.</summary>
    public static void Setup(string data, string persistent, string battle = null)
    {
        data = Path.GetFullPath(data);
        Directory.CreateDirectory(persistent);
        Application.dataPath = data;
        Application.persistentDataPath = Path.GetFullPath(persistent);
        // The device installs the APK: <data>/apk is packed as app.apk next to the persistent folder.
        string apk = Path.Combine(Path.GetDirectoryName(Application.persistentDataPath), "app.apk"), apkDir = Path.Combine(data, "apk");
        File.Delete(apk);
        if (Directory.Exists(apkDir)) ZipFile.CreateFromDirectory(apkDir, apk); else ZipFile.Open(apk, ZipArchiveMode.Create).Dispose();
        Application.streamingAssetsPath = "jar:file://" + apk + "!/assets";
        Resources.root = Path.Combine(data, "Resources");
        Application.RegisterScene("0", () => new GameObject("Scene").AddComponent<Scene>()._startGame = true);
        RegisterBattleScenes();
        BuildBootScene(battle);
    }

    /// <summary>The boot scene's LocalBattle as saved with one hero: its type id, then the default stats.</summary>
    public static void SetHero(int typeid)
    {
        LocalBattle.instance.hero_count = 1;
        LocalBattle.instance.propertys[0] = typeid;
        Array.Copy(LocalBattle.instance.def_propertys, 0, LocalBattle.instance.propertys, 1, LocalBattle.UNIT_LENGTH - 1);
    }

    static readonly List<(int frame, string[] ev)> s_input = new List<(int, string[])>();

    /// <summary>
    /// Reads the device's input, one event a line, applied in its frame (keys and touches show to the game from the next): "&lt;frame&gt; tap &lt;object path&gt;",
    /// "&lt;frame&gt; down|move|up &lt;x&gt; &lt;y&gt;" (a touch), "&lt;frame&gt; key &lt;KeyCode&gt; down|up", "&lt;frame&gt; pause|resume",
    /// "&lt;frame&gt; text &lt;object path&gt; &lt;text&gt;" (typed into its UIInput).
    /// </summary>
    public static void LoadInput(string file)
    {
        s_input.Clear();
        foreach (string line in File.ReadAllLines(file))
        {
            string[] w = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
            if (w.Length > 1 && !w[0].StartsWith("#")) s_input.Add((int.Parse(w[0]), w));
        }
        if (s_device != null) // one device reads the events; a second would apply them again
            return;
        s_device = new GameObject("Device").AddComponent<Device>();
        UnityEngine.Object.DontDestroyOnLoad(s_device.gameObject);
    }

    static Device s_device;

    class Device : MonoBehaviour
    {
        void Update()
        {
            // A touch lasts until its up; unmoved it is stationary, and an ended one is gone the frame after.
            Touch[] t = Input.touches;
            if (t.Length > 0 && t[0].phase == TouchPhase.Ended) Input.SetTouches();
            else if (t.Length > 0) { t[0].phase = TouchPhase.Stationary; t[0].deltaPosition = Vector2.zero; Input.SetTouches(t); }
            foreach (var (frame, w) in s_input.ToArray())
                if (frame == Time.frameCount) Apply(w);
        }
    }

    static void Apply(string[] w)
    {
        string[] a = w.Length > 2 ? w[2].Split(' ', StringSplitOptions.RemoveEmptyEntries) : new string[0];
        switch (w[1])
        {
            case "tap": // as NGUI's event camera does on the touched object; no raycast
                GameObject go = GameObject.Find(w[2]);
                if (go == null) { Debug.LogError("Player: input: no object " + w[2]); return; }
                go.SendMessage("OnPress", true, SendMessageOptions.DontRequireReceiver);
                go.SendMessage("OnPress", false, SendMessageOptions.DontRequireReceiver);
                go.SendMessage("OnClick", SendMessageOptions.DontRequireReceiver);
                break;
            case "down": case "move": case "up":
                var pos = new Vector2(float.Parse(a[0], CultureInfo.InvariantCulture), float.Parse(a[1], CultureInfo.InvariantCulture));
                Vector2 last = Input.touchCount > 0 ? Input.GetTouch(0).position : pos;
                var phase = w[1] == "down" ? TouchPhase.Began : w[1] == "move" ? TouchPhase.Moved : TouchPhase.Ended;
                Input.SetTouches(new Touch { position = pos, deltaPosition = pos - last, phase = phase, tapCount = 1 });
                break;
            case "text": // typed into the object's UIInput, as the device's keyboard does; the path is the longest prefix naming an object
                int at = w[2].Length;
                GameObject named = null;
                while ((at = w[2].LastIndexOf(' ', at - 1)) > 0 && (named = GameObject.Find(w[2].Substring(0, at))) == null) { }
                UIInput field = named != null ? named.GetComponent<UIInput>() : null;
                if (field == null) { Debug.LogError("Player: input: no text field in " + w[2]); return; }
                field.value = w[2].Substring(at + 1);
                break;
            case "key": Input.SetKey((KeyCode)Enum.Parse(typeof(KeyCode), a[0]), a[1] == "down"); break;
            case "pause": case "resume": PlayerLoop.SendToAll("OnApplicationPause", w[1] == "pause"); break;
            default: Debug.LogError("Player: input: unknown event " + w[1]); break;
        }
    }

    // A battle scene holds a Level and the markers the game looks up; one is registered for every
    // scene a map in Resources/text/map names.
    static void RegisterBattleScenes()
    {
        string maps = Path.Combine(Resources.root, "text", "map");
        if (!Directory.Exists(maps))
            return;
        foreach (string file in Directory.GetFiles(maps))
        {
            var doc = new XmlDocument();
            try { doc.Load(file); } catch (Exception e) { Debug.LogError("Player: bad map " + file + ": " + e.Message); continue; }
            string scene = doc.DocumentElement.GetAttribute("Scene");
            if (scene.Length == 0)
                continue;
            Application.RegisterScene(scene, () =>
            {
                var level = new GameObject("Level");
                level.AddComponent<behaviac.Level>();
                new GameObject("_Scene_Camera_").AddComponent<Camera>().transform.parent = level.transform;
                new GameObject("_Birth_Place_").transform.parent = level.transform;
            });
        }
    }

    static void BuildBootScene(string battle)
    {
        new GameObject("Main Camera").AddComponent<Camera>();
        var panel = new GameObject("panel");
        var widget = new GameObject("Widget");
        widget.transform.parent = panel.transform;
        new GameObject("MsgLabel").AddComponent<UILabel>().transform.parent = widget.transform;
        new GameObject("ProgressBar").AddComponent<UIProgressBar>().transform.parent = widget.transform;
        new GameObject("ProgressNum").AddComponent<UILabel>().transform.parent = widget.transform;

        var launcherObject = new GameObject("Luncher");
        var luncher = launcherObject.AddComponent<Luncher>();
        luncher.enabled = false;
        var local = launcherObject.AddComponent<LocalBattle>();
        // The UC SDK answers on this object; under the launcher it outlives scene loads.
        new GameObject("UCCallbackMessage").AddComponent<UCCallbackMessage>().transform.parent = launcherObject.transform;
        local.level_name = battle;

        var app = new GameObject("CyriZoApp");
        app.AddComponent<WFFightingAutoUpdate>();
        app.AddComponent<VeldaVel.AutoUpdate.Updater>();
        var cyri = app.AddComponent<CyriZoApp>();
        cyri.panel = panel;
        cyri.luncher = luncher;
    }
}
