// Stand-in for the web server (xsp, which does not start with this Mono) that serves the ASP.NET pages
// of 006, 025 and 026: hosts a site folder with System.Web.Hosting.ApplicationHost and serves
//   WebHost.exe GET <path?query>            one request, the response printed
//   WebHost.exe POST <path?query> <body>    one form post, the response printed
//   WebHost.exe <port>                      requests on http://127.0.0.1:<port>/ until stopped
// The site is site/ beside this exe; it holds this exe and the parts' dlls in its bin/.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Web;
using System.Web.Hosting;

namespace WebHost
{
    /// <summary>
    /// Requests are served one at a time on the calling thread and only on 127.0.0.1.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            string site = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "site");
            var host = (Host)ApplicationHost.CreateApplicationHost(typeof(Host), "/", site);
            if (args.Length == 1)
                return Serve(host, int.Parse(args[0]));
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: WebHost.exe (GET path | POST path body | port)");
                return 2;
            }
            var r = host.Process(args[0], args[1], args.Length > 2 ? args[2] : "", "application/x-www-form-urlencoded");
            Console.WriteLine("HTTP " + r.Status);
            Console.WriteLine(r.Body);
            return r.Status < 400 ? 0 : 1;
        }

        static int Serve(Host host, int port)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("serving http://127.0.0.1:" + port + "/");
            while (true)
            {
                var c = listener.GetContext();
                string body = new StreamReader(c.Request.InputStream).ReadToEnd();
                var r = host.Process(c.Request.HttpMethod, c.Request.RawUrl, body, c.Request.ContentType);
                Console.WriteLine(c.Request.HttpMethod + " " + c.Request.RawUrl + " " + r.Status);
                var bytes = Encoding.UTF8.GetBytes(r.Body);
                c.Response.StatusCode = r.Status;
                c.Response.ContentType = r.ContentType ?? "text/html";
                c.Response.OutputStream.Write(bytes, 0, bytes.Length);
                c.Response.Close();
            }
        }
    }

    [Serializable]
    public class Response
    {
        public int Status = 200;
        public string ContentType;
        public string Body;
    }

    /// <summary>Lives in the site's application domain and runs each request through ASP.NET.</summary>
    public class Host : MarshalByRefObject
    {
        public Response Process(string verb, string url, string body, string contentType)
        {
            var response = new Response();
            var output = new StringWriter();
            int q = url.IndexOf('?');
            var request = new Request(url.Substring(1, (q < 0 ? url.Length : q) - 1), q < 0 ? "" : url.Substring(q + 1), output,
                verb, Encoding.UTF8.GetBytes(body ?? ""), contentType, response);
            HttpRuntime.ProcessRequest(request);
            request.Done.WaitOne();
            response.Body = output.ToString();
            return response;
        }

        public override object InitializeLifetimeService() => null;
    }

    class Request : SimpleWorkerRequest
    {
        readonly string verb, contentType;
        readonly byte[] body;
        readonly Response response;
        public readonly System.Threading.ManualResetEvent Done = new System.Threading.ManualResetEvent(false);

        public Request(string page, string query, TextWriter output, string verb, byte[] body, string contentType, Response response)
            : base(page, query, output)
        {
            this.verb = verb;
            this.body = body;
            this.contentType = contentType;
            this.response = response;
        }

        public override string GetHttpVerbName() => verb;
        public override byte[] GetPreloadedEntityBody() => body;
        public override bool IsEntireEntityBodyIsPreloaded() => true;
        public override int GetTotalEntityBodyLength() => body.Length;
        public override int ReadEntityBody(byte[] buffer, int size) => 0;
        public override string GetRemoteAddress() => "127.0.0.1";
        public override string GetLocalAddress() => "127.0.0.1";

        /// <summary>
        /// Only Content-Type and Content-Length reach ASP.NET. Other request headers, such as the
        /// cookies a browser sends to Serve, are not passed on as a real web server would pass
        /// them.
        /// </summary>
        public override string GetKnownRequestHeader(int index) =>
            index == HeaderContentType && body.Length > 0 ? contentType
            : index == HeaderContentLength ? body.Length.ToString()
            : base.GetKnownRequestHeader(index);

        public override void SendStatus(int statusCode, string statusDescription) => response.Status = statusCode;

        /// <summary>
        /// Of the known response headers, only Content-Type is kept. Others, such as a redirect's
        /// Location or a Set-Cookie, are dropped, where a real web server sends them to the client.
        /// </summary>
        public override void SendKnownResponseHeader(int index, string value)
        {
            if (index == HeaderContentType)
                response.ContentType = value;
        }

        public override void EndOfRequest() => Done.Set();
    }
}
