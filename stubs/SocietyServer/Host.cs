// Stand-in for the central procurement server (not part of the society software).
// Debian's xsp4 crashes under Mono 6.8, so this program hosts ASP.NET itself: an ASP.NET domain
// over the folder that holds SocietyService.asmx (this program's exe is in its bin/), and an
// HttpListener loop on 127.0.0.1 that hands each request to HttpRuntime.ProcessRequest.
// Port 8091, or the environment variable SOCIETY_SERVER_PORT.
using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace SocietyServer
{
    /// <summary>
    /// Runs ASP.NET without a web server: Main builds an application domain over the parent of the
    /// exe's folder, and Host.Run there passes each HttpListener request through a
    /// ListenerWorkerRequest to HttpRuntime.ProcessRequest. It waits on the request's Done event,
    /// set by EndOfRequest, before accepting the next request.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            string port = Environment.GetEnvironmentVariable("SOCIETY_SERVER_PORT");
            if (string.IsNullOrEmpty(port))
                port = "8091";
            string appDir = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ".."));
            Host host = (Host)ApplicationHost.CreateApplicationHost(typeof(Host), "/", appDir);
            host.Run(Convert.ToInt32(port));
        }
    }

    /// <summary>Lives in the ASP.NET domain; serves one request at a time, so the store needs no locks.</summary>
    public class Host : MarshalByRefObject
    {
        public override object InitializeLifetimeService()
        {
            return null;
        }

        public void Run(int port)
        {
            SocietyService.LoadStore();
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("listening on http://127.0.0.1:" + port + "/");
            while (true)
            {
                ListenerWorkerRequest wr = new ListenerWorkerRequest(listener.GetContext());
                HttpRuntime.ProcessRequest(wr);
                wr.Done.WaitOne();
            }
        }
    }

    /// <summary>Passes one HttpListener request to ASP.NET and collects its answer.</summary>
    public class ListenerWorkerRequest : SimpleWorkerRequest
    {
        readonly HttpListenerContext ctx;
        readonly byte[] body;
        readonly MemoryStream answer = new MemoryStream();
        public readonly ManualResetEvent Done = new ManualResetEvent(false);

        /// <summary>
        /// Unlike plain SimpleWorkerRequest, which writes the answer to the TextWriter it is given,
        /// this class gets TextWriter.Null, buffers the answer and reads the whole request body up
        /// front.
        /// </summary>
        public ListenerWorkerRequest(HttpListenerContext context)
            : base(context.Request.Url.AbsolutePath.TrimStart('/'), context.Request.Url.Query.TrimStart('?'), TextWriter.Null)
        {
            ctx = context;
            MemoryStream ms = new MemoryStream();
            context.Request.InputStream.CopyTo(ms);
            body = ms.ToArray();
        }

        public override string GetHttpVerbName() { return ctx.Request.HttpMethod; }
        public override string GetHttpVersion() { return "HTTP/1.1"; }
        public override string GetRawUrl() { return ctx.Request.RawUrl; }
        public override string GetLocalAddress() { return ctx.Request.LocalEndPoint.Address.ToString(); }
        public override int GetLocalPort() { return ctx.Request.LocalEndPoint.Port; }
        public override string GetRemoteAddress() { return ctx.Request.RemoteEndPoint.Address.ToString(); }
        public override int GetRemotePort() { return ctx.Request.RemoteEndPoint.Port; }

        public override string GetKnownRequestHeader(int index)
        {
            return ctx.Request.Headers[GetKnownRequestHeaderName(index)];
        }

        public override string GetUnknownRequestHeader(string name)
        {
            return ctx.Request.Headers[name];
        }

        public override string[][] GetUnknownRequestHeaders()
        {
            System.Collections.Generic.List<string[]> list = new System.Collections.Generic.List<string[]>();
            foreach (string name in ctx.Request.Headers.AllKeys)
                if (GetKnownRequestHeaderIndex(name) < 0)
                    list.Add(new string[] { name, ctx.Request.Headers[name] });
            return list.ToArray();
        }

        public override byte[] GetPreloadedEntityBody() { return body; }
        public override int GetPreloadedEntityBodyLength() { return body.Length; }
        public override int GetTotalEntityBodyLength() { return body.Length; }
        public override bool IsEntireEntityBodyIsPreloaded() { return true; }
        public override int ReadEntityBody(byte[] buffer, int size) { return 0; }

        public override void SendStatus(int statusCode, string statusDescription)
        {
            ctx.Response.StatusCode = statusCode;
            ctx.Response.StatusDescription = statusDescription;
        }

        public override void SendKnownResponseHeader(int index, string value)
        {
            SendUnknownResponseHeader(GetKnownResponseHeaderName(index), value);
        }

        public override void SendUnknownResponseHeader(string name, string value)
        {
            switch (name.ToLowerInvariant())
            {
                case "content-type": ctx.Response.ContentType = value; break;
                // These headers are dropped rather than passed on, because HttpListener sets them
                // itself from ContentLength64 in EndOfRequest.
                case "content-length": case "transfer-encoding": case "connection": case "keep-alive": break;
                default: ctx.Response.AddHeader(name, value); break;
            }
        }

        public override void SendResponseFromMemory(byte[] data, int length)
        {
            answer.Write(data, 0, length);
        }

        public override void SendResponseFromFile(string filename, long offset, long length)
        {
            byte[] data = File.ReadAllBytes(filename);
            answer.Write(data, (int)offset, length < 0 ? data.Length - (int)offset : (int)length);
        }

        public override void SendResponseFromFile(IntPtr handle, long offset, long length)
        {
            throw new NotSupportedException();
        }

        public override void FlushResponse(bool finalFlush)
        {
        }

        public override void EndOfRequest()
        {
            ctx.Response.ContentLength64 = answer.Length;
            answer.WriteTo(ctx.Response.OutputStream);
            ctx.Response.Close();
            Done.Set();
        }
    }
}
