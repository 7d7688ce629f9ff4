/*
 * Checks whether the running process has loaded an APL+Win module whose file version meets a
 * minimum, and warns in a message box when none does. NotValid passes the MinimumVersion values to
 * CheckForAPLWinFileVer, which scans the process modules, records the highest APL+Win version seen
 * in static fields, and compares each module with CheckVersionInfo. DisplayWarning builds its text
 * from those static fields, so it shows meaningful data only after a check has run.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace WELROFEN.Charts
{
    /// <summary>
    /// Exposed to COM under this ProgId with no generated class interface, so callers use
    /// IAplTester and can sink IAplTesterEvents.
    /// </summary>
    [ProgId("WELROFEN.Charts.AplTester")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(IAplTesterEvents))]
    [Guid("74C85830-724A-483E-873B-1B7801B514B8")]
    public class AplTester : WELROFEN.Charts.IAplTester
    {
        /// <summary>
        /// Mutable statics read on every NotValid call, so changing them changes later checks.
        /// </summary>
        public static class MinimumVersion
        {
            public static int Major = 15;
            public static int Minor = 0;
            public static int Build = 0;
            public static int Private = 0;
        }

        /// <summary>
        /// Returns true when no loaded APL+Win module meets the minimum, after showing the warning
        /// unless DisplayWarning returns an empty string.
        /// </summary>
        public bool NotValid()
        {
            bool notValid = CheckForAPLWinFileVer(MinimumVersion.Major, MinimumVersion.Minor, MinimumVersion.Build, MinimumVersion.Private);

            if (!notValid)
            {
                string message = DisplayWarning();
                if (message != "")
                    MessageBox.Show(message, "WELROFEN.Charts v" + Version, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            return !notValid;
        }

        /// <summary>
        /// Copy of the last minimum passed to CheckForAPLWinFileVer, read only when building the
        /// warning text.
        /// </summary>
        static int MajorPart = 0;
        static int MinorPart = 0;
        static int BuildPart = 0;
        static int PrivatePart = 0;

        public static string DisplayWarning()
        {
            // When the stack trace text contains this marker, no message is produced and NotValid
            // shows no box.
            if (Environment.StackTrace.Contains("RuntimePropertyInfo")) return "";

            string message = "";
            string version = "";
            if (PrivatePart > 0) version = PrivatePart.ToString();
            if (BuildPart > 0) if (version == "") version = BuildPart.ToString(); else version = BuildPart + version;
            if (MinorPart > 0) if (version == "") version = MinorPart.ToString(); else version = MinorPart + "." + version;
            if (MajorPart > 0) if (version == "") version = MajorPart.ToString() + ".0"; else version = MajorPart + "." + version;
            message = message + "WELROFEN.Charts v" + Version + " requires at least APL+Win v" + version + "!";
            message = message + "\nLC.Charts can't be used with APL+Win v" + aplVersion;
            message = message + "\n\nLC.Charts -- Copyright © " + DateTime.Now.Year + " Sam Porter";

            return message;
        }

        /// <summary>
        /// Highest encoded version seen across all calls; it is never reset, so aplVersion keeps
        /// the text of the highest module found so far.
        /// </summary>
        static int aplWinVersion = 0;
        static string aplVersion = "";

        public static bool CheckForAPLWinFileVer(int majorPart, int minorPart, int buildPart, int privatePart)
        {
            MajorPart = majorPart;
            MinorPart = minorPart;
            BuildPart = buildPart;
            PrivatePart = privatePart;

            // A fixed user name, compared lowercased and trimmed, passes without scanning any
            // modules.
            if("sam porter" == Environment.UserName.ToLower().Trim()) return true;

            Process nowProcess = Process.GetCurrentProcess();
            ProcessModuleCollection loadedModules = nowProcess.Modules;

            bool ret = false;
            foreach (ProcessModule module in loadedModules)
            {
                try
                {
                    if ("APL+WIN" == module.FileVersionInfo.ProductName.ToUpper())
                    {
                        FileVersionInfo curFileVerInfo = module.FileVersionInfo;
                        int curVersion = curFileVerInfo.FileMajorPart * 1000000;
                        curVersion += curFileVerInfo.FileMinorPart * 10000;
                        curVersion += curFileVerInfo.FileBuildPart * 100;
                        curVersion += curFileVerInfo.FilePrivatePart;
                        if (curVersion > aplWinVersion)
                        {
                            aplVersion = curFileVerInfo.FileMajorPart + "." + curFileVerInfo.FileMinorPart + "." + curFileVerInfo.FileBuildPart + curFileVerInfo.FilePrivatePart;
                        }
                        aplWinVersion = Math.Max(aplWinVersion, curVersion);
                        // The first module that meets the minimum ends the scan with true; modules
                        // scanned before it have already updated the recorded version.
                        if (CheckVersionInfo(module.FileVersionInfo, majorPart, minorPart, buildPart, privatePart))
                        {
                            return true;
                        }
                    }
                }
                catch (FileNotFoundException)
                {
                }
                catch
                {
                    // Any exception other than a missing file, such as a null product name, ends
                    // the scan with false; modules whose files are missing are skipped.
                    return false;
                }
            }

            // Reached when no APL+Win module meets the minimum, including when none is loaded.
            return ret;
        }

        private static bool CheckVersionInfo(FileVersionInfo srcFVI, int majorPart, int minorPart, int buildPart, int privatePart)
        {
            if (srcFVI.FileMajorPart > majorPart)
            {
                return true;
            }
            else if (srcFVI.FileMajorPart < majorPart)
            {
                return false;
            }

            if (srcFVI.FileMinorPart > minorPart)
            {
                return true;
            } 
            else if (srcFVI.FileMinorPart < minorPart)
            {
                return false;
            }

            if (srcFVI.FileBuildPart > buildPart)
            {
                return true;
            }
            else if (srcFVI.FileBuildPart < buildPart)
            {
                return false;
            }

            if (srcFVI.FilePrivatePart > privatePart)
            {
                return true;
            }
            else if (srcFVI.FilePrivatePart < privatePart)
            {
                return false;
            }

            return true;
        }

        public static string Version
        {
            // Version of the executing assembly, used in the warning title and text.
            get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
        }
    }
}
