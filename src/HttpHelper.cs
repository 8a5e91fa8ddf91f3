using System;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Http;

/// <summary>
/// Blocking HTTP POST for NetPacket.Request. A compressed body is sent gzipped with
/// Content-Encoding: gzip; gzip/deflate answers are unpacked.
/// </summary>
public class HttpHelper
{
    static readonly HttpClient sClient = new HttpClient(new HttpClientHandler { AutomaticDecompression = DecompressionMethods.All });

    /// <summary>The answer text, or null when the request fails or the status is not 2xx.</summary>
    public static string HttpPost(string url, byte[] body, bool compress)
    {
        try
        {
            if (compress)
            {
                MemoryStream ms = new MemoryStream();
                using (GZipStream gz = new GZipStream(ms, CompressionMode.Compress)) gz.Write(body, 0, body.Length);
                body = ms.ToArray();
            }
            ByteArrayContent content = new ByteArrayContent(body);
            if (compress) content.Headers.ContentEncoding.Add("gzip");
            using (HttpResponseMessage res = sClient.Send(new HttpRequestMessage(HttpMethod.Post, url) { Content = content }))
                return res.IsSuccessStatusCode ? new StreamReader(res.Content.ReadAsStream()).ReadToEnd() : null;
        }
        catch (Exception e)
        {
            GTDebug.LogError("HttpPost " + url + ": " + e.Message);
            return null;
        }
    }
}
