/*
 * Fetches euro-to-dollar exchange rates for a date range from a web service and returns them as a
 * two-row numeric array. GetEuroToUSDRates turns integer yyyyMMdd bounds into dashed dates and
 * fetches the text through GetWebPage. It parses each line into an EuroRate, then packs the dates,
 * again as yyyyMMdd numbers, beside the rates. GetWebPage returns the response body as a string,
 * or an array holding the error message.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net;
using System.IO;
using System.Globalization;

namespace WELROFEN.Charts
{
    public class EuroDollar
    {
        public class EuroRate
        {
            public DateTime Date { get; set; }
            public Double Rate { get; set; }
        }
        public double[,] GetEuroToUSDRates(int startDate, int endDate)
        {
            // ParseExact throws unless the integer reads as a real yyyyMMdd calendar date.
            string from = DateTime.ParseExact(startDate.ToString(), "yyyyMMdd", new CultureInfo("en-US"), DateTimeStyles.None).ToString("yyyy-MM-dd");
            string to = DateTime.ParseExact(endDate.ToString(), "yyyyMMdd", new CultureInfo("en-US"), DateTimeStyles.None).ToString("yyyy-MM-dd");
            object _webpage = GetWebPage("http://currencies.apps.grandtrunk.net/getrange/" + from + "/" + to + "/eur/usd");
            // A failed download comes back as a string array, not a string, so the cast yields
            // null, no lines are parsed and the result is a 2 by 0 array.
            string webpage = _webpage as string ?? string.Empty;
            string[] lines = webpage.Split(new []{'\n'}, StringSplitOptions.RemoveEmptyEntries);
            List<EuroRate> eurorates = new List<EuroRate>();

            foreach(string l in lines)
            {
                // Each line is expected as a dashed date, a space, then the rate.
                string[] v = l.Trim().Split(new []{' '});
                EuroRate eurorate=null;
                try
                {
                    eurorate = new EuroRate { Date = DateTime.ParseExact(v[0], "yyyy-MM-dd", new CultureInfo("en-US"), DateTimeStyles.None), Rate = Double.Parse(v[1], NumberStyles.Any, new CultureInfo("en-US")) };
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message + "\nDate=\t" + v[0] + "\nValue=\t" + (v.Length > 1 ? v[1] : ""));
                    // A bad line stops parsing, and the rates already read are still returned.
                    break;
                }
                eurorates.Add(eurorate);
            }
            double[,] result = new double[2, eurorates.Count];
            for(int i=0;i<eurorates.Count;i++)
            {
                result[0, i] = Double.Parse(eurorates[i].Date.ToString("yyyyMMdd"));
                result[1, i] = eurorates[i].Rate;
            }
            return result;
        }
        public object  GetWebPage(string webPage)
        {
            string strResult="";
            try
            {                
                WebRequest objRequest = System.Net.HttpWebRequest.Create(webPage);
                // No logon credentials go to the rate server, a third party over plain HTTP.
                objRequest.Credentials = null;
                WebResponse objResponse = objRequest.GetResponse();
                string strStatus = ((HttpWebResponse)objResponse).StatusDescription;
                Stream responseStream = objResponse.GetResponseStream();
                StreamReader responseStreamReader = new StreamReader(responseStream);
                strResult = responseStreamReader.ReadToEnd();
                responseStreamReader.Close();
                objResponse.Close();
            }
            catch(Exception ex)
            {
                // Failure is signalled by type: a 1×1×1 string array holding the exception
                // message.
                return new string[1,1,1] { {{ex.Message }}};
            }
            return strResult;
        }
    }
}
