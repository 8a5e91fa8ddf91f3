// The patch update and the APK check, from the program's start, against an update server in this process.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using UnityEngine;
using VeldaVel.AutoUpdate;
using Xunit;

public class UpdateTests : IDisposable
{
    /// <summary>
    /// The in-process update server; each request is answered from files, keyed by path without the
    /// leading slash, e.g. "/csv/a.txt" becomes "csv/a.txt".
    /// </summary>
    readonly HttpListener http = new HttpListener();
    readonly Dictionary<string, byte[]> files = new Dictionary<string, byte[]>();
    /// <summary>
    /// Requested paths in arrival order, written by the Serve thread and so always used under a
    /// lock.
    /// </summary>
    readonly List<string> got = new List<string>();
    readonly string data = Host.NewFolder();
    Luncher luncher;

    public UpdateTests()
    {
        // Binding port 0 lets the OS pick a free loopback port, whose number then becomes the
        // HttpListener prefix.
        var l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        string url = "http://127.0.0.1:" + ((IPEndPoint)l.LocalEndpoint).Port + "/";
        l.Stop();
        http.Prefixes.Add(url);
        http.Start();
        Task.Run(Serve);
        Directory.CreateDirectory(Path.Combine(data, "Resources", "text"));
        // appconfig.txt gets the server URL twice, on two lines joined by CRLF.
        File.WriteAllText(Path.Combine(data, "Resources", "text", "appconfig.txt"), url + "\r\n" + url);
        // Default remote version equal to Boot's default local version; tests override or remove
        // it.
        files["apk/version.ini"] = Bytes("1.0");
    }

    public void Dispose() => http.Close();

    async Task Serve()
    {
        try
        {
            while (true)
            {
                // Once Dispose closes the listener, this await throws and the catch below ends the
                // loop.
                var c = await http.GetContextAsync();
                string p = c.Request.Url.AbsolutePath.TrimStart('/');
                lock (got) got.Add(p);
                // Unknown paths get a 404 with an empty body, which the tests use for absent
                // files.
                if (files.TryGetValue(p, out var b)) c.Response.OutputStream.Write(b); else c.Response.StatusCode = 404;
                c.Response.Close();
            }
        }
        catch (Exception) { } // the listener was closed
    }

    static byte[] Bytes(string s) => Encoding.UTF8.GetBytes(s);
    static string Md5(byte[] b) => Convert.ToHexString(MD5.HashData(b)).ToLowerInvariant();
    static byte[] Zip(string entry, byte[] content)
    {
        var ms = new MemoryStream();
        // leaveOpen keeps ms usable; disposing the archive writes the zip directory, so ToArray
        // must run after the using.
        using (var z = new System.IO.Compression.ZipArchive(ms, ZipArchiveMode.Create, true))
        using (var s = z.CreateEntry(entry).Open()) s.Write(content);
        return ms.ToArray();
    }
    /// <summary>
    /// Serves localfiles.zip holding one entry, localfiles.ini, with "md5,path" rows joined by
    /// CRLF; no rows gives an empty list.
    /// </summary>
    void List(params string[] rows) => files["localfiles.zip"] = Zip("localfiles.ini", Bytes(string.Join("\r\n", rows)));

    // Starts the program on the test data folder; returns the update target folder.
    string Boot(string version = "1.0")
    {
        // In the APK theory this is the local version compared against the served version.ini.
        Application.version = version;
        UnityAndroidUtils.installRequests.Clear();
        Host.Start(data, persistent: Path.Combine(data, "p"));
        luncher = UnityEngine.Object.FindObjectOfType<Luncher>();
        // Cleared after start, so later assertions on got see only requests from this point on.
        lock (got) got.Clear();
        return UpdateCfg.It.GetTargetPath();
    }

    /// <summary>
    /// Each check sleeps 2 ms so the server thread can answer; a true result is expected when the
    /// luncher ends up enabled.
    /// </summary>
    bool Run() => Host.RunUntil(() => { Thread.Sleep(2); return luncher.enabled; }, 400);

    /// <summary>
    /// Sorted ordinally so comparisons ignore line order; a missing file counts as empty.
    /// </summary>
    static string[] Lines(string file) => File.Exists(file) ? File.ReadAllLines(file).OrderBy(x => x, StringComparer.Ordinal).ToArray() : new string[0];

