/*
 * Serves in-memory bytes over HTTP on a loopback port for tests. The constructor picks a free port
 * and starts a background thread that answers each request from Files, or with 404, and records
 * its User-Agent. Tests fill Files, directly or through AddPage and Image, then request Url(path).
 * Dispose closes the listener, which ends the serving loop.
 */
using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Jp.Valdafen.ImgCollector.Tests
{
    /// <summary>A small HTTP server on 127.0.0.1 that serves what a test puts in Files.</summary>
    sealed class TestServer : IDisposable
    {
        readonly HttpListener listener = new HttpListener();

        public TestServer()
        {
            // Binding to port 0 lets the OS pick a free port; the probe is stopped so that the
            // HttpListener can take the same port number.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            listener.Prefixes.Add("http://127.0.0.1:" + Port + "/");
            listener.Start();
            // Background, so a thread blocked in GetContext does not keep the test process alive.
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public int Port { get; private set; }

        /// <summary>Path (without the leading slash) to content; a missing path answers 404.</summary>
        public ConcurrentDictionary<string, byte[]> Files = new ConcurrentDictionary<string, byte[]>();

        /// <summary>The User-Agent header of each request.</summary>
        public ConcurrentQueue<string> UserAgents = new ConcurrentQueue<string>();

        public Uri Url(string path)
        {
            return new Uri("http://127.0.0.1:" + Port + "/" + path);
        }

        public void AddPage(string path, string html)
        {
            Files[path] = Encoding.UTF8.GetBytes(html);
        }

        public static byte[] Image(int width, int height, ImageFormat format)
        {
            // Encodes a blank bitmap of the given size, so tests get real image bytes in the
            // requested format.
            using (Bitmap bitmap = new Bitmap(width, height))
            using (MemoryStream stream = new MemoryStream())
            {
                bitmap.Save(stream, format);
                return stream.ToArray();
            }
        }

        void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    // Blocks until a request arrives; once Dispose closes the listener this throws
                    // and the thread returns.
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                UserAgents.Enqueue(context.Request.UserAgent);
                byte[] body;
                // A request for /img01.jpg looks up the key img01.jpg, and AbsolutePath excludes
                // any query string.
                if (Files.TryGetValue(context.Request.Url.AbsolutePath.TrimStart('/'), out body))
                {
                    context.Response.OutputStream.Write(body, 0, body.Length);
                }
                else
                {
                    context.Response.StatusCode = 404;
                }
                context.Response.Close();
            }
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
