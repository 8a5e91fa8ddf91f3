// Stand-in for the Unity engine's WWW downloader (host program; not rebuilt).
// http(s):// runs on HttpClient in the background; file://, plain paths and jar:file://<zip>!/<entry> are read at once.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWW : CustomYieldInstruction, IDisposable
    {
        static readonly HttpClient s_http = new HttpClient();
        readonly CancellationTokenSource m_cts = new CancellationTokenSource();
        volatile bool m_done;
        volatile string m_error;
        byte[] m_bytes;
        long m_got, m_total = -1;
        AssetBundle m_bundle;
        Texture2D m_texture;

        public WWW(string url) : this(url, null, null) { }
        public WWW(string url, byte[] postData) : this(url, postData, null) { }
        public WWW(string url, byte[] postData, Dictionary<string, string> headers)
        {
            this.url = url;
            responseHeaders = new Dictionary<string, string>();
            if (url != null && (url.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || url.StartsWith("https://", StringComparison.OrdinalIgnoreCase)))
                Task.Run(() => Http(postData, headers));
            else ReadLocal();
        }
        public static WWW LoadFromCacheOrDownload(string url, int version) => new WWW(url);
        /// <summary>
        /// The version and crc are both ignored here, and no check is made against the crc. Unity
        /// uses them for its cache and to verify the download.
        /// </summary>
        public static WWW LoadFromCacheOrDownload(string url, int version, uint crc) => new WWW(url);

        public string url { get; }
        public bool isDone => m_done;
        public string error => m_error;
        public float progress => m_done ? 1f : m_total > 0 ? (float)Interlocked.Read(ref m_got) / m_total : 0f;
        public int bytesDownloaded => (int)Interlocked.Read(ref m_got);
        public int size => m_bytes?.Length ?? 0;
        public Dictionary<string, string> responseHeaders { get; private set; }
        public byte[] bytes => m_done ? m_bytes ?? new byte[0] : new byte[0];
        public string text => m_done ? Assets.Utf8(m_bytes) : "";
        public AssetBundle assetBundle => m_bundle ??= m_done && m_bytes != null ? AssetBundle.LoadFromMemory(m_bytes) : null;
        /// <summary>
        /// This stub never decodes the downloaded bytes; it creates a texture named after the URL's
        /// file name. Unity builds the texture from the downloaded image data.
        /// </summary>
        public Texture2D texture => m_texture ??= (Texture2D)Assets.CreateByName("Texture2D", Path.GetFileNameWithoutExtension(url ?? ""));
        public override bool keepWaiting => !m_done;
        public void Dispose() { if (!m_done) m_cts.Cancel(); }

        public static string EscapeURL(string s) => WebUtility.UrlEncode(s);
        public static string UnEscapeURL(string s) => WebUtility.UrlDecode(s);

        void ReadLocal()
        {
            try
            {
                string u = url ?? "";
                if (u.StartsWith("jar:file://", StringComparison.OrdinalIgnoreCase))
                {
                    string rest = u.Substring("jar:file://".Length);
                    int bang = rest.IndexOf("!/", StringComparison.Ordinal);
                    string zipPath = bang < 0 ? rest : rest.Substring(0, bang), entry = bang < 0 ? "" : rest.Substring(bang + 2);
                    using var zip = ZipFile.OpenRead(zipPath);
                    var e = zip.GetEntry(entry);
                    if (e == null) m_error = "Couldn't open file " + entry;
                    else { using var s = e.Open(); var ms = new MemoryStream(); s.CopyTo(ms); m_bytes = ms.ToArray(); }
                }
                else
                {
                    string path = u.StartsWith("file:", StringComparison.OrdinalIgnoreCase) ? new Uri(u).LocalPath : u;
                    if (File.Exists(path)) m_bytes = File.ReadAllBytes(path);
                    else m_error = "Couldn't open file " + path;
                }
            }
            catch (Exception ex) { m_error = ex.Message; }
            m_got = m_bytes?.Length ?? 0;
            m_done = true;
        }

        async Task Http(byte[] postData, Dictionary<string, string> headers)
        {
            try
            {
                var req = new HttpRequestMessage(postData != null ? HttpMethod.Post : HttpMethod.Get, url);
                if (postData != null) req.Content = new ByteArrayContent(postData);
                if (headers != null)
                    foreach (var kv in headers)
                        if (!req.Headers.TryAddWithoutValidation(kv.Key, kv.Value)) req.Content?.Headers.TryAddWithoutValidation(kv.Key, kv.Value);
                using var resp = await s_http.SendAsync(req, HttpCompletionOption.ResponseHeadersRead, m_cts.Token);
                var h = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase) { ["STATUS"] = $"HTTP/{resp.Version} {(int)resp.StatusCode} {resp.ReasonPhrase}" };
                foreach (var kv in resp.Headers) h[kv.Key] = string.Join(",", kv.Value);
                foreach (var kv in resp.Content.Headers) h[kv.Key] = string.Join(",", kv.Value);
                responseHeaders = h;
                m_total = resp.Content.Headers.ContentLength ?? -1;
                var ms = new MemoryStream();
                using (var s = await resp.Content.ReadAsStreamAsync(m_cts.Token))
                {
                    var buf = new byte[81920];
                    int n;
                    while ((n = await s.ReadAsync(buf, 0, buf.Length, m_cts.Token)) > 0) { ms.Write(buf, 0, n); Interlocked.Add(ref m_got, n); }
                }
                m_bytes = ms.ToArray();
                if (!resp.IsSuccessStatusCode) m_error = $"{(int)resp.StatusCode} {resp.ReasonPhrase}";
            }
            catch (Exception ex) { m_error = ex is OperationCanceledException ? "Request aborted" : ex.Message; }
            m_done = true;
        }
    }
}