    [Fact]
    public void PatchUpdateFetchesChangedFilesOnceThenEnablesLuncher()
    {
        byte[] a = Bytes("alpha"), b = Bytes("beta");
        files["csv/a.txt"] = a;
        // A .zip entry is unpacked to csv/b.txt, and the record keeps the unpacked name with the
        // content's MD5.
        files["csv/b.txt.zip"] = Zip("b.txt", b);
        List(Md5(a) + ",csv/a.txt", Md5(b) + ",csv/b.txt.zip");
        string t = Boot();
        Assert.True(Run());
        Assert.Equal(a, File.ReadAllBytes(t + "csv/a.txt"));
        Assert.Equal(b, File.ReadAllBytes(t + "csv/b.txt"));
        Assert.False(File.Exists(t + "csv/b.txt.zip"));
        Assert.Equal(Lines(t + "localfiles.ini"), new[] { Md5(a) + ",csv/a.txt", Md5(b) + ",csv/b.txt" }.OrderBy(x => x, StringComparer.Ordinal));
        Assert.Equal("100%", GameObject.Find("ProgressNum").GetComponent<UILabel>().text);

        // The second boot reuses the data folder, so the matching records mean only the version
        // file and the list are fetched.
        Boot();
        Assert.True(Run());
        Assert.Equal(new[] { "apk/version.ini", "localfiles.zip" }, got);
    }

    [Theory]
    [InlineData("9.0", "10.0", true)]
    [InlineData("1.0", "1.0", false)]
    [InlineData("1.5", "1.25", true)]
    public void ApkCheckInstallsOnlyANewerVersionElsePatches(string local, string remote, bool install)
    {
        files["apk/version.ini"] = Bytes(remote);
        files["apk/mochong.apk"] = Bytes("APK");
        List();
        string t = Boot(local);
        // An install leaves the luncher disabled and skips fetching the file list.
        Assert.Equal(!install, Run());
        Assert.Equal(install ? new[] { t + "mochong.apk" } : new string[0], UnityAndroidUtils.installRequests);
        Assert.Equal(install ? 0 : 1, got.Count(p => p == "localfiles.zip"));
    }

    [Fact]
    public void FailingFilesAreNotRecordedAndEndTheUpdateAsFailed()
    {
        files["csv/a.txt"] = Bytes("alpha");
        // a.txt is served but its MD5 doesn't match, and gone.txt returns 404, so neither may be
        // recorded.
        List(Md5(Bytes("other")) + ",csv/a.txt", Md5(Bytes("gone")) + ",csv/gone.txt");
        string t = Boot();
        Assert.False(Run());
        Assert.Equal("download error!", Updater.It.error);
        Assert.Empty(Lines(t + "downloading.ini").Concat(Lines(t + "localfiles.ini")));
    }

    [Fact]
    public void WithoutAVersionFileTheBootPatchesAndRunsTheUpdatedLua()
    {
        files.Remove("apk/version.ini");
        byte[] upd = Bytes("UPD = 'patched'");
        files["lua/upd.lua"] = upd;
        List(Md5(upd) + ",lua/upd.lua");
        Directory.CreateDirectory(Path.Combine(data, "apk", "assets", "lua"));
        // main.lua needs upd, which exists only through the patch; the check reads the global UPD
        // it sets.
        File.WriteAllText(Path.Combine(data, "apk", "assets", "lua", "main.lua"), "function main() require 'upd' end");
        Boot();
        Assert.True(Run());
        Assert.True(Host.RunUntil(() => ScriptState.Instance.GetLuaFunction("main") != null && "patched".Equals(SLua.LuaState.main.doString("return UPD")), 100));
    }

    [Fact]
    public void RecordsSkipPresentFilesAndRefetchChangedOnes()
    {
        byte[] a = Bytes("a"), b = Bytes("b"), c = Bytes("c");
        files["c.txt"] = c;
        List(Md5(a) + ",a.txt", Md5(b) + ",b.txt", Md5(c) + ",c.txt");
        string t = Boot();
        // a.txt is recorded and present, and b.txt appears in downloading.ini, so both are
        // skipped; c.txt is recorded but its content differs, so only it is fetched again.
        File.WriteAllBytes(t + "a.txt", a);
        File.WriteAllBytes(t + "b.txt", b);
        File.WriteAllBytes(t + "c.txt", Bytes("old"));
        File.WriteAllLines(t + "localfiles.ini", new[] { Md5(a) + ",a.txt", Md5(c) + ",c.txt" });
        File.WriteAllLines(t + "downloading.ini", new[] { Md5(b) + ",b.txt" }); // left by an interrupted update
        Assert.True(Run());
        Assert.Equal(new[] { "apk/version.ini", "localfiles.zip", "c.txt" }, got);
        Assert.Equal(c, File.ReadAllBytes(t + "c.txt"));
        Assert.Equal(3, Lines(t + "localfiles.ini").Distinct().Count());
    }
}
