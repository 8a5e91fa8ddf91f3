// Resource loading: first-launch extraction, ResourcesLoader, GTResourceManager, SAssetBundleMgr bundles, pak textures.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using UnityEngine;
using VeldaVel.AutoUpdate;
using VeldaVel.Res;
using VeldaVel.Util;
using Xunit;

public class ResourceTests
{
    // Starts the program and hands over to the Luncher as the updater does when the update is over.
    static string Launch(string persistent = null, Action before = null)
    {
        // Nulls the static m_pak field through reflection, so a pak opened by an earlier test is
        // not reused and each Launch behaves like a new process.
        typeof(GTResourceManager).GetField("m_pak", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null); // a new process
        // With no argument Host.Start makes a fresh persistent folder; passing a returned path
        // reuses that folder, as the second launch does.
        persistent = Host.Start(persistent: persistent);
        // The hook runs after the start but before the launcher, so the files it writes (an APK
        // entry, a pak) are present when extraction and loading happen.
        before?.Invoke();
        Host.RunUntil(() => false, 3);
        CyriZoApp.It.InitLuncher();
        Assert.True(Host.RunUntil(() => Application.loadedLevelName == "0"));
        return persistent;
    }

    [Fact]
    public void FirstLaunchExtractsThePackagedFilesAndTheSecondDoesNot()
    {
        // The device's APK also holds the engine's own assets/bin, which is not copied.
        string main = Path.Combine(Launch(before: () =>
        {
            // app.apk sits one level above the persistent folder; Update mode lets an empty entry
            // be added under assets/bin.
            using var apk = ZipFile.Open(Path.Combine(Application.persistentDataPath, "..", "app.apk"), ZipArchiveMode.Update);
            apk.CreateEntry("assets/bin/Data/level0");
        }), "lua", "main.lua");
        // The engine entry must not be extracted: no bin folder appears.
        Assert.False(Directory.Exists(Path.Combine(Application.persistentDataPath, "bin")));
        Assert.Equal(File.ReadAllText(Path.Combine(Host.RepoData, "apk", "assets", "lua", "main.lua")), File.ReadAllText(main));
        var old = new DateTime(2001, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        // An old write time marks the file; if the second launch extracted again, the time would
        // change.
        File.SetLastWriteTimeUtc(main, old);
        // main.lua is at <persistent>/lua/main.lua, so two GetDirectoryName calls give the
        // persistent folder to reuse.
        Launch(Path.GetDirectoryName(Path.GetDirectoryName(main)));
        Assert.Equal(old, File.GetLastWriteTimeUtc(main));
    }

    [Fact]
    public void ResourcesLoaderLoadsAPrefabAndAText()
    {
        Launch();
        // True asks for an instance, named "shadow(Clone)"; the next load without it must return a
        // different object.
        GameObject shadow = ResourcesLoader.Load<GameObject>("Effect/shadow", true);
        Assert.Equal("shadow(Clone)", shadow.name);
        Assert.NotSame(shadow, ResourcesLoader.Load<GameObject>("Effect/shadow"));
        Assert.StartsWith("http://127.0.0.1", ResourcesLoader.Load<TextAsset>("text/appconfig").text);
    }

    [Fact]
    public void GTResourceManagerLoadsAPrefabAndAText()
    {
        Launch();
        var parent = new GameObject("parent") { layer = 5 };
        GTResourceManager.LoadTask got = null;
        // got is read right after the call, so this load completes before loadObject returns.
        GTTools.loadObject("Effect/shadow.prefab", t => got = t, parent, "p");
        var go = (GameObject)got.objs[0];
        // The parameter passes through unchanged, and the instance is parented under parent and
        // given its layer 5.
        Assert.Equal(("p", parent.transform, 5), (got.param, go.transform.parent, go.layer));
        GTResourceManager.LoadAsync(new[] { "text/appconfig.txt" }, t => got = t);
        Assert.StartsWith("http://127.0.0.1", ((TextAsset)got.objs[0]).text);
    }

    [Fact]
    public void ABundleIsLoadedPooledWhileLockedAndReleased()
    {
        Launch();
        string dir = Path.Combine(UpdateCfg.It.GetTargetPath(), "restest");
        Directory.CreateDirectory(dir);
        // finally removes restest even when an assert fails, so later launches don't see the
        // bundle.
        try
        {
            // The bundle is written as a zip with one entry, box.prefab, whose text is "object
            // box".
            using (var zip = ZipFile.Open(Path.Combine(dir, "box.assetbundle"), ZipArchiveMode.Create))
            using (var w = new StreamWriter(zip.CreateEntry("box.prefab").Open()))
                w.Write("object box\n");
            Func<SResProxy_Res> load = () => (SResProxy_Res)SAssetBundleMgr.It.LoadRes(ResCategoryMgr.It.scene, "restest/box.prefab", null, typeof(GameObject));
            var proxy = load();
            Assert.Equal("box", proxy.res.name);
            // While locked, ReleaseAllRes keeps the resource, so the next load returns the very
            // same object.
            proxy.Lock();
            SystemUtil.ReleaseAllRes();
            Assert.Same(proxy.res, load().res);
            proxy.Unlock();
            // Once unlocked, a release drops it and FindBundleRes finds nothing.
            SystemUtil.ReleaseAllRes();
            Assert.Null(ResourcesMgr.It.FindBundleRes(ResUtil.MakePath("restest/box.prefab"), "box", null));
        }
        finally { Directory.Delete(dir, true); }
    }

    [Fact]
    public void FunctionClassShowsATextureFromThePak()
    {
        Launch(before: () =>
        {
            // <ext>/1.0.0.pak: count, then a 252-byte name, offset and size; the entry is a 4x2 PNG header.
            var png = new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G', 13, 10, 26, 10, 0, 0, 0, 13, (byte)'I', (byte)'H', (byte)'D', (byte)'R', 0, 0, 0, 4, 0, 0, 0, 2 };
            // Header layout traced: int count 1, 252 name bytes, int offset, int size; the data
            // therefore starts at 4 + 252 + 4 + 4 = 264, which is the offset written.
            using var w = new BinaryWriter(File.Create(Path.Combine(Application.persistentDataPath, "1.0.0.pak")));
            var name = new byte[252];
            // The name is zero-padded to the fixed 252 bytes.
            System.Text.Encoding.UTF8.GetBytes("icon/load.png").CopyTo(name, 0);
            w.Write(1); w.Write(name); w.Write(264); w.Write(png.Length); w.Write(png);
        });
        var target = new GameObject("t").AddComponent<UITexture>();
        Assert.NotNull(FunctionClass.ChangeTexture(target.transform, "load.png"));
        // The 4x2 size comes from the IHDR fields of the header bytes.
        Assert.Equal((4, 2), (target.mainTexture.width, target.mainTexture.height));
    }

    [Theory]
    [InlineData("loader")]
    [InlineData("loader clone")]
    [InlineData("manager")]
    [InlineData("bundle")]
    public void AMissingResourceIsReportedAndGivesNull(string via)
    {
        Launch();
        var errors = new List<string>();
        Application.LogCallback log = (m, s, t) => { if (t == LogType.Error) errors.Add(m); };
        Application.logMessageReceived += log;
        // A non-null sentinel, so Assert.Null proves that each path really produced null.
        UnityEngine.Object res = new TextAsset("sentinel");
        var notify = new ResNotify { onLoaded = r => res = r };
        if (via == "manager") GTResourceManager.LoadAsync(new[] { "UI/none.prefab" }, t => res = t.objs[0]);
        else if (via == "bundle") SAssetBundleMgr.It.LoadRes(ResCategoryMgr.It.scene, "UI/none.prefab", notify, null);
        else res = ResourcesLoader.Load("UI/none", via == "loader clone");
        // Unhooked before the asserts so a failure doesn't leave the handler attached to later
        // tests.
        Application.logMessageReceived -= log;
        Assert.Null(res);
        // Every path has to log an Error that names the missing "none" resource.
        Assert.Contains(errors, e => e.Contains("none"));
    }
}
