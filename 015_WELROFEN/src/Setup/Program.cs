/*
 * Installs the files carried in this executable's embedded payload.zip into one per-user folder,
 * with either a windowed flow or a silent one. Main reads the switches, then in windowed mode
 * shows a waiting window on its own thread, warns when the embedded source times are older than
 * the files on disk, and asks for the folder. Install copies each archive entry into that folder
 * and then deletes listed former files that were not delivered again; in windowed mode it runs on
 * a worker thread that feeds a shared InstallProgress, which ProgressForm's timer polls. After a
 * successful copy the folder is remembered in the registry, trials are started and the finish page
 * is shown. The waiting window is closed by StartWindow.Close before or as each later window or
 * message appears, and Main returns 0 on success, 1 on a refusal or cancel, and 2 on any failure.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

namespace WELROFEN.Setup
{
    // The installer of all the COM dlls of the Bundle.
    //
    // Two modes:
    //   WELROFEN.InstallComDllsBundle.exe            the interface: it asks for the installation
    //                                           folder (remembered: an update proposes it
    //                                           again), copies every file and shows the
    //                                           result.
    //   WELROFEN.InstallComDllsBundle.exe /silent    no window: /dir <folder> chooses the
    //                                           folder (default %LOCALAPPDATA%\GalnobexConsulting\WELROFEN.ComDllsBundle).
    // Nothing is registered: the APL application registers each COM dll (zzComRegister).
    internal static partial class Program
    {
        /// <summary>
        /// Used in every window title, in messages and as the last part of the default folder, so
        /// changing it also moves the default installation folder.
        /// </summary>
        private const string Product = "WELROFEN.ComDllsBundle";
        private const string Uninstaller = "WELROFEN.UninstallComDllsBundle.exe";
        private const string Tagline = "All the COM dlls for APL+Win and APL64";
        private const string ExampleFolder = @"C:\MyApp";
        private const string Site = "https://www.galnobex.com";
        private const string GuideUrl = "https://www.galnobex.com/tools/com-dll-getting-started/";
        private const string RuntimeUrl = "https://dotnet.microsoft.com/download/dotnet/10.0";
        private const string Company = "Galnobex Consulting";
        /// <summary>
        /// A key under HKEY_CURRENT_USER holding InstallDir and Version: RememberedFolder reads it
        /// before asking, and Remember writes it after each successful copy, so a later run
        /// proposes the same folder again.
        /// </summary>
        private const string RememberKey = @"Software\GalnobexConsulting\WELROFEN.ComDllsBundle";

        // MB_SETFOREGROUND | MB_TOPMOST: the warning comes up above every other window.
        private const MessageBoxOptions Foreground = (MessageBoxOptions)0x50000;

        /// <summary>
        /// WinForms dialogs and the shell's COM folder dialog opened from this thread need a
        /// single-threaded apartment.
        /// </summary>
        [STAThread]
        private static int Main(string[] args)
        {
            // Switches are matched without regard to case, and unknown arguments are ignored.
            // "/dir" takes the next argument and is ignored when it comes last; a later "/dir"
            // replaces an earlier one. Example: "/silent /dir D:\Apps" gives silent = true and
            // folder = D:\Apps.
            var silent = false;
            string folder = null;
            for (var i = 0; i < args.Length; i++)
            {
                if (string.Equals(args[i], "/silent", StringComparison.OrdinalIgnoreCase)) silent = true;
                else if (string.Equals(args[i], "/dir", StringComparison.OrdinalIgnoreCase)
                         && i + 1 < args.Length) folder = args[++i];
            }
            try
            {
                Application.EnableVisualStyles();

                // The timestamp warning exists only in windowed mode; a silent run never checks
                // how old its payload is.
                if (!silent)
                {
                    StartWindow.Show();
                    var changed = ChangedSinceBuild();
                    if (changed != null)
                    {
                        StartWindow.Close();
                        // The second button, No, is the default, so pressing Enter does not
                        // install the older copies; any answer but Yes ends with exit code 1
                        // before anything is written.
                        if (MessageBox.Show(
                                "This installer was built BEFORE these files were last changed:\n\n"
                                + changed + "\n"
                                + "It holds their OLDER copies and would install those.\n\n"
                                + "Build the solution again (Release, x86), then run the new installer.\n\n"
                                + "Install the older copies anyway?",
                                Product + " Setup", MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                                MessageBoxDefaultButton.Button2, Foreground) != DialogResult.Yes)
                            return 1;
                    }
                }

                // A folder given with /dir skips both the remembered folder and the folder dialog,
                // even in windowed mode.
                if (folder == null)
                {
                    // The remembered folder wins over the default; RememberedFolder returns null
                    // for anything it cannot use, which brings in DefaultFolder.
                    folder = RememberedFolder() ?? DefaultFolder();
                    if (!silent)
                    {
                        folder = AskFolder(folder);
                        // Cancel or closing the folder dialog ends the run with exit code 1,
                        // before any folder is created.
                        if (folder == null) return 1;
                    }
                }
                // A relative /dir is resolved against the current directory here, and this full
                // path is the one copied to, remembered and shown. A malformed path throws and
                // leads to exit code 2.
                folder = Path.GetFullPath(folder);

                // Silent mode passes a null progress object, which makes Install skip its
                // measuring pass and CopyCounted use a plain stream copy.
                var count = silent ? Install(folder, null) : InstallWithProgress(folder);
                // Reached only when Install returned without throwing: a failed copy goes to the
                // catch, so the registry keeps the previous folder and no trial is started.
                Remember(folder);
                StartTrials();
                if (!silent)
                {
                    // The runtime check only decides whether the finish page adds its download
                    // warning; it never stops the installation.
                    using (var dialog = new DoneForm(folder, count, HasDesktopRuntime()))
                        dialog.ShowDialog();
                }
                return 0;
            }
            catch (Exception ex)
            {
                // A silent failure produces no message at all: the caller only sees exit code 2.
                if (!silent)
                {
                    StartWindow.Close();
                    var message = Product + " could not be installed.\n\n" + ex.Message;
                    // A file held open by another process makes Install's FileShare.None open fail
                    // with one of these two exception types, so this hint is added only to them.
                    if (ex is IOException || ex is UnauthorizedAccessException)
                            message += "\n\nIf the APL application (or any program using one of the COM dlls) is running, "
                                     + "close it and run this installer again.";

                    MessageBox.Show(message, Product + " Setup",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return 2;
            }
        }

        /// <summary>
        /// The default lies under the per-user local application data folder, which needs no
        /// administrator rights to write.
        /// </summary>
        private static string DefaultFolder()
        {
            return Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                "GalnobexConsulting", Product);
        }

        /// <summary>
        /// Returns null when the key or value is missing, when the value is empty, not a string or
        /// a relative path, or when the registry cannot be read, so Main falls back to
        /// DefaultFolder.
        /// </summary>
        private static string RememberedFolder()
        {
            try
            {
                using (var key = Registry.CurrentUser.OpenSubKey(RememberKey))
                {
                    var folder = key == null ? null : key.GetValue("InstallDir") as string;
                    return string.IsNullOrEmpty(folder) || !Path.IsPathRooted(folder) ? null : folder;
                }
            }
            catch (Exception) { return null; }
        }

        /// <summary>
        /// Any registry error is swallowed: failing to remember the folder does not turn a finished
        /// copy into a failure. Version records this installer's assembly version next to the
        /// folder.
        /// </summary>
        private static void Remember(string folder)
        {
            try
            {
                using (var key = Registry.CurrentUser.CreateSubKey(RememberKey))
                {
                    key.SetValue("InstallDir", folder);
                    key.SetValue("Version",
                        Assembly.GetExecutingAssembly().GetName().Version.ToString());
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Loops until the user cancels or gives a non-empty rooted path. Example: typing "MyApp"
        /// shows the warning and reopens the dialog with the text kept, while "D:\MyApp" is
        /// returned at once. The folder itself need not exist yet.
        /// </summary>
        private static string AskFolder(string proposed)
        {
            using (var form = new FolderForm(proposed))
            {
                // The waiting window closes only once this dialog is on screen, so there is never
                // a moment with no window; Activate then brings the dialog forward after that
                // other thread's window has gone.
                form.Shown += delegate { StartWindow.Close(); form.Activate(); };
                while (form.ShowDialog() == DialogResult.OK)
                {
                    var folder = form.Folder;
                    if (folder.Length > 0 && Path.IsPathRooted(folder)) return folder;
                    MessageBox.Show("Please give a full folder name, such as " + ExampleFolder + ".",
                        Product + " Setup", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                return null;
            }
        }

        // The copy starts once the progress window is shown. The worker reports through
        // a thread-safe InstallProgress.
        private static int InstallWithProgress(string folder)
        {
            // count and error are written by the worker and read only after ShowDialog returns,
            // which happens once the form has seen Finished set by that worker.
            var progress = new InstallProgress();
            var count = 0;
            Exception error = null;
            using (var window = new ProgressForm(folder, progress))
            {
                // The worker starts from Shown, so the progress window is visible before the first
                // byte is copied; the background flag keeps the thread from holding the process
                // open.
                window.Shown += delegate
                {
                    StartWindow.Close();
                    window.Activate();
                    new Thread(delegate()
                    {
                        // Finished is set in the finally, after count or error, so the window
                        // closes on failure as well as on success; until then ProgressForm refuses
                        // every close.
                        try { count = Install(folder, progress); }
                        catch (Exception ex) { error = ex; }
                        finally { progress.Finished = true; }
                    }) { IsBackground = true }.Start();
                };
                // Blocks until OnTick sees Finished and sets DialogResult.
                window.ShowDialog();
            }
            // The worker's exception is rethrown on this thread with its original stack, so Main's
            // catch reports it exactly as it would report a silent failure.
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
            return count;
        }

        // dlls.txt lists the dlls of the Bundle, one per line, its fields separated by '|'.
        private static string DllList()
        {
            // Builds a line such as "A 1.2, B" from the lines "A|1.2|..." and "B|": the first
            // field is trimmed, the second field is appended after a space when it is not empty.
            // Lines with an empty first field are skipped. A missing resource or any error gives
            // "", and DoneForm splits this text on ", " again, so the two formats must stay in
            // step.
            try
            {
                using (var stream = Assembly.GetExecutingAssembly()
                                            .GetManifestResourceStream("dlls.txt"))
                {
                    if (stream == null) return "";
                    var list = "";
                    using (var reader = new StreamReader(stream))
                    {
                        string line;
                        while ((line = reader.ReadLine()) != null)
                        {
                            var parts = line.Split('|');
                            if (parts[0].Trim().Length == 0) continue;
                            list += (list.Length == 0 ? "" : ", ") + parts[0].Trim()
                                  + (parts.Length > 1 && parts[1].Length > 0 ? " " + parts[1] : "");
                        }
                    }
                    return list;
                }
            }
            catch (Exception) { return ""; }
        }

        // The Bundle starts the evaluation period of every dll it holds that is not free.
        private static void StartTrials()
        {
            // A line is skipped when its first field is empty or its fourth field is "free".
            // Example: "X|1.0|text|free" starts nothing, while "Y|1.0" starts the trial of Y. The
            // catch sits outside the loop, so an exception from one line ends the remaining lines
            // silently.
            try
            {
                using (var stream = Assembly.GetExecutingAssembly()
                                            .GetManifestResourceStream("dlls.txt"))
                {
                    if (stream == null) return;
                    using (var reader = new StreamReader(stream))
                    {
                        string line;
                        while ((line = reader.ReadLine()) != null)
                        {
                            var parts = line.Split('|');
                            var name = parts[0].Trim();
                            var free = parts.Length > 3 && parts[3].Trim() == "free";
                            if (name.Length > 0 && !free) Licensing.LicenseGuard.StartTrial(name);
                        }
                    }
                }
            }
            catch (Exception) { }
        }

        // sources.txt holds each source file with the time it had when the installer was
        // built: a file saved since then is reported, as the installer holds an older copy.
        private static string ChangedSinceBuild()
        {
            // Each line is "path|time", split at its last '|'. Lines whose time does not parse and
            // paths that no longer exist are skipped. Null means nothing is newer, or the resource
            // is missing, or reading failed, and in every one of these cases Main installs without
            // a warning.
            try
            {
                using (var stream = Assembly.GetExecutingAssembly()
                                            .GetManifestResourceStream("sources.txt"))
                {
                    if (stream == null) return null;
                    var changed = "";
                    using (var reader = new StreamReader(stream))
                    {
                        string line;
                        while ((line = reader.ReadLine()) != null)
                        {
                            var separator = line.LastIndexOf('|');
                            DateTime built;
                            // The stamps are written in invariant text: the machine's
                            // culture must not change how they are read.
                            if (separator > 0 && DateTime.TryParse(line.Substring(separator + 1),
                                System.Globalization.CultureInfo.InvariantCulture,
                                System.Globalization.DateTimeStyles.AssumeLocal, out built))
                            {
                                var source = line.Substring(0, separator);
                                if (!File.Exists(source)) continue;
                                var saved = File.GetLastWriteTime(source);
                                // A two-second margin absorbs small differences between the
                                // recorded time and the file system's time. Example: recorded
                                // 10:00:00, saved 10:00:01 is not reported, while saved 10:00:03
                                // is.
                                if (saved > built.AddSeconds(2))
                                    changed += Path.GetFileName(source) + "   changed "
                                             + saved.ToString("yyyy-MM-dd HH:mm:ss")
                                             + "   (this installer holds the copy of "
                                             + built.ToString("yyyy-MM-dd HH:mm:ss") + ")\n";
                            }
                        }
                    }
                    return changed.Length == 0 ? null : changed;
                }
            }
            catch (Exception) { return null; }
        }

        private static int Install(string folder, InstallProgress progress)
        {
            // Creates any missing parent folders as well, and does nothing when the folder already
            // exists.
            Directory.CreateDirectory(folder);
            var count = 0;
            // The files the payload delivers: a file left by an older Bundle is taken out
            // only if it is not delivered again.
            var delivered = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            using (var stream = Assembly.GetExecutingAssembly()
                                        .GetManifestResourceStream("payload.zip"))
            {
                // Reported by Main as an installation failure with exit code 2; by then only the
                // empty folder may have been created.
                if (stream == null) throw new InvalidOperationException(
                    "This installer holds no files (payload.zip is missing).");
                using (var archive = new ZipArchive(stream, ZipArchiveMode.Read))
                {
                    // A first pass over the entries gives the bar its totals before any file is
                    // written. TotalBytes is kept at least 1, so an archive of empty files never
                    // makes the window divide by zero.
                    if (progress != null)   // measured before anything is written
                    {
                        long total = 0; var files = 0;
                        foreach (var entry in archive.Entries)
                            if (entry.Name.Length > 0) { total += entry.Length; files++; }
                        Interlocked.Exchange(ref progress.TotalFiles, files);
                        Interlocked.Exchange(ref progress.TotalBytes, Math.Max(1, total));
                    }
                    foreach (var entry in archive.Entries)
                    {
                        if (entry.Name.Length == 0) continue;
                        // Only the entry's file name is used, so files from folders in the archive
                        // all land directly in the install folder; two entries with the same name
                        // end as the later one, and both are counted.
                        var target = Path.Combine(folder, entry.Name);
                        if (progress != null) progress.Current = entry.Name;
                        // FileMode.Create replaces an existing file, and FileShare.None makes the
                        // open fail when another process holds the file, which aborts the whole
                        // installation at that entry.
                        using (var source = entry.Open())
                        using (var output = new FileStream(target, FileMode.Create,
                                                           FileAccess.Write, FileShare.None))
                            CopyCounted(source, output, progress);
                        // The installed file keeps the archive's time instead of the moment of
                        // copying; the offset is dropped, and the remaining time is applied as
                        // local time.
                        File.SetLastWriteTime(target, entry.LastWriteTime.DateTime);
                        delivered.Add(entry.Name);
                        count++;
                        // Counted only after the file has been fully written and stamped, so the
                        // window's file count never includes a file still being copied.
                        if (progress != null) Interlocked.Increment(ref progress.DoneFiles);
                    }
                }
            }
            // Runs only after every entry has been copied: a failed copy throws out of Install
            // before any former file is removed.
            RemoveFormerFiles(folder, delivered);
            return count;
        }

        // The copy runs in the worker thread; the window only reads the progress object.
        private static void CopyCounted(Stream source, Stream output, InstallProgress progress)
        {
            // Without a progress object the copy is not counted. Otherwise the one-megabyte buffer
            // held by the progress object is reused for every file; a single worker uses it.
            if (progress == null) { source.CopyTo(output); return; }
            var buffer = progress.Buffer;
            int read;
            while ((read = source.Read(buffer, 0, buffer.Length)) > 0)
            {
                output.Write(buffer, 0, read);
                // Added after each write, so DoneBytes never runs ahead of the bytes actually
                // written. The 64-bit counter is changed through Interlocked because a 32-bit
                // process cannot update it in one step.
                Interlocked.Add(ref progress.DoneBytes, read);
            }
        }

        /// <summary>
        /// Each line of formerfiles.txt names one file directly inside the folder. Blank lines and
        /// lines starting with '#' are skipped, and so is any line holding a character not allowed
        /// in a file name, such as a backslash, so a line cannot point into another folder.
        /// </summary>
        private static void RemoveFormerFiles(string folder, HashSet<string> delivered)
        {
            try
            {
                using (var stream = Assembly.GetExecutingAssembly()
                                            .GetManifestResourceStream("formerfiles.txt"))
                {
                    if (stream == null) return;   // a Bundle installer built without the list
                    using (var reader = new StreamReader(stream))
                    {
                        string line;
                        while ((line = reader.ReadLine()) != null)
                        {
                            line = line.Trim();
                            if (line.Length == 0 || line.StartsWith("#")
                                || line.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0) continue;

                            // Example: the list holds "Old.dll" and "New.dll" and the payload
                            // delivered "new.dll"; only Old.dll is deleted, because the set
                            // ignores case.
                            if (delivered.Contains(line)) continue; // this Bundle installs it too
                            try
                            {
                                var file = Path.Combine(folder, line);
                                if (File.Exists(file))
                                {
                                    // Clearing the attributes first lets a read-only former file
                                    // be deleted as well.
                                    File.SetAttributes(file, FileAttributes.Normal);
                                    File.Delete(file);
                                }
                            }
                            catch (Exception) { /* a file in use: left in place */ }
                        }
                    }
                }
            }
            catch (Exception) { }
        }

        // The runtime the COM dlls need: the x86 .NET 10 Desktop Runtime.
        private static bool HasDesktopRuntime()
        {
            // Looks in the 32-bit Program Files folder; when that variable is absent it uses the
            // plain Program Files folder instead. Any folder named "10." followed by anything
            // counts as the runtime. A failing check returns true, so the finish page then shows
            // no warning.
            try
            {
                var programFiles = Environment.GetEnvironmentVariable("ProgramFiles(x86)");
                if (string.IsNullOrEmpty(programFiles))
                    programFiles = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
                var shared = Path.Combine(programFiles, "dotnet", "shared", "Microsoft.WindowsDesktop.App");
                return Directory.Exists(shared) && Directory.GetDirectories(shared, "10.*").Length != 0;
            }
            catch (Exception) { return true; }
        }

        // The folder selection: the navy band, the proposed folder with a Browse button,
        // the list of the dlls and the Install and Cancel buttons.
        private sealed class FolderForm : Form
        {
            private static readonly Color BandTop = Color.FromArgb(31, 42, 68);
            private static readonly Color BandBottom = Color.FromArgb(52, 70, 110);
            private static readonly Color Accent = Color.FromArgb(198, 40, 40);
            /// <summary>
            /// The typed folder; Folder reads it and OnBrowse replaces it.
            /// </summary>
            private readonly TextBox box = new TextBox();
            /// <summary>
            /// Loaded once per form and disposed with it; null when product.png is absent or
            /// unreadable, and the band then draws its text further left.
            /// </summary>
            private readonly Image picture = LoadPicture();

            internal FolderForm(string proposed)
            {
                Text = Product + " Setup";
                Font = new Font("Segoe UI", 9.75f);
                FormBorderStyle = FormBorderStyle.FixedDialog;
                MaximizeBox = false; MinimizeBox = false;
                StartPosition = FormStartPosition.CenterScreen;
                BackColor = Color.White;
                ClientSize = new Size(660, 430);
                // The icon is taken from this executable; on failure the form keeps the default
                // icon.
                try { Icon = Icon.ExtractAssociatedIcon(Assembly.GetExecutingAssembly().Location); }
                catch (Exception) { }

                var band = new Panel();
                band.SetBounds(0, 0, 660, 170);
                band.Paint += OnBandPaint;

                var prompt = new Label();
                prompt.Text = "Install the " + Product + " files in this folder (it is created if it does not exist):";
                prompt.SetBounds(30, 196, 600, 22);

                box.Text = proposed;
                box.Font = new Font("Segoe UI", 10.5f);
                box.SetBounds(30, 224, 496, 27);

                var browse = new Button();
                browse.Text = "Browse...";
                browse.SetBounds(536, 223, 94, 29);
                browse.Click += OnBrowse;

                var note = new Label();
                note.Text = "No administrator rights are needed, and nothing is registered: the APL application "
                          + "registers each COM dll at each start (" + "zzComRegister" + ").";
                note.ForeColor = Color.FromArgb(96, 104, 120);
                note.SetBounds(30, 272, 600, 44);

                var dlls = new Label();
                // The resource is read again each time this form is built; an empty list leaves
                // only the caption.
                dlls.Text = "COM dlls in this Bundle: " + Program.DllList();
                dlls.AutoEllipsis = true;
                dlls.SetBounds(30, 322, 600, 22);

                var bar = new Panel();
                bar.BackColor = Color.FromArgb(243, 244, 247);
                bar.SetBounds(0, 362, 660, 68);
                bar.Paint += OnBarPaint;

                var ok = new Button();
                ok.Text = "Install";
                ok.Font = new Font("Segoe UI Semibold", 10.5f);
                ok.FlatStyle = FlatStyle.Flat;
                ok.FlatAppearance.BorderSize = 0;
                ok.BackColor = Accent; ok.ForeColor = Color.White;
                ok.SetBounds(404, 16, 120, 36);
                // This button ends ShowDialog with OK, and AskFolder then checks the text; the
                // form itself does no checking.
                ok.DialogResult = DialogResult.OK;

                var cancel = new Button();
                cancel.Text = "Cancel";
                cancel.SetBounds(534, 16, 96, 36);
                cancel.DialogResult = DialogResult.Cancel;

                bar.Controls.AddRange(new Control[] { ok, cancel });
                Controls.AddRange(new Control[] { band, prompt, box, browse, note, dlls, bar });
                // Enter installs and Escape cancels, and the folder box has the focus so typing
                // edits the proposed path.
                AcceptButton = ok; CancelButton = cancel;
                ActiveControl = box;
            }

            internal string Folder
            {
                // Surrounding spaces and then quotes are removed, so a pasted path in quotes
                // works. Example: "  \"D:\\My Apps\"  " gives D:\My Apps.
                get { return box.Text.Trim().Trim('"'); }
            }

            private static Image LoadPicture()
            {
                try
                {
                    var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("product.png");
                    // The stream stays open because an image made from a stream needs that stream
                    // for as long as the image is used.
                    return stream == null ? null : Image.FromStream(stream);
                }
                catch (Exception) { return null; }
            }

            private void OnBandPaint(object sender, PaintEventArgs e)
            {
                var band = (Panel)sender;
                var g = e.Graphics;
                // A vertical gradient from the darker top colour down to the lighter one, then a
                // four-pixel accent stripe along the bottom edge.
                using (var fill = new LinearGradientBrush(band.ClientRectangle, BandTop, BandBottom, 90f))
                    g.FillRectangle(fill, band.ClientRectangle);
                using (var stripe = new SolidBrush(Accent))
                    g.FillRectangle(stripe, 0, band.Height - 4, band.Width, 4);

                // With the picture drawn at x 30 and 124 pixels wide, the text starts at 178;
                // without it, at 36.
                var left = 36;
                if (picture != null)
                {
                    g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                    g.DrawImage(picture, 30, 21, 124, 124);
                    left = 178;
                }
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
                var version = Assembly.GetExecutingAssembly().GetName().Version;
                using (var title = new Font("Segoe UI Semibold", 30f))
                using (var tagline = new Font("Segoe UI", 12.5f))
                using (var foot = new Font("Segoe UI", 9.5f))
                using (var taglineBrush = new SolidBrush(Color.FromArgb(201, 212, 234)))
                using (var footBrush = new SolidBrush(Color.FromArgb(150, 166, 198)))
                {
                    g.DrawString(Product, title, Brushes.White, left - 6, 26);
                    g.DrawString(Tagline, tagline, taglineBrush, left, 86);
                    // The minor version is padded to two digits: version 3.5 reads "Version 3.05".
                    g.DrawString("Version " + version.Major + "." + version.Minor.ToString("D2")
                               + "   -   " + Company, foot, footBrush, left, 118);
                }
            }

            private void OnBarPaint(object sender, PaintEventArgs e)
            {
                using (var line = new Pen(Color.FromArgb(218, 221, 228)))
                    e.Graphics.DrawLine(line, 0, 0, ((Panel)sender).Width, 0);
            }

            private void OnBrowse(object sender, EventArgs e)
            {
                // The picker opens on the folder now in the box or its nearest existing parent;
                // null, from a cancel or an error, leaves the box unchanged.
                var picked = FolderPicker.Show(Handle, "Folder where the " + Product + " files are installed", Folder);
                if (picked != null) box.Text = picked;
            }

            protected override void Dispose(bool disposing)
            {
                // The picture belongs to this form alone, so it is freed together with the form.
                if (disposing && picture != null) picture.Dispose();
                base.Dispose(disposing);
            }
        }

        // The finish page: the installation folder, the dlls installed, how to register
        // and test them, the uninstaller and, when it is missing, the runtime to download.
        // The "Quick Start Guide" and the runtime page are the only links.
        private sealed class DoneForm : Form
        {
            private static readonly Color Navy = Color.FromArgb(31, 42, 68);
            private static readonly Color NavyLight = Color.FromArgb(52, 70, 110);
            private static readonly Color Accent = Color.FromArgb(198, 40, 40);
            private static readonly Color Grey = Color.FromArgb(243, 244, 247);

            private const int Edge = 30;
            private const int Wide = 700;
            /// <summary>
            /// A running vertical position: each Add method places its control at y and moves y
            /// down, so rows appear in the order of the calls, and the final y sets the form's
            /// height.
            /// </summary>
            private int y;

            internal DoneForm(string folder, int count, bool hasRuntime)
            {
                Text = Product + " Setup"; Font = new Font("Segoe UI", 10.5f);
                FormBorderStyle = FormBorderStyle.FixedDialog;
                MaximizeBox = false; MinimizeBox = false;
                StartPosition = FormStartPosition.CenterScreen;
                BackColor = Color.White;
                try { Icon = Icon.ExtractAssociatedIcon(Assembly.GetExecutingAssembly().Location); }
                catch (Exception) { }

                var band = new Panel();
                band.SetBounds(0, 0, 760, 86);
                band.Paint += OnBandPaint;
                Controls.Add(band);

                // The first row starts 20 pixels below the band, and each row's second argument is
                // the gap left beneath it.
                y = band.Height + 20;
                AddText(Product + " is installed in (" + count + " files):", 6);
                AddPath(folder, 16);

                var dllList = Program.DllList();
                AddText("COM dlls installed: " + dllList, 24);
                AddHead("Registering the COM objects");
                var start = "The COM objects are not registered by this installer. See how to register them from APL in the ";
                var label = "Quick Start Guide";
                // Only the span from start.Length of label.Length characters is clickable, that is
                // the guide's name; a white background keeps this line flush with the page.
                AddLink(start + label + " or by looking at the AutoStart function in each installed workspace.",
                        start.Length, label.Length, GuideUrl, Color.White, 8);
                AddText("You do not need Administrator rights to register these COM objects.", 24);
                AddHead("To test a COM dll");
                AddText("1.   Load APL+Win (or APL64).", 6);
                AddText("2.   Load the APL+Win workspace of that dll (either in APL+Win or APL64):", 6);
                // The list is split back into entries, and each entry's first word is its dll
                // name. Example: "A.B 1.2, C.D" gives the workspace paths A.B.w3 and C.D.w3 in the
                // folder.
                var dllNames = dllList.Split(new[] { ", " }, StringSplitOptions.RemoveEmptyEntries);
                var bundle = Path.Combine(folder, "Bundle.w3");
                // Whether Bundle.w3 was installed decides both the extra paragraph and the gap
                // after the last workspace path.
                var hasBundle = File.Exists(bundle);   // a Bundle delivering no workspace
                for (var i = 0; i < dllNames.Length; i++)
                {
                    var ncName = dllNames[i].Split(' ')[0];
                    // Only the first three characters are dropped. "WELROFEN.Abc" looks for the
                    // workspace "NENEX.Abc.w3".
                    if (ncName.StartsWith("WELROFEN.", StringComparison.Ordinal))
                        ncName = ncName.Substring(3);
                    // Rows are 6 apart; the last one is followed by 14 when the Bundle paragraph
                    // comes next, otherwise by 24. Example with three dlls and no Bundle.w3: gaps
                    // 6, 6, 24.
                    AddPath(Path.Combine(folder, ncName + ".w3"),
                            i == dllNames.Length - 1 ? (hasBundle ? 14 : 24) : 6);
                }
                if (hasBundle)
                {
                    AddText("Or load Bundle.w3, the workspace of all the dlls: its AutoStart registers "
                            + "and warms up every COM dll, then shows the About box of WELROFEN.PdfViewerNet:", 6);
                    AddPath(bundle, 24);
                }
                AddHead("To uninstall " + Product + ", run:");
                AddPath(Path.Combine(folder, Uninstaller), 24);

                // Shown only when HasDesktopRuntime found nothing; the link covers exactly the
                // address at the end of the warning.
                if (!hasRuntime)
                {
                    var warning = "WARNING: the \".NET 10 Desktop Runtime (x86)\" was not found on this PC. "
                                + "It is needed to use the COM dlls. Download it from ";
                    AddLink(warning + RuntimeUrl, warning.Length, RuntimeUrl.Length, RuntimeUrl,
                            Color.FromArgb(255, 240, 214), 24);
                }

                var bar = new Panel();
                bar.BackColor = Grey;
                // The button bar is placed at the final y, and ClientSize adds its height, so the
                // form always fits its content whatever the number of rows.
                bar.SetBounds(0, y, 760, 68);
                bar.Paint += OnBarPaint;
                var ok = new Button();
                ok.Text = "OK";
                ok.Font = new Font("Segoe UI Semibold", 10.5f);
                ok.FlatStyle = FlatStyle.Flat;
                ok.FlatAppearance.BorderSize = 0;
                ok.BackColor = Accent; ok.ForeColor = Color.White;
                ok.SetBounds(bar.Width - Edge - 120, 16, 120, 36);
                ok.DialogResult = DialogResult.OK;
                bar.Controls.Add(ok);
                Controls.Add(bar);

                ClientSize = new Size(760, y + bar.Height);
                // Enter and Escape both close the finish page, as it has a single button.
                AcceptButton = ok; CancelButton = ok;
                ActiveControl = ok;
                Shown += delegate { Activate(); };
            }

            private void Place(Control control, int gap)
            {
                control.Location = new Point(Edge, y);
                Controls.Add(control);
                // The preferred size is asked for a width of Wide, so a label that wraps reports
                // its wrapped height and the next row starts below it.
                y += control.GetPreferredSize(new Size(Wide, 0)).Height + gap;
            }

            private void AddText(string text, int gap)
            {
                var label = new Label();
                label.Text = text;
                label.AutoSize = true;
                // A height of 0 lets the label grow downward while the width limit makes long text
                // wrap at 700 pixels.
                label.MaximumSize = new Size(Wide, 0);
                Place(label, gap);
            }

            private void AddHead(string text)
            {
                var label = new Label();
                label.Text = text;
                label.Font = new Font("Segoe UI Semibold", 12f);
                label.ForeColor = Navy;
                label.AutoSize = true;
                label.MaximumSize = new Size(Wide, 0);
                Place(label, 6);
            }

            // back is the colour of the line's own row: the white page, or for the
            // runtime warning the pale fill of its band; padded so the band reads as a block.
            private void AddLink(string text, int start, int length, string address, Color back, int gap)
            {
                var link = new LinkLabel();
                link.Text = text;
                link.AutoSize = true;
                link.MaximumSize = new Size(Wide, 0);
                link.BackColor = back;
                // A coloured line gets padding and a minimum width of Wide, so it fills the whole
                // row as a block instead of hugging its text.
                if (back != Color.White)
                {
                    link.Padding = new Padding(10, 8, 10, 8);
                    link.MinimumSize = new Size(Wide, 0);
                }
                link.LinkColor = Color.FromArgb(0, 90, 190);
                // The address travels in the link's data, and OnLinkClicked reads it from there.
                link.Links.Add(start, length, address);
                link.LinkClicked += OnLinkClicked;
                Place(link, gap);
            }

            // A path on a grey row, in a read-only box from which it can be selected and copied.
            private void AddPath(string path, int gap)
            {
                var row = new Panel();
                row.BackColor = Grey;
                // Every path row has the same fixed height; a path longer than the box stays on
                // one line and can still be selected in full.
                row.SetBounds(Edge, y, Wide, 32);
                var box = new TextBox();
                box.Text = path;
                box.ReadOnly = true;
                box.TabStop = false;
                box.BorderStyle = BorderStyle.None;
                box.BackColor = Grey;
                box.Font = new Font("Consolas", 10f);
                box.SetBounds(10, 8, 680, 18);
                row.Controls.Add(box);
                Controls.Add(row);
                y += row.Height + gap;
            }

            private void OnLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
            {
                // If the address cannot be opened, it is shown in a message box so the user can
                // open it by hand.
                try { System.Diagnostics.Process.Start((string)e.Link.LinkData); }
                catch (Exception) { MessageBox.Show(this, "Please open this address in your browser:\n\n"
                    + e.Link.LinkData, Product + " Setup", MessageBoxButtons.OK, MessageBoxIcon.Information); }
            }

            private void OnBandPaint(object sender, PaintEventArgs e)
            {
                var band = (Panel)sender;
                var g = e.Graphics;
                using (var fill = new LinearGradientBrush(band.ClientRectangle, Navy, NavyLight, 90f))
                    g.FillRectangle(fill, band.ClientRectangle);
                using (var stripe = new SolidBrush(Accent))
                    g.FillRectangle(stripe, 0, band.Height - 4, band.Width, 4);
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
                var version = Assembly.GetExecutingAssembly().GetName().Version;
                using (var title = new Font("Segoe UI Semibold", 20f))
                using (var foot = new Font("Segoe UI", 9.5f))
                using (var footBrush = new SolidBrush(Color.FromArgb(170, 184, 212)))
                {
                    g.DrawString(Product + " is installed", title, Brushes.White, 25, 10);
                    g.DrawString("Version " + version.Major + "." + version.Minor.ToString("D2")
                               + "   -   " + Company, foot, footBrush, 30, 54);
                }
            }

            private void OnBarPaint(object sender, PaintEventArgs e)
            {
                using (var line = new Pen(Color.FromArgb(218, 221, 228)))
                    e.Graphics.DrawLine(line, 0, 0, ((Panel)sender).Width, 0);
            }
        }

        // The window shown while the installer gets ready: it runs on its own thread and
        // is closed before the next window or message appears.
        private static class StartWindow
        {
            /// <summary>
            /// Guards form, thread and closing, which the main thread and the waiting window's
            /// thread both touch.
            /// </summary>
            private static readonly object gate = new object();
            private static StartForm form;
            private static Thread thread;
            /// <summary>
            /// Once set it stays set: it lets Created close a form that registers after Close was
            /// called, and lets StartForm accept the close.
            /// </summary>
            private static bool closing;

            /// <summary>
            /// Returns at once: the form is built later on the new STA thread, which runs its own
            /// message loop, and registers itself through Created when its handle exists.
            /// </summary>
            internal static void Show()
            {
                try
                {
                    var thread = new Thread(delegate()
                    {
                        try { Application.Run(new StartForm()); }
                        catch (Exception) { }   // no window is no reason to stop installing
                    });
                    thread.SetApartmentState(ApartmentState.STA);
                    thread.IsBackground = true;
                    // Kept so Close can wait for this thread to end.
                    StartWindow.thread = thread;
                    thread.Start();
                }
                catch (Exception) { }   // the waiting window must never stop the installation
            }

            /// <summary>
            /// Callable more than once, and also when Show failed: later calls find thread null and
            /// skip the wait.
            /// </summary>
            internal static void Close()
            {
                Thread thread;
                lock (gate)
                {
                    closing = true;
                    thread = StartWindow.thread;
                    StartWindow.thread = null;
                    // The close is posted to the form's own thread, since a form may only be
                    // closed there; when the form has not registered yet, Created closes it on
                    // arrival.
                    if (form != null) try { form.BeginInvoke((MethodInvoker)form.Close); }
                        catch (Exception) { }
                }
                // The wait happens outside the lock: the waiting thread may be blocked in Created
                // on the same lock, and holding it here would stall both threads until the
                // three-second limit.
                if (thread != null) thread.Join(3000);
            }

            /// <summary>
            /// Called from OnHandleCreated on the waiting window's thread, the earliest point at
            /// which BeginInvoke can be used on the form.
            /// </summary>
            internal static void Created(StartForm created)
            {
                lock (gate)
                {
                    form = created;
                    if (closing) created.BeginInvoke((MethodInvoker)created.Close);
                }
            }

            internal static bool Closing
            {
                get { lock (gate) { return closing; } }
            }
        }

        /// <summary>
        /// The waiting window; its timer moves a block across the bar every 30 ms, and it refuses
        /// to close until StartWindow.Close has been called.
        /// </summary>
        private sealed class StartForm : Form
        {
            private static readonly Color Navy = Color.FromArgb(31, 42, 68);
            private static readonly Color NavyLight = Color.FromArgb(52, 70, 110);
            private static readonly Color Accent = Color.FromArgb(198, 40, 40);
            private static readonly Color Grey = Color.FromArgb(243, 244, 247);
            private static readonly Color Border = Color.FromArgb(218, 221, 228);
            private const int Edge = 30;
            private const int Wide = 600;
            /// <summary>
            /// Width in pixels of the moving block; position is the x of its right edge.
            /// </summary>
            private const int Block = 150;
            private int position;
            private readonly BarPanel bar = new BarPanel();
            private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();

            internal StartForm()
            {
                Text = Product + " Setup";
                Font = new Font("Segoe UI", 10.5f);
                FormBorderStyle = FormBorderStyle.FixedDialog;
                // Without a control box there is no close button, and Alt+F4 is refused in
                // OnClosing.
                ControlBox = false;
                MaximizeBox = false; MinimizeBox = false;
                StartPosition = FormStartPosition.CenterScreen;
                BackColor = Color.White;
                ClientSize = new Size(660, 226);
                try { Icon = Icon.ExtractAssociatedIcon(Assembly.GetExecutingAssembly().Location); }
                catch (Exception) { }

                var band = new Panel();
                band.SetBounds(0, 0, 660, 86);
                band.Paint += OnBandPaint;

                var wait = new Label();
                wait.Text = "Getting the installation ready, please wait...";
                wait.SetBounds(Edge, 106, Wide, 24);

                bar.SetBounds(Edge, 140, Wide, 24);
                bar.Paint += OnBarPaint;

                var note = new Label();
                note.Text = "The installer holds the files of all the COM dlls: it takes a moment to start.";
                note.ForeColor = Color.FromArgb(96, 104, 120);
                note.SetBounds(Edge, 176, Wide, 24);

                Controls.AddRange(new Control[] { band, wait, bar, note });
                FormClosing += OnClosing;
                // At 8 pixels each 30 ms tick, position runs 0, 8, ... 752 and then restarts, a
                // cycle of 95 ticks, about 2.8 seconds.
                timer.Interval = 30; timer.Tick += OnTick; timer.Start();
            }

            protected override void OnHandleCreated(EventArgs e)
            {
                base.OnHandleCreated(e);
                // Registered only after the base call, once the handle exists, so StartWindow can
                // post a close to it.
                StartWindow.Created(this);
            }

            private void OnTick(object sender, EventArgs e)
            {
                position += 8;
                if (position > Wide + Block) position = 0;
                bar.Invalidate();
            }

            /// <summary>
            /// A close posted by StartWindow reports itself as UserClosing too; the Closing flag is
            /// what tells it apart from Alt+F4.
            /// </summary>
            private void OnClosing(object sender, FormClosingEventArgs e)
            {
                // Only StartWindow.Close() may close this window.
                if (e.CloseReason == CloseReason.UserClosing && !StartWindow.Closing)
                {
                    e.Cancel = true;
                    return;
                }
                timer.Stop();
            }

            private void OnBarPaint(object sender, PaintEventArgs e)
            {
                var g = e.Graphics;
                var bounds = bar.ClientRectangle;
                using (var fill = new SolidBrush(Grey))
                    g.FillRectangle(fill, bounds);
                // The block is clipped inside the one-pixel border. Example on a 600-pixel bar:
                // position 100 fills 1 to 100, position 700 fills 550 to 599, and position 0 draws
                // nothing.
                var start = Math.Max(1, position - Block);
                var end = Math.Min(bounds.Width - 1, position);
                if (end > start)
                    using (var blockFill = new SolidBrush(Accent))
                        g.FillRectangle(blockFill, start, 1, end - start, bounds.Height - 2);
                using (var line = new Pen(Border))
                    g.DrawRectangle(line, 0, 0, bounds.Width - 1, bounds.Height - 1);
            }

            private void OnBandPaint(object sender, PaintEventArgs e)
            {
                var band = (Panel)sender;
                var g = e.Graphics;
                using (var fill = new LinearGradientBrush(band.ClientRectangle, Navy, NavyLight, 90f))
                    g.FillRectangle(fill, band.ClientRectangle);
                using (var stripe = new SolidBrush(Accent))
                    g.FillRectangle(stripe, 0, band.Height - 4, band.Width, 4);
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
                var version = Assembly.GetExecutingAssembly().GetName().Version;
                using (var title = new Font("Segoe UI Semibold", 20f))
                using (var foot = new Font("Segoe UI", 9.5f))
                using (var footBrush = new SolidBrush(Color.FromArgb(170, 184, 212)))
                {
                    g.DrawString(Product + " Setup", title, Brushes.White, 25, 10);
                    g.DrawString("Version " + version.Major + "." + version.Minor.ToString("D2")
                               + "   -   " + Company, foot, footBrush, 30, 54);
                }
            }

            protected override void Dispose(bool disposing)
            {
                if (disposing) timer.Dispose();
                base.Dispose(disposing);
            }

            // A no-flicker panel.
            private sealed class BarPanel : Panel
            {
                internal BarPanel()
                {
                    // Double buffering avoids the flicker of repainting the bar every 30 ms; a
                    // resize repaints it whole.
                    DoubleBuffered = true;
                    ResizeRedraw = true;
                }
            }
        }

        // The progress of an installation: written by the copy, read by the window.
        private sealed class InstallProgress
        {
            /// <summary>
            /// Set once by Install's measuring pass before any byte is copied; the window shows
            /// "Preparing..." while it is still 0.
            /// </summary>
            internal long TotalBytes;
            internal int TotalFiles;
            /// <summary>
            /// Increased only through Interlocked and read through Interlocked.Read, so a 32-bit
            /// process never sees half of the 64-bit value.
            /// </summary>
            internal long DoneBytes;
            internal int DoneFiles;
            /// <summary>
            /// Replaced at the start of each file and shown by the window on its next tick.
            /// </summary>
            internal volatile string Current = "";
            /// <summary>
            /// Written last by the worker's finally; the window closes only once it sees it set.
            /// </summary>
            internal volatile bool Finished;
            /// <summary>
            /// One buffer of 1 MiB, reused for every file by the single copying thread.
            /// </summary>
            internal readonly byte[] Buffer = new byte[1024 * 1024];
        }

        // The copy window: a determinate progress bar under the installation's folder,
        // fed by InstallProgress.
        private sealed class ProgressForm : Form
        {
            private static readonly Color Navy = Color.FromArgb(31, 42, 68);
            private static readonly Color NavyLight = Color.FromArgb(52, 70, 110);
            private static readonly Color Accent = Color.FromArgb(198, 40, 40);
            private static readonly Color Grey = Color.FromArgb(243, 244, 247);
            private static readonly Color Border = Color.FromArgb(218, 221, 228);
            private const int Edge = 30;
            private const int Wide = 600;
            private readonly InstallProgress progress;
            /// <summary>
            /// Between 0 and 1: written in OnTick and read in OnBarPaint, both on the window's
            /// thread.
            /// </summary>
            private double part;   // share of the bar filled
            private readonly BarPanel bar = new BarPanel();
            private readonly Label counts = new Label();
            private readonly Label current = new Label();
            private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();

            internal ProgressForm(string folder, InstallProgress progress)
            {
                this.progress = progress;
                Text = Product + " Setup";
                Font = new Font("Segoe UI", 10.5f);
                FormBorderStyle = FormBorderStyle.FixedDialog;
                ControlBox = false;
                MaximizeBox = false; MinimizeBox = false;
                StartPosition = FormStartPosition.CenterScreen;
                BackColor = Color.White;
                ClientSize = new Size(660, 286);
                try { Icon = Icon.ExtractAssociatedIcon(Assembly.GetExecutingAssembly().Location); }
                catch (Exception) { }

                var band = new Panel();
                band.SetBounds(0, 0, 660, 86);
                band.Paint += OnBandPaint;

                var where = new Label();
                where.Text = "Copying the files of all the COM dlls to:";
                where.SetBounds(Edge, 104, Wide, 24);

                var row = new Panel();
                row.BackColor = Grey;
                row.SetBounds(Edge, 132, Wide, 32);
                var path = new TextBox();
                path.Text = folder;
                path.ReadOnly = true;
                path.TabStop = false;
                path.BorderStyle = BorderStyle.None;
                path.BackColor = Grey;
                path.Font = new Font("Consolas", 10f);
                path.SetBounds(10, 8, Wide - 20, 18);
                row.Controls.Add(path);

                bar.SetBounds(Edge, 186, Wide, 24);
                bar.Paint += OnBarPaint;
                counts.Text = "Preparing...";
                counts.SetBounds(Edge, 218, Wide, 24);
                current.ForeColor = Color.FromArgb(96, 104, 120);
                current.AutoEllipsis = true;
                current.SetBounds(Edge, 244, Wide, 24);

                Controls.AddRange(new Control[] { band, where, row, bar, counts, current });
                FormClosing += OnClosing;
                // The form never learns of progress by events: this 100 ms timer is its only link
                // to the worker.
                timer.Interval = 100; timer.Tick += OnTick; timer.Start();
            }

            private void OnTick(object sender, EventArgs e)
            {
                // 64-bit counters are read through Interlocked and 32-bit ones through
                // VolatileRead, matching how the worker writes them.
                var total = Interlocked.Read(ref progress.TotalBytes);
                var done = Interlocked.Read(ref progress.DoneBytes);
                var files = Thread.VolatileRead(ref progress.TotalFiles);
                var copiedFiles = Thread.VolatileRead(ref progress.DoneFiles);
                if (total > 0)
                {
                    // Adding half a megabyte rounds to the nearest MB, while the percentage is
                    // truncated. Example: 1,572,864 bytes done of 3,000,000 gives "2 of 3 MB" and
                    // 52 %.
                    part = Math.Min(1.0, (double)done / total);
                    var percent = (int)(part * 100);
                    counts.Text = copiedFiles + " of " + files + " files   -   "
                                + ((done + 524288L) / 1048576) + " of " + ((total + 524288L) / 1048576)
                                + " MB   -   " + percent + " %";
                    current.Text = progress.Current;
                    Text = Product + " Setup - " + percent + " %";
                    bar.Invalidate();
                }
                // Checked after the display update, so the last values are shown; setting
                // DialogResult closes the modal form, and OnClosing allows it because Finished is
                // already true.
                if (progress.Finished)
                {
                    timer.Stop();
                    DialogResult = DialogResult.OK;
                }
            }

            private void OnClosing(object sender, FormClosingEventArgs e)
            {
                // While the copy runs, every close attempt is refused, so the form cannot go away
                // under the worker.
                if (!progress.Finished) e.Cancel = true;
            }

            private void OnBarPaint(object sender, PaintEventArgs e)
            {
                var g = e.Graphics;
                var bounds = bar.ClientRectangle;
                using (var fill = new SolidBrush(Grey))
                    g.FillRectangle(fill, bounds);
                // The fill covers part of the inner width inside the border. Example: a 600-pixel
                // bar at half done gives 598 * 0.5 = 299 pixels.
                var width = (int)Math.Round((bounds.Width - 2) * part);
                if (width > 0)
                    using (var share = new SolidBrush(Accent))
                        g.FillRectangle(share, 1, 1, width, bounds.Height - 2);
                using (var line = new Pen(Border))
                    g.DrawRectangle(line, 0, 0, bounds.Width - 1, bounds.Height - 1);
            }

            private void OnBandPaint(object sender, PaintEventArgs e)
            {
                var band = (Panel)sender;
                var g = e.Graphics;
                using (var fill = new LinearGradientBrush(band.ClientRectangle, Navy, NavyLight, 90f))
                    g.FillRectangle(fill, band.ClientRectangle);
                using (var stripe = new SolidBrush(Accent))
                    g.FillRectangle(stripe, 0, band.Height - 4, band.Width, 4);
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
                var version = Assembly.GetExecutingAssembly().GetName().Version;
                using (var title = new Font("Segoe UI Semibold", 20f))
                using (var foot = new Font("Segoe UI", 9.5f))
                using (var footBrush = new SolidBrush(Color.FromArgb(170, 184, 212)))
                {
                    g.DrawString("Installing " + Product, title, Brushes.White, 25, 10);
                    g.DrawString("Version " + version.Major + "." + version.Minor.ToString("D2")
                               + "   -   " + Company, foot, footBrush, 30, 54);
                }
            }

            protected override void Dispose(bool disposing)
            {
                if (disposing) timer.Dispose();
                base.Dispose(disposing);
            }

            // A no-flicker panel.
            private sealed class BarPanel : Panel
            {
                internal BarPanel()
                {
                    DoubleBuffered = true;
                    ResizeRedraw = true;
                }
            }
        }

        // The folder browser: the shell's own folder dialog (IFileOpenDialog), opened on
        // the nearest folder that exists.
        private static partial class FolderPicker
        {
            internal static string Show(IntPtr owner, string title, string start)
            {
                try
                {
                    // The shell's file dialog object is used through the IFileDialog interface
                    // declared below.
                    var dialog = (IFileDialog)new FileOpenDialogCom();
                    uint options;
                    dialog.GetOptions(out options);     // keeps the default options
                    // The current options are read first and the two flags added to them, so the
                    // shell's default options are kept.
                    dialog.SetOptions(options | 0x00000020 | 0x00000040);   // PICKFOLDERS | FORCEFILESYSTEM
                    dialog.SetTitle(title);
                    // Only a folder that exists may be the starting point: the proposed
                    // folder is often created by the installation itself, never before.
                    while (!string.IsNullOrEmpty(start) && !Directory.Exists(start))
                        start = Path.GetDirectoryName(start);
                    if (!string.IsNullOrEmpty(start))
                    {
                        var iid = typeof(IShellItem).GUID;
                        IShellItem startItem;
                        // Zero means success; otherwise no folder is set and the dialog opens
                        // where it would by default.
                        if (SHCreateItemFromParsingName(start, IntPtr.Zero, ref iid, out startItem) == 0)
                            dialog.SetFolder(startItem);
                    }
                    // Show returns its result code as is: any non-zero value, a cancel as well as
                    // an error, gives null.
                    if (dialog.Show(owner) != 0) return null;   // cancelled
                    IShellItem item;
                    dialog.GetResult(out item);
                    IntPtr name;
                    // The shell allocates the path string; it is copied into a managed string and
                    // then freed with the matching allocator.
                    item.GetDisplayName(0x80058000u, out name); // SIGDN_FILESYSPATH
                    var path = Marshal.PtrToStringUni(name);
                    Marshal.FreeCoTaskMem(name);
                    return path;
                }
                catch (Exception) { return null; }
            }

            /// <summary>
            /// Methods are declared in the order of the native method table, starting with Show;
            /// the list ends at GetResult, the last method used, as only slots up to it are called.
            /// </summary>
            [ComImport, Guid("42f85136-db7e-439c-85f1-e4075d135fc8"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
            private interface IFileDialog
            {
                [PreserveSig] int Show(IntPtr owner);
                void SetFileTypes(uint count, IntPtr types);
                void SetFileTypeIndex(uint index);
                void GetFileTypeIndex(out uint index);
                void Advise(IntPtr events, out uint cookie);
                void Unadvise(uint cookie);
                void SetOptions(uint options);
                void GetOptions(out uint options);
                void SetDefaultFolder(IShellItem folder);
                void SetFolder(IShellItem folder);
                void GetFolder(out IShellItem folder);
                void GetCurrentSelection(out IShellItem item);
                void SetFileName([MarshalAs(UnmanagedType.LPWStr)] string name);
                void GetFileName([MarshalAs(UnmanagedType.LPWStr)] out string name);
                void SetTitle([MarshalAs(UnmanagedType.LPWStr)] string title);
                void SetOkButtonLabel([MarshalAs(UnmanagedType.LPWStr)] string text);
                void SetFileNameLabel([MarshalAs(UnmanagedType.LPWStr)] string label);
                void GetResult(out IShellItem item);
            }

            /// <summary>
            /// Same layout rule as IFileDialog: the order must match the native table, and the list
            /// stops at GetDisplayName, the last method used.
            /// </summary>
            [ComImport, Guid("43826d1e-e718-42ee-bc55-a1e261c37bfe"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
            private interface IShellItem
            {
                void BindToHandler(IntPtr bindContext, ref Guid handler, ref Guid riid, out IntPtr result);
                void GetParent(out IShellItem parent);
                void GetDisplayName(uint form, out IntPtr name);
            }

            /// <summary>
            /// Returns the result code as an int, so failure is tested against zero instead of
            /// arriving as an exception.
            /// </summary>
            [DllImport("shell32.dll", CharSet = CharSet.Unicode)]
            private static extern int SHCreateItemFromParsingName(
                string path, IntPtr bindContext, ref Guid riid, out IShellItem item);
        }
    }
}
