// Stand-in for the public currency-rate web service that 017 EuroDollar.GetEuroToUSDRates calls
// (GET <server>/getrange/<yyyy-MM-dd>/<yyyy-MM-dd>/eur/usd, answered with one "yyyy-MM-dd rate" line
// per day). It serves the days of a small data file (rates.txt: "yyyy-MM-dd rate" lines) that fall in
// the asked range, on loopback. Point the code at it with WELROFEN_RATES_URL=http://127.0.0.1:<port>.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace RateServer
{
    public static class Program
    {
        /// <summary>RateServer.exe [port [rates file]]: serves until killed (default port 8723).</summary>
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8723;
            string file = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "rates.txt");
            HttpListener listener = Start(port, file);
            Console.WriteLine("serving " + file + " on http://127.0.0.1:" + port + "/");
            while (listener.IsListening) System.Threading.Thread.Sleep(1000);
        }

        /// <summary>Starts serving the rates of file on 127.0.0.1:port, on a background thread.</summary>
        public static HttpListener Start(int port, string file)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new System.Threading.Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); } catch (Exception) { return; }
                    Answer(context, file);
                }
            }) { IsBackground = true }.Start();
            return listener;
        }

        private static void Answer(HttpListenerContext context, string file)
        {
            // /getrange/<from>/<to>/eur/usd
            string[] parts = context.Request.Url.AbsolutePath.Trim('/').Split('/');
            DateTime from, to;
            string body;
            int status = 200;
            if (parts.Length == 5 && parts[0] == "getrange" && parts[3] == "eur" && parts[4] == "usd"
                && DateTime.TryParseExact(parts[1], "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out from)
                && DateTime.TryParseExact(parts[2], "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out to))
            {
                body = string.Concat(File.ReadAllLines(file)
                    .Where(line => line.Length >= 10 && string.CompareOrdinal(line.Substring(0, 10), parts[1]) >= 0
                                   && string.CompareOrdinal(line.Substring(0, 10), parts[2]) <= 0)
                    .Select(line => line.Trim() + "\n"));
            }
            else
            {
                status = 404;
                body = "not found\n";
            }
            byte[] bytes = Encoding.ASCII.GetBytes(body);
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/plain";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }
    }
}
