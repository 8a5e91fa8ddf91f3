// Test helper: starts the program as stubs/Player does, in a fresh folder, and runs its frames.
using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public static class Host
{
    /// <summary>The repository's data folder (the README's example).</summary>
    public static string RepoData
    {
        get
        {
            var dir = new DirectoryInfo(AppContext.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "Game.csproj")))
                dir = dir.Parent;
            return Path.Combine(dir.FullName, "data");
        }
    }

    /// <summary>A new empty folder under the system's temp folder.</summary>
    public static string NewFolder()
    {
        string dir = Path.Combine(Path.GetTempPath(), "gametest-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        return dir;
    }

    /// <summary>Resets the engine and starts the program on the data folder; returns the persistent folder.</summary>
    public static string Start(string data = null, string battle = null, string persistent = null)
    {
        PlayerLoop.Reset();
        persistent = persistent ?? Path.Combine(NewFolder(), "persistent");
        Player.Setup(data ?? RepoData, persistent, battle);
        VeldaVel.AutoUpdate.UpdateCfg.It.Init(); // a process-wide singleton, made at a process's start: it follows this start's folders
        // Tables are read once a process, on first use: each start drops the tables read before, as a new process has none.
        foreach (Type t in typeof(TableUtil).Assembly.GetTypes())
            for (Type b = t.BaseType; b != null; b = b.BaseType)
                if (b.IsGenericType && b.GetGenericTypeDefinition() == typeof(TableManager<,>))
                    foreach (var f in t.GetFields(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public))
                        if (f.FieldType == t) f.SetValue(null, null);
        return persistent;
    }

    /// <summary>
    /// Starts the program and its launcher, as the updater does once it is done (the tests have no update server);
    /// hero: the boot scene's one hero.
    /// </summary>
    public static void Boot(string battle = null, int hero = 0)
    {
        Start(battle: battle);
        if (hero != 0) Player.SetHero(hero);
        Assert.True(RunUntil(() => CyriZoApp.It != null, 10));
        CyriZoApp.It.InitLuncher();
    }

    // The engine's reset drops objects without OnDestroy, so the game's static lists and event handlers would
    // keep them: the objects of the test before are destroyed as a scene change does.
    public static void Clear()
    {
        foreach (GameObject go in UnityEngine.Object.FindObjectsOfType<GameObject>())
            if (go != null && go.transform.parent == null) UnityEngine.Object.DestroyImmediate(go);
    }

    /// <summary>Runs frames until the condition holds or the frame limit passes; returns whether it held.</summary>
    public static bool RunUntil(Func<bool> done, int frames = 300, float dt = 1f / 30f)
    {
        for (int i = 0; i < frames; i++)
        {
            if (done()) return true;
            PlayerLoop.RunFrame(dt);
        }
        return done();
    }
}
