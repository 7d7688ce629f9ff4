using System;
using System.Globalization;
using Microsoft.Win32;

namespace WELROFEN.Licensing
{
    // The evaluation period of each dll of the Bundle, kept in the registry under the company
    // key: one subkey per dll, holding the day its trial started. No licence key is made here.
    internal static class LicenseGuard
    {
        private const string CompanyKey = @"Software\GalnobexConsulting";

        /// <summary>
        /// Starts the trial of the dll. The first day is written only once, so installing again
        /// never restarts a trial that has begun or ended.
        /// </summary>
        internal static void StartTrial(string name)
        {
            using (var key = Registry.CurrentUser.CreateSubKey(CompanyKey + @"\" + name))
            {
                if (key.GetValue("TrialStart") == null)
                    key.SetValue("TrialStart", DateTime.Today.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
            }
        }
    }
}
