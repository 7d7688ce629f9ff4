/*
 * Fetches euro-to-dollar exchange rates for a date range from a rate server over HTTP and returns
 * them as a two-row matrix. GetEuroToUSDRates builds the request URL from RateServer, reads the
 * reply text through GetWebPage, and parses one date and one rate per line into EuroRate items. It
 * then copies them into row 0 (dates as yyyyMMdd numbers) and row 1 (rates).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.IO;
using System.Net.Http;
using System.Windows.Forms;
using System.Globalization;


namespace WELROFEN.ChartNet
{
    [ComVisible(false)]
    public class EuroDollar
    {
        public double[,] GetEuroToUSDRates(int startDate, int endDate)
        {
            // Both dates arrive as yyyyMMdd integers and are rewritten as yyyy-MM-dd for the
            // request path. An integer of any other shape makes ParseExact throw FormatException,
            // which is not caught here.
            string frmDate = DateTime.ParseExact(startDate.ToString(), "yyyyMMdd", new CultureInfo("en-US"), DateTimeStyles.None).ToString("yyyy-MM-dd");
            string toDate  = DateTime.ParseExact(endDate.ToString(), "yyyyMMdd", new CultureInfo("en-US"), DateTimeStyles.None).ToString("yyyy-MM-dd");
            // On failure GetWebPage returns a string array, not a string, so the as-cast yields
            // null. The text then becomes empty, no lines are parsed and the method returns a 2 by
            // 0 matrix.
            string[] lines = (GetWebPage(RateServer + "/getrange/" + frmDate + "/" + toDate + "/eur/usd") as string ?? string.Empty).Split(new char[1] { '\n' }, StringSplitOptions.RemoveEmptyEntries);

            List<EuroRate> euroRates = new List<EuroRate>();

            for (int i = 0; i < lines.Length; i++)
            {
                // Each line is expected to hold a date, one space and a rate. A line with only one
                // field makes fields[1] throw, and the catch reports it with an empty value.
                string[] fields = lines[i].Trim().Split(' ');
                EuroRate eRate = null;
                try
                {
                    eRate = new EuroRate() { Date = DateTime.ParseExact(fields[0], "yyyy-MM-dd", new CultureInfo("en-US"), DateTimeStyles.None), Rate = double.Parse(fields[1], NumberStyles.Any, new CultureInfo("en-US")) };
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message + "\nDate=\t" + fields[0] + "\nValue=\t" + (fields.Length > 1 ? fields[1] : ""));
                    // The first line that fails to parse shows a message box and ends the loop, so
                    // only the rates read before it are returned.
                    break;
                }
                euroRates.Add(eRate);
            }

            double[,] result = new double[2, euroRates.Count];
            for (int i = 0; i < euroRates.Count; i++)
            {
                // Row 0 holds the date as the number its yyyyMMdd digits spell, the same form as
                // the startDate and endDate arguments.
                result[0, i] = double.Parse(euroRates[i].Date.ToString("yyyyMMdd"));
                result[1, i] = euroRates[i].Rate;
            }

            return result;
        }

        /// <summary>
        /// The rate server: the environment variable WELROFEN_RATES_URL when it is set, else the
        /// public one.
        /// </summary>
        private static string RateServer
        {
            get { return Environment.GetEnvironmentVariable("WELROFEN_RATES_URL") ?? "http://currencies.apps.grandtrunk.net"; }
        }

        [ComVisible(false)]
        public class EuroRate
        {
            public DateTime Date { get; set; }
            public double Rate { get; set; }
        }

        /// <summary>
        /// Blocks the calling thread until the whole body is read. It returns the body text on
        /// success, or a 1×1×1 string array holding the exception message on any failure, including
        /// a non-success status reported by EnsureSuccessStatusCode.
        /// </summary>
        public object GetWebPage(string webPage)
        {
            string strBuffer = "";
            try
            {
                using (HttpClientHandler httpClientHandler = new HttpClientHandler())
                {
                    // Sends no logon credentials: the rate server is a third party reached over
                    // plain HTTP.
                    httpClientHandler.UseDefaultCredentials = false;

                    using (HttpClient httpClient = new HttpClient(httpClientHandler))
                    {
                        using (HttpRequestMessage httpRequestMessage = new HttpRequestMessage(HttpMethod.Get, webPage))
                        {
                            using (HttpResponseMessage httpResponseMessage = httpClient.SendAsync(httpRequestMessage).GetAwaiter().GetResult())
                            {
                                httpResponseMessage.EnsureSuccessStatusCode();
                                StreamReader file = new StreamReader(httpResponseMessage.Content.ReadAsStreamAsync().GetAwaiter().GetResult());
                                strBuffer = file.ReadToEnd();
                                file.Close();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                return new string[1, 1, 1] { { { ex.Message } } };
            }
            return strBuffer;
        }
    }
}
