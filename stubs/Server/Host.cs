// Stand-in for the web server of the EAFOA web service (no IIS here, and Debian's xsp4 does not
// start with this Mono): serves Service.asmx on http://localhost:<port>/ through System.Web's
// ApplicationHost and HttpListener. The database file is created from db/EAFOA.sql when missing.
// Usage: mono EAFOAServer.exe <port> <database file>
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Web;
using System.Web.Hosting;
using Mono.Data.Sqlite;

namespace EAFOA.WebService
{
    /// <summary>
    /// Main runs before ASP.NET starts: it prepares the database, then has ApplicationHost create a
    /// Host in a new ASP.NET application domain and calls Run on that object. Run sets
    /// Service.DbPath in that domain and loops forever, passing each HttpListener request to
    /// HttpRuntime on a thread-pool thread through Request, which buffers the response until
    /// EndOfRequest.
    /// </summary>
    public class Host : MarshalByRefObject
    {
        static void Main(string[] args)
        {
            string site = AppDomain.CurrentDomain.BaseDirectory;
            string db = Path.GetFullPath(args[1]);
            if (!File.Exists(db))
            {
                using (SqliteConnection cn = new SqliteConnection("Data Source=" + db))
                using (SqliteCommand cmd = new SqliteCommand(File.ReadAllText(Path.Combine(site, "db", "EAFOA.sql")), cn))
                {
                    cn.Open();
                    cmd.ExecuteNonQuery();
                }
            }
            Host host = (Host)ApplicationHost.CreateApplicationHost(typeof(Host), "/", site);
            host.Run(args[0], db);
        }

        public void Run(string port, string db)
        {
            Service.DbPath = db;
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://localhost:" + port + "/");
            listener.Start();
            Console.WriteLine("EAFOA service on http://localhost:" + port + "/Service.asmx, database " + db);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                ThreadPool.QueueUserWorkItem(state => HttpRuntime.ProcessRequest(new Request(context)));
            }
        }

        public override object InitializeLifetimeService()
        {
            return null;
        }
    }

    /// <summary>One HttpListener request handed to ASP.NET; the response is sent at its end.</summary>
    class Request : SimpleWorkerRequest
    {
        private readonly HttpListenerContext context;
        private readonly byte[] body;
        private readonly MemoryStream output = new MemoryStream();

        public Request(HttpListenerContext context)
            : base(context.Request.Url.AbsolutePath.TrimStart('/'), context.Request.Url.Query.TrimStart('?'), null)
        {
            this.context = context;
            MemoryStream input = new MemoryStream();
            context.Request.InputStream.CopyTo(input);
            body = input.ToArray();
        }

        public override string GetHttpVerbName() { return context.Request.HttpMethod; }
        public override string GetRawUrl() { return context.Request.RawUrl; }
        public override string GetRemoteAddress() { return context.Request.RemoteEndPoint.Address.ToString(); }
        public override byte[] GetPreloadedEntityBody() { return body; }
        public override bool IsEntireEntityBodyIsPreloaded() { return true; }
        public override string GetKnownRequestHeader(int index)
        {
            return context.Request.Headers[GetKnownRequestHeaderName(index)];
        }
        public override string GetUnknownRequestHeader(string name) { return context.Request.Headers[name]; }
        public override string[][] GetUnknownRequestHeaders()
        {
            return context.Request.Headers.AllKeys.Where(k => GetKnownRequestHeaderIndex(k) < 0)
                .Select(k => new[] { k, context.Request.Headers[k] }).ToArray();
        }
        public override void SendStatus(int statusCode, string statusDescription)
        {
            context.Response.StatusCode = statusCode;
        }
        public override void SendKnownResponseHeader(int index, string value)
        {
            SendUnknownResponseHeader(GetKnownResponseHeaderName(index), value);
        }
        public override void SendUnknownResponseHeader(string name, string value)
        {
            if (name == "Content-Type") context.Response.ContentType = value;
            else if (name != "Content-Length" && name != "Transfer-Encoding") context.Response.AddHeader(name, value);
        }
        public override void SendResponseFromMemory(byte[] data, int length) { output.Write(data, 0, length); }
        public override void FlushResponse(bool finalFlush) { }
        public override void EndOfRequest()
        {
            context.Response.ContentLength64 = output.Length;
            output.WriteTo(context.Response.OutputStream);
            context.Response.Close();
        }
    }
}
