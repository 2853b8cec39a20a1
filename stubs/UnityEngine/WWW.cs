// Stand-in for the Unity engine: WWW, fetching file:// (and a phone's jar:file://) URLs and http:// URLs on this machine
// (loopback only). Files are read at once; HTTP runs in the background and isDone turns true when
// the reply is in.
using System;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
    /// <summary>
    /// Fills its bytes and error through Finish, which sets the volatile done flag last. Files are
    /// read in the constructor and http URLs are fetched on a background task.
    /// </summary>
    public class WWW : IDisposable
    {
        private static readonly HttpClient sHttp = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };

        private volatile bool mDone;
        private byte[] mBytes = new byte[0];
        private string mError;

        public string url { get; private set; }

        public WWW(string url)
        {
            this.url = url;
            if (url.StartsWith("file://", StringComparison.OrdinalIgnoreCase)) ReadFile(url.Substring(7));
            else if (url.StartsWith("jar:file://", StringComparison.OrdinalIgnoreCase)) ReadFile(url.Substring(11));
            else if (url.StartsWith("http://", StringComparison.OrdinalIgnoreCase)) Task.Run(() => Fetch(url));
            else Finish(null, "Unsupported URL: " + url);
        }

        /// <summary>
        /// The version argument is ignored and nothing is cached, unlike Unity, which keeps a
        /// cached copy per URL and version.
        /// </summary>
        public static WWW LoadFromCacheOrDownload(string url, int version)
        {
            return new WWW(url);
        }

        private void ReadFile(string path)
        {
            while (path.StartsWith("//")) path = path.Substring(1);
            if (!File.Exists(path) && File.Exists(Uri.UnescapeDataString(path))) path = Uri.UnescapeDataString(path);
            try
            {
                Finish(File.ReadAllBytes(path), null);
            }
            catch (Exception e)
            {
                Finish(null, "Couldn't open file " + path + ": " + e.Message);
            }
        }

        private void Fetch(string address)
        {
            try
            {
                Uri uri = new Uri(address);
                if (!uri.IsLoopback)
                {
                    Finish(null, "Host is not on this machine: " + uri.Host);
                    return;
                }
                using (HttpResponseMessage reply = sHttp.GetAsync(uri).GetAwaiter().GetResult())
                {
                    byte[] body = reply.Content.ReadAsByteArrayAsync().GetAwaiter().GetResult();
                    if (reply.IsSuccessStatusCode) Finish(body, null);
                    else Finish(body, (int)reply.StatusCode + " " + reply.ReasonPhrase);
                }
            }
            catch (Exception e)
            {
                Finish(null, e.Message);
            }
        }

        private void Finish(byte[] bytes, string error)
        {
            mBytes = bytes ?? new byte[0];
            mError = error;
            mDone = true;
        }

        public bool isDone { get { return mDone; } }
        /// <summary>
        /// This stub only ever gives 0 or 1, unlike Unity, which reports fractional progress while
        /// a download runs.
        /// </summary>
        public float progress { get { return mDone ? 1f : 0f; } }
        public string error { get { return mDone ? mError : null; } }
        public byte[] bytes { get { return mDone ? mBytes : new byte[0]; } }

        public string text
        {
            get
            {
                if (!mDone) return "";
                string s = Encoding.UTF8.GetString(mBytes);
                return s.Length > 0 && s[0] == '\uFEFF' ? s.Substring(1) : s;
            }
        }

        public AssetBundle assetBundle
        {
            get
            {
                if (!mDone || mError != null) return null;
                string file = url;
                int q = file.IndexOf('?');
                if (q >= 0) file = file.Substring(0, q);
                return new AssetBundle(Path.GetFileName(file), mBytes);
            }
        }

        public void Dispose()
        {
        }
    }
}
