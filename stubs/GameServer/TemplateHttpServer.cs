// Stand-in for the resource/template HTTP server at RES_UPDATE_SERVER, as 001's
// TemplateFileSyncMgr uses it: GET templates/index.html lists every file of the template folder,
// one "templates/<path> <md5> <size>" line each ('\n' ended, the format the client parses and
// writes back as its local index), and GET templates/<path> returns that file. The client's
// resources, as 001's FileSyncMgr fetches them on a phone: GET client/<platform>/assetindex.html
// lists every file of the client folder, one "<path> 0 0 1 <md5> <size> 0 0" line
// each (path, download tag, compression, version, md5, size, time, level: FileSyncInfo's cells),
// and GET client/<platform>/<path> returns that file. Minimal HTTP/1.1
// over a TcpListener on 127.0.0.1, one request per connection; anything else is 404.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;

namespace StandInServer
{
    public class TemplateHttpServer
    {
        private const string Prefix = "templates/";
        private readonly string mFolder;
        private readonly string mClientFolder;
        private TcpListener mListener;

        public int Port { get; private set; }

        public TemplateHttpServer(string templateFolder, string clientFolder = null)
        {
            mFolder = string.IsNullOrEmpty(templateFolder) ? null : Path.GetFullPath(templateFolder);
            mClientFolder = string.IsNullOrEmpty(clientFolder) ? null : Path.GetFullPath(clientFolder);
        }

        public void Start(int port)
        {
            mListener = GameServer.Listen(port, "TemplateHttpServer", Serve);
            Port = ((IPEndPoint)mListener.LocalEndpoint).Port;
        }

        public void Stop()
        {
            if (mListener != null) mListener.Stop();
        }

        private void Serve(TcpClient c)
        {
            using (c)
            {
                try
                {
                    NetworkStream s = c.GetStream();
                    string[] request = ReadHead(s).Split(' ');
                    byte[] body = null;
                    if (request.Length >= 2 && request[0] == "GET")
                    {
                        body = Get(Uri.UnescapeDataString(request[1].Split('?')[0]).TrimStart('/'));
                    }
                    GameServer.Log.WriteLine("GameServer: HTTP " + string.Join(" ", request.Take(2)) + " -> " +
                        (body != null ? "200" : "404"));
                    string head = (body != null ? "HTTP/1.1 200 OK" : "HTTP/1.1 404 Not Found") +
                        "\r\nContent-Type: application/octet-stream\r\nContent-Length: " + (body != null ? body.Length : 0) +
                        "\r\nConnection: close\r\n\r\n";
                    s.Write(Encoding.ASCII.GetBytes(head));
                    if (body != null) s.Write(body);
                }
                catch (IOException)
                {
                }
            }
        }

        /// <summary>The bytes at a path relative to the server root, or null when there are none.</summary>
        public byte[] Get(string path)
        {
            string[] parts = path.Split('/');
            if (parts.Length > 2 && parts[0] == "client")
            {
                string platform = parts[0] + "/" + parts[1] + "/";
                return parts[2] == "assetindex.html" && parts.Length == 3 ? Index(mClientFolder, "", " 0 0 1 {0} {1} 0 0")
                    : File(mClientFolder, path.Substring(platform.Length));
            }
            if (!path.StartsWith(Prefix, StringComparison.Ordinal)) return null;
            string rel = path.Substring(Prefix.Length);
            return rel == "index.html" ? Index(mFolder, Prefix, " {0} {1}") : File(mFolder, rel);
        }

        private static byte[] File(string folder, string rel)
        {
            string full = folder == null ? null : Path.Combine(folder, rel);
            return full == null || !System.IO.File.Exists(full) ? null : System.IO.File.ReadAllBytes(full);
        }

        // Each file of the folder under its served prefix, with its md5 and size in the line's format.
        private static byte[] Index(string folder, string prefix, string format)
        {
            if (folder == null || !Directory.Exists(folder)) return null;
            StringBuilder sb = new StringBuilder();
            foreach (string file in Directory.GetFiles(folder, "*", SearchOption.AllDirectories).OrderBy(f => f, StringComparer.Ordinal))
            {
                string rel = Path.GetRelativePath(folder, file).Replace('\\', '/');
                if (rel == "index.html") continue;
                byte[] data = System.IO.File.ReadAllBytes(file);
                sb.Append(prefix).Append(rel).AppendFormat(format, Convert.ToHexStringLower(MD5.HashData(data)), data.Length).Append('\n');
            }
            return Encoding.UTF8.GetBytes(sb.ToString());
        }

        // The request line; the header lines after it are read and dropped.
        private static string ReadHead(Stream s)
        {
            StringBuilder sb = new StringBuilder();
            int b;
            while ((b = s.ReadByte()) >= 0)
            {
                sb.Append((char)b);
                if (sb.Length >= 4 && sb.ToString(sb.Length - 4, 4) == "\r\n\r\n") break;
            }
            string text = sb.ToString();
            int end = text.IndexOf("\r\n", StringComparison.Ordinal);
            return end >= 0 ? text.Substring(0, end) : text;
        }
    }
}
