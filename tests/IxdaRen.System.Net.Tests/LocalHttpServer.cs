using System;
using System.IO;
using System.Text;
using System.Threading;
using Listener = global::System.Net.HttpListener;

namespace IxdaRen.System.Net.Tests
{
    /// <summary>
    /// An HTTP server on 127.0.0.1 at a port the system chose. It answers "/missing" with 404 and
    /// any other path with "hello" as text/plain, sets a cookie on "/login", and keeps what the
    /// last request carried.
    /// </summary>
    internal sealed class LocalHttpServer : IDisposable
    {
        internal const string Body = "hello";
        readonly Listener listener = new Listener();
        internal readonly string Url;
        internal string Method, UserAgent, Range, RequestBody, Cookie;

        internal LocalHttpServer()
        {
            Url = ClosedUrl();
            listener.Prefixes.Add(Url);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        /// <summary>A 127.0.0.1 URL at a port the system chose, where nobody listens yet.</summary>
        internal static string ClosedUrl()
        {
            var probe = new global::System.Net.Sockets.TcpListener(global::System.Net.IPAddress.Loopback, 0);
            probe.Start();
            var port = ((global::System.Net.IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return "http://127.0.0.1:" + port + "/";
        }

        void Serve()
        {
            while (listener.IsListening)
            {
                global::System.Net.HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                var request = context.Request;
                Method = request.HttpMethod;
                UserAgent = request.UserAgent;
                Range = request.Headers["Range"];
                Cookie = request.Headers["Cookie"];
                using (var reader = new StreamReader(request.InputStream))
                    RequestBody = reader.ReadToEnd();
                var response = context.Response;
                response.StatusCode = request.Url.AbsolutePath == "/missing" ? 404 : 200;
                response.ContentType = "text/plain";
                if (request.Url.AbsolutePath == "/login")
                    response.Headers.Add("Set-Cookie", "session=42; Path=/");
                var bytes = Encoding.ASCII.GetBytes(Body);
                response.ContentLength64 = bytes.Length;
                response.OutputStream.Write(bytes, 0, bytes.Length);
                response.Close();
            }
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
