/*
 * Uninstalls one folder's copy of WELROFEN.ChartNet. Main reads the switches, picks the folder
 * through FindFolder, builds the deletion list from the embedded name lists, and asks for
 * confirmation unless silent. It then stops before touching anything if a listed file is locked.
 * Otherwise it unregisters the COM object, deletes the files, clears the remembered registry
 * entry, and removes the folder once it is empty. Exit code 0 means removed, 1 means not found,
 * nothing to remove or cancelled, and 2 means a file is locked or an exception occurred.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace WELROFEN.Uninstall
{
    // Removes the exact installation of WELROFEN.ChartNet, file by file: no wildcard, no recursive
    // delete. The list of every file to remove is embedded in this executable (files.txt).
    // When another COM object is installed in the same folder, only the files of
    // WELROFEN.ChartNet itself are removed and the shared DLLs are kept.
    internal static class Program
    {
        /// <summary>
        /// Also the prefix that marks the product's own files: names starting with
        /// "WELROFEN.ChartNet." are treated as belonging to this product when the folder is shared.
        /// </summary>
        const string Product = "WELROFEN.ChartNet";
        const string MainDll = "WELROFEN.ChartNet.dll";
        const string ProgId = "LC.ChartNet.ChartNet";
        const string RegisterTool = "WELROFEN.ComRegister.exe";
        /// <summary>
        /// Key under HKEY_CURRENT_USER whose "InstallDir" value records the install folder; Forget
        /// deletes it, and deletes its parent too when that is left empty.
        /// </summary>
        const string RememberKey = @"Software\GalnobexConsulting\WELROFEN.ChartNet";
        const string Title = "WELROFEN.ChartNet Uninstall";

        [STAThread]
        static int Main(string[] args)
        {
            // Unknown arguments are ignored, and a later /dir replaces an earlier one. A /dir with
            // no value after it is skipped, so the search falls back to the automatic folders.
            bool silent = false;
            string folder = null;
            for (int i = 0; i < args.Length; i++)
            {
                if (string.Equals(args[i], "/silent", StringComparison.OrdinalIgnoreCase))
                {
                    silent = true;
                }
                else if (string.Equals(args[i], "/dir", StringComparison.OrdinalIgnoreCase)
                    && i + 1 < args.Length)
                {
                    folder = args[++i];
                }
            }

            try
            {
                Application.EnableVisualStyles();
                string self = Assembly.GetExecutingAssembly().Location;

                folder = FindFolder(folder, self);
                if (folder == null)
                {
                    // With a null folder, Forget drops the recorded key only if the recorded
                    // folder no longer holds the main DLL.
                    Forget(null);
                    Show(silent, "WELROFEN.ChartNet was not found on this PC.\n\n" +
                        "If it is installed in a folder of your own, run:\n" +
                        Path.GetFileName(self) + " /dir \"that folder\"",
                        MessageBoxIcon.Information);
                    return 1;
                }

                bool shared = HasOtherComObject(folder);
                List<string> files = FilesToRemove(folder, self, shared);
                // The uninstaller is never in the files list (FilesToRemove excludes it), so it is
                // counted separately here. For example, 5 listed files plus the uninstaller in the
                // same folder gives a count of 6 in the messages.
                bool self_included = SameFolder(Path.GetDirectoryName(self), folder);
                if (files.Count == 0 && !self_included)
                {
                    Show(silent, "There is no WELROFEN.ChartNet file in\n" + folder, MessageBoxIcon.Information);
                    return 1;
                }

                if (!silent)
                {
                    DialogResult answer = MessageBox.Show(
                        "Remove WELROFEN.ChartNet from this PC?\n\n"
                        + (files.Count + (self_included ? 1 : 0))
                        + " files will be deleted in\n" + folder
                        + (shared ? "\n\nAnother COM object is installed in the same folder: "
                            + "the DLLs it shares with WELROFEN.ChartNet are kept." : ""),
                        Title, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (answer != DialogResult.Yes)
                    {
                        return 1;
                    }
                }

                // The lock check runs before any change, so a running host program leaves the
                // installation and its registration untouched.
                string locked = FirstLockedFile(files);
                if (locked != null)
                {
                    Show(silent, "WELROFEN.ChartNet cannot be removed now: the file "
                        + Path.GetFileName(locked) + " is in use.\n\n"
                        + "Close the APL application (or any program using WELROFEN.ChartNet) "
                        + "and run this again.\n\nNothing was removed.", MessageBoxIcon.Stop);
                    return 2;
                }

                // Unregistering comes before the deletion because it needs
                // WELROFEN.ComRegister.exe and the main DLL still in the folder.
                string registry_message = Unregister(folder);

                foreach (string file in files)
                {
                    // Clearing the attributes lets File.Delete remove read-only files. If a delete
                    // throws, the catch below reports it, and files deleted earlier in the sorted
                    // list stay deleted.
                    File.SetAttributes(file, FileAttributes.Normal);
                    File.Delete(file);
                }
                Forget(folder);

                // Counts what is left in the folder apart from the uninstaller itself, which is
                // removed later when it lives there. Zero means the folder can go.
                int others = 0;
                foreach (string remaining in Directory.GetFileSystemEntries(folder))
                {
                    if (!SamePath(remaining, self))
                    {
                        others++;
                    }
                }

                Show(silent, "WELROFEN.ChartNet is removed: "
                    + (files.Count + (self_included ? 1 : 0)) + " files deleted."
                    + (others == 0 ? "\nThe folder is removed too:\n"
                        : "\nThe folder is kept, it still holds " + others + " other file(s) or folder(s):\n")
                    + folder + "\n\n" + registry_message, MessageBoxIcon.Information);

                // A running executable cannot delete itself or its folder, so that work is handed
                // to a detached command that runs after exit. Otherwise the folder is removed here
                // only when it is empty.
                if (self_included)
                {
                    // the program deletes itself once this process is gone
                    RemoveSelfLater(self, folder);
                }
                else if (others == 0)
                {
                    Directory.Delete(folder);
                }
                return 0;
            }
            catch (Exception ex)
            {
                Show(silent, "WELROFEN.ChartNet could not be removed completely.\n\n" + ex.Message, MessageBoxIcon.Stop);
                return 2;
            }
        }

        /// <summary>
        /// Every user message goes through this helper, so /silent suppresses all dialogs except
        /// none; the exit code is then the only outcome.
        /// </summary>
        static void Show(bool silent, string text, MessageBoxIcon icon)
        {
            if (!silent)
            {
                MessageBox.Show(text, Title, MessageBoxButtons.OK, icon);
            }
        }

        // Folder of the installation to remove: the one given on the command line, the side
        // of this very uninstaller, the folder recorded when WELROFEN.ChartNet was installed, else
        // the default folder, each verified on the disk.
        static string FindFolder(string given, string self)
        {
            // A folder given on the command line is only checked for existence, not for the main
            // DLL. That lets a partial installation still be cleaned. Surrounding spaces and
            // quotes are stripped first, so "\"C:\\Apps\\Chart\" " becomes C:\Apps\Chart.
            if (given != null)
            {
                given = Path.GetFullPath(given.Trim().Trim('"'));
                return Directory.Exists(given) ? given : null;
            }
            string beside = Path.GetDirectoryName(self);
            if (File.Exists(Path.Combine(beside, MainDll)))
            {
                return beside;
            }
            string remembered = RememberedFolder();
            if (remembered != null && File.Exists(Path.Combine(remembered, MainDll)))
            {
                return remembered;
            }
            string fixed_folder = Path.Combine(Environment.GetFolderPath(
                Environment.SpecialFolder.LocalApplicationData), "GalnobexConsulting", Product);
            return File.Exists(Path.Combine(fixed_folder, MainDll)) ? fixed_folder : null;
        }

        /// <summary>
        /// Returns the recorded install folder as a full path. It returns null when the key or
        /// value is missing, the value is not a string, the path is relative, or reading throws.
        /// </summary>
        static string RememberedFolder()
        {
            try
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(RememberKey))
                {
                    string value = key == null ? null : key.GetValue("InstallDir") as string;
                    return string.IsNullOrEmpty(value) || !Path.IsPathRooted(value)
                        ? null : Path.GetFullPath(value);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Errors are swallowed so that registry cleanup never turns a completed removal into a
        /// failure.
        /// </summary>
        static void Forget(string removed_folder)
        {
            try
            {
                string remembered = RememberedFolder();
                if (remembered == null)
                {
                    return;
                }
                // With a folder, the key goes only when it records that same folder, so
                // uninstalling one copy does not forget another. With null, it goes only when the
                // recorded folder has lost its main DLL.
                if (removed_folder != null ? SameFolder(remembered, removed_folder)
                    : !File.Exists(Path.Combine(remembered, MainDll)))
                {
                    Registry.CurrentUser.DeleteSubKey(RememberKey, false);
                    // From "Software\GalnobexConsulting\WELROFEN.ChartNet" this gives
                    // "Software\GalnobexConsulting". That key is deleted only when empty.
                    string company = RememberKey.Substring(0, RememberKey.LastIndexOf('\\'));
                    using (RegistryKey key = Registry.CurrentUser.OpenSubKey(company))
                    {
                        if (key != null && key.SubKeyCount == 0 && key.ValueCount == 0)
                        {
                            Registry.CurrentUser.DeleteSubKey(company, false);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        // Another COM object installed in the same folder
        static bool HasOtherComObject(string folder)
        {
            // Example: "Other.comhost.dll" makes the folder shared, while
            // "WELROFEN.ChartNet.comhost.dll" does not. The comparison ignores case.
            foreach (string file in Directory.GetFiles(folder, "*.comhost.dll"))
            {
                // Our own host is WELROFEN.ChartNet.comhost.dll. Any other *.comhost.dll means the
                // folder is shared.
                if (!Path.GetFileName(file).StartsWith(Product + ".", StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
            }
            return false;
        }

        // Files of the installation listed in the embedded resources, each listed once.
        // When another COM object shares the folder, only the files of WELROFEN.ChartNet itself
        // and this program are taken.
        static List<string> FilesToRemove(string folder, string self, bool shared)
        {
            // The case-insensitive set collapses a name that appears in more than one list into a
            // single entry.
            HashSet<string> names = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            ReadNames("files.txt", names);
            // lists of older versions: removing a name that is not here is harmless
            ReadNames("formerfiles.txt", names);
            ReadNames("formerfiles2.txt", names);
            // The uninstaller's own name is added so that the shared-folder rule below never
            // filters it out. The existence check then keeps it out of the result anyway.
            names.Add(Path.GetFileName(self));

            List<string> result = new List<string>();
            foreach (string name in names)
            {
                // In a shared folder only names starting with "WELROFEN.ChartNet." are removed,
                // plus this program's own name. Every other listed DLL is kept for the other COM
                // object.
                if (shared && !name.StartsWith(Product + ".", StringComparison.OrdinalIgnoreCase)
                    && !string.Equals(name, Path.GetFileName(self), StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }
                // Only names present on the disk are kept, so entries from older lists that were
                // never installed here simply drop out.
                string full = Path.Combine(folder, name);
                if (File.Exists(full) && !SamePath(full, self))
                {
                    result.Add(full);
                }
            }
            // Sorting makes the deletion order and the file reported as locked predictable from
            // one run to the next.
            result.Sort(StringComparer.OrdinalIgnoreCase);
            return result;
        }

        static void ReadNames(string resource, HashSet<string> names)
        {
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resource))
            {
                // A missing resource is treated as an empty list rather than an error.
                if (stream == null)
                {
                    return;
                }
                using (StreamReader reader = new StreamReader(stream))
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        line = line.Trim();
                        // Blank lines and lines starting with "#" are skipped. Characters invalid
                        // in file names include path separators, so any entry with a folder part
                        // is dropped and only plain names in the install folder are accepted.
                        if (line.Length > 0 && !line.StartsWith("#")
                            && line.IndexOfAny(Path.GetInvalidFileNameChars()) < 0)
                        {
                            names.Add(line);
                        }
                    }
                }
            }
        }

        // the first file another program keeps open, or null
        static string FirstLockedFile(List<string> files)
        {
            foreach (string file in files)
            {
                try
                {
                    // Clearing read-only first keeps a read-only file from being reported as
                    // locked. Opening with FileShare.None fails while any other process holds the
                    // file.
                    File.SetAttributes(file, FileAttributes.Normal);
                    using (new FileStream(file, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                    {
                    }
                }
                catch (Exception)
                {
                    // Any failure counts as "in use", including access denied, so the caller names
                    // this file and deletes nothing.
                    return file;
                }
            }
            return null;
        }

        // Removes the COM registration, through WELROFEN.ComRegister, only when it points to this
        // folder (another installation or version may be registered instead).
        static string Unregister(string folder)
        {
            // The registration is read back from HKEY_CURRENT_USER before and after the tool runs.
            // Success is judged by the second read, not by the tool's exit code.
            string registered = RegisteredFile();
            if (registered == null)
            {
                return "The COM object was not registered: nothing to remove in the registry.";
            }
            // When the registered server lives in another folder, unregistering here would break
            // that other copy, so only a note is returned.
            if (!SameFolder(Path.GetDirectoryName(registered), folder))
            {
                return "The registration of the COM object is kept: it points to another copy,\n"
                    + registered;
            }
            string tool = Path.Combine(folder, RegisterTool);
            // Both files are needed: the tool is run against the main DLL in this folder, which is
            // why this happens before deletion.
            if (!File.Exists(tool) || !File.Exists(Path.Combine(folder, MainDll)))
            {
                return "The registration of the COM object could NOT be removed "
                    + "(WELROFEN.ComRegister.exe or WELROFEN.ChartNet.dll is missing in the folder).";
            }
            ProcessStartInfo info = new ProcessStartInfo(tool,
                "\"" + Path.Combine(folder, MainDll) + "\" /u /silent");
            info.UseShellExecute = false;
            info.CreateNoWindow = true;
            using (Process process = Process.Start(info))
            {
                // Waits at most 30000 ms. If the tool is still running after that, the recheck
                // below may report failure while deletion goes on.
                process.WaitForExit(30000);
            }
            return RegisteredFile() == null
                ? "The registration of the COM object is removed."
                : "The registration of the COM object could NOT be removed.";
        }

        static string RegisteredFile()
        {
            // Both registry views of HKEY_CURRENT_USER are tried; the first view that has a
            // ProgId-to-CLSID link and a server path decides. Errors in one view only skip that
            // view.
            foreach (RegistryView view in new[] { RegistryView.Registry32, RegistryView.Registry64 })
            {
                try
                {
                    using (RegistryKey root = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, view))
                    {
                        string clsid = DefaultValue(root, @"Software\Classes\" + ProgId + @"\CLSID");
                        if (string.IsNullOrEmpty(clsid))
                        {
                            continue;
                        }
                        string file = DefaultValue(root,
                            @"Software\Classes\CLSID\" + clsid + @"\InprocServer32");
                        if (!string.IsNullOrEmpty(file))
                        {
                            // Quotes around the registered path are removed so that
                            // Path.GetDirectoryName in Unregister works on it.
                            return file.Trim('"');
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            return null;
        }

        static string DefaultValue(RegistryKey root, string path)
        {
            using (RegistryKey key = root.OpenSubKey(path))
            {
                // GetValue(null) reads the key's default value. A missing key or a non-string
                // value gives null.
                return key == null ? null : key.GetValue(null) as string;
            }
        }

        static void RemoveSelfLater(string self, string folder)
        {
            // cmd pings the local loopback a few times as a short delay so this process can exit,
            // then force-deletes the executable and calls rd. Without /s, rd removes the folder
            // only if it is empty.
            ProcessStartInfo info = new ProcessStartInfo("cmd.exe",
                "/c ping 127.0.0.1 -n 3 >nul & del /f /q \"" + self + "\" & rd \"" + folder + "\"");
            info.UseShellExecute = false;
            info.CreateNoWindow = true;
            // Running from the temp folder keeps cmd's current directory outside the folder it
            // tries to remove.
            info.WorkingDirectory = Path.GetTempPath();
            Process.Start(info);
        }

        static bool SamePath(string a, string b)
        {
            // Compares full paths case-insensitively; relative paths resolve against the current
            // directory. Trailing separators are not trimmed, so this is meant for file paths.
            return string.Equals(Path.GetFullPath(a), Path.GetFullPath(b), StringComparison.OrdinalIgnoreCase);
        }

        static bool SameFolder(string a, string b)
        {
            // An empty or null side never matches, so a missing directory name cannot be taken as
            // the install folder.
            if (string.IsNullOrEmpty(a) || string.IsNullOrEmpty(b))
            {
                return false;
            }
            // Trailing backslashes are trimmed so that "C:\\Apps\\Chart\\" and "c:\\apps\\chart"
            // compare equal.
            return string.Equals(Path.GetFullPath(a).TrimEnd('\\'), Path.GetFullPath(b).TrimEnd('\\'),
                StringComparison.OrdinalIgnoreCase);
        }
    }
}
