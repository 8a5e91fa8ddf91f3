// The start: does the engine player's part and no more. It sets the data folders from its arguments,
// creates the objects the boot scene holds, registers the scenes the game loads by name and runs the
// player loop until the game quits or the frame limit is reached. No scene file is written.
using System;
using System.IO;
using System.IO.Compression;
using System.Xml;
using UnityEngine;

public static class Player
{
    public static int Main(string[] args)
    {
        string data = "data", persistent = null, battle = null;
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
                default: Console.Error.WriteLine("unknown argument " + args[i]); return 2;
            }
        }
        Setup(data, persistent ?? Path.Combine("run", "persistent"), battle);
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
