/*
 * Tests the helper classes of the chart program as the host uses them: a warm-up on its own
 * thread, the APL tester, and the euro-dollar rate range that a ChartNet window reads from the
 * server named by the WELROFEN_RATES_URL environment variable. Each rate test starts a local
 * server on a free port and points the variable at it. It clears the variable in a finally block
 * so that later tests do not reach a stopped server.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace WELROFEN.ChartNet.Tests
{
    /// <summary>The helper classes the host creates: WarmUp, AplTester, and the rates behind EuroDollarRates.</summary>
    public class ServiceTests
    {
        [Fact]
        public void WarmUpBuildsTheChartOnceOnItsOwnThread()
        {
            IWarmUp w = new WarmUp();
            w.Start();
            // Start is called a second time while the first run may still be going; the checks
            // below need only one run that ends without an error.
            w.Start();
            // Polls every 100 ms for at most 300 tries, which gives the warm-up about 30 seconds.
            for (int i = 0; i < 300 && !w.IsReady(); i++) Thread.Sleep(100);
            Assert.True(w.IsReady());
            Assert.Equal("", w.Error());
            Assert.True(w.Milliseconds() > 0);
        }

        [Fact]
        public void AplTesterIsNeverNotValid()
        {
            Assert.False(new AplTester().NotValid());
        }

        [Fact]
        public void EuroDollarRatesReadsTheRangeFromTheRateServerUpToABadLine()
        {
            int port = FreePort();
            string file = Path.GetTempFileName();
            // The third line has no number, so only the first two days come back and the fourth
            // line is never reached.
            File.WriteAllLines(file, new[] { "2024-01-02 1.0956", "2024-01-03 1.0919", "2024-01-04 bad", "2024-01-05 1.0921" });
            HttpListener server = RateServer.Program.Start(port, file);
            Environment.SetEnvironmentVariable("WELROFEN_RATES_URL", "http://127.0.0.1:" + port);
            try
            {
                double[,] rates = EuroDollarRates();
                // the unparsable day ends the list (after the code's message)
                Assert.Equal(new double[,] { { 20240102, 20240103 }, { 1.0956, 1.0919 } }, rates);
                // The message shown for the bad line is the last one the test UI recorded.
                Assert.Contains("Value=\tbad", Ui.Dialogs[Ui.Dialogs.Count - 1]);

                // a line without a space (a day with no rate) ends the list as well
                File.WriteAllLines(file, new[] { "2024-01-02 1.0956", "2024-01-03", "2024-01-04 1.0953" });
                rates = EuroDollarRates();
                Assert.Equal(new double[,] { { 20240102 }, { 1.0956 } }, rates);
                // A day with no rate is reported with its date and an empty value.
                Assert.Contains("Date=\t2024-01-03\nValue=\t", Ui.Dialogs[Ui.Dialogs.Count - 1]);
            }
            finally
            {
                server.Stop();
                File.Delete(file);
            }
            try
            {
                // with the server gone the range is empty
                double[,] none = EuroDollarRates();
                Assert.Equal(0, none.GetLength(1));
            }
            finally
            {
                Environment.SetEnvironmentVariable("WELROFEN_RATES_URL", null);
            }
        }

        [Fact]
        public void EuroDollarRatesOffersNoLogonToARateServerThatAsksForOne()
        {
            int port = FreePort();
            var server = new HttpListener();
            server.Prefixes.Add("http://127.0.0.1:" + port + "/");
            server.Start();
            var logons = new System.Collections.Generic.List<string>();
            new Thread(() =>
            {
                // every request is answered with a Basic challenge; a logon sent back is kept
                while (server.IsListening)
                {
                    HttpListenerContext context;
                    try { context = server.GetContext(); } catch (Exception) { return; }
                    // Any Authorization header is kept, so the assertion below can tell whether a
                    // logon was offered.
                    if (context.Request.Headers["Authorization"] != null) lock (logons) logons.Add(context.Request.Headers["Authorization"]);
                    context.Response.StatusCode = 401;
                    context.Response.AddHeader("WWW-Authenticate", "Basic realm=\"rates\"");
                    context.Response.Close();
                }
            }) { IsBackground = true }.Start();
            Environment.SetEnvironmentVariable("WELROFEN_RATES_URL", "http://127.0.0.1:" + port);
            try
            {
                double[,] rates = EuroDollarRates();
                Assert.Equal(0, rates.GetLength(1));
                // The 401 challenge gives an empty range, and no credentials were sent in answer
                // to it.
                lock (logons) Assert.Empty(logons);
            }
            finally
            {
                server.Stop();
                Environment.SetEnvironmentVariable("WELROFEN_RATES_URL", null);
            }
        }

        /// <summary>The rates of 2024-01-02 to 2024-01-05 as the host gets them, from a ChartNet window on the UI thread.</summary>
        static double[,] EuroDollarRates()
        {
            return Ui.Run(() =>
            {
                var f = new ChartNet();
                // The window is closed even when the call throws, so no form is left open on the
                // UI thread.
                try { return f.EuroDollarRates(20240102, 20240105); } finally { f.Close(); }
            });
        }

        static int FreePort()
        {
            // Port 0 lets the system pick an unused loopback port; it is read back and released
            // for the server to bind.
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            return port;
        }
    }
}
