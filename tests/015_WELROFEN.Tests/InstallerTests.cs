/*
 * Runs the COM-dll bundle installer in two ways. One is a child mono process with /silent and HOME
 * set to a home folder made for this run. The other invokes its entry point on an STA thread in
 * this process while a loop waits for each named window and acts on it. Both ways share one user
 * registry, because the static constructor points Mono's registry store into the same home that
 * the children get, so Value reads what either wrote. Results are checked against the entries of
 * the installer's embedded payload.zip, the registry values under the product keys, and the exit
 * codes.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace WELROFEN.Setup.Tests
{
    // The installer as its start runs it: /silent in a child process, the windows in this
    // process, answered as a user would. The tests use a home of their own (registry, folders).
    public class InstallerTests : IClassFixture<InstallerTests.Cleanup>
    {
        /// <summary>
        /// xUnit makes one Cleanup for the class and disposes it after all its tests. Home is
        /// deleted once then, and an error while deleting is ignored.
        /// </summary>
        public sealed class Cleanup : IDisposable
        {
            public void Dispose() { try { Directory.Delete(Home, true); } catch (Exception) { } }
        }

        /// <summary>
        /// The installer assembly is loaded by name, and its Location is the exe that the child
        /// processes run.
        /// </summary>
        private static readonly Assembly Setup = Assembly.Load("WELROFEN.InstallComDllsBundle");
        private static readonly string Exe = Setup.Location;
        private const string Key = @"Software\GalnobexConsulting\";
        /// <summary>
        /// One uniquely named home per run. Each test's folders are placed inside it.
        /// </summary>
        private static readonly string Home = Directory.CreateDirectory(
            Path.Combine(Path.GetTempPath(), "015-" + Guid.NewGuid().ToString("N"))).FullName;

        /// <summary>
        /// The registry field is private to Mono's KeyHandler, so it is set through reflection.
        /// </summary>
        static InstallerTests()
        {
            // Mono keeps the user registry under $HOME/.mono/registry: this process uses the
            // same one as the child processes, which get HOME=Home.
            typeof(RegistryKey).Assembly.GetType("Microsoft.Win32.KeyHandler")
                .GetField("user_store", BindingFlags.NonPublic | BindingFlags.Static)
                .SetValue(null, Path.Combine(Home, ".mono", "registry"));
        }

        /// <summary>
        /// The file names of the embedded payload.zip are what a complete install leaves in the
        /// folder. Their order is the archive's, so Payload()[0] names the same file on each call.
        /// </summary>
        private static string[] Payload()
        {
            using (var zip = new ZipArchive(Setup.GetManifestResourceStream("payload.zip")))
                return zip.Entries.Select(e => e.Name).ToArray();
        }

        /// <summary>
        /// Only builds a unique path; the folder is not created here. That is left to the
        /// installer, or to a test that writes a file at that path.
        /// </summary>
        private static string NewFolder() { return Path.Combine(Home, Guid.NewGuid().ToString("N")); }

        /// <summary>
        /// Returns null when the key is missing, and also when the value is missing or is not a
        /// string.
        /// </summary>
        private static string Value(string key, string name)
        {
            using (var k = Registry.CurrentUser.OpenSubKey(Key + key))
                return k == null ? null : k.GetValue(name) as string;
        }

        /// <summary>
        /// Each argument is quoted so that a path with spaces stays one argument. The child gets
        /// HOME=Home, and the test fails if the child runs past 60 s.
        /// </summary>
        private static int Start(string exe, params string[] args)
        {
            var info = new ProcessStartInfo("mono", "\"" + exe + "\" " + string.Join(" ", args.Select(a => "\"" + a + "\"")))
                { UseShellExecute = false };
            info.EnvironmentVariables["HOME"] = Home;
            using (var process = Process.Start(info))
            {
                Assert.True(process.WaitForExit(60000));
                return process.ExitCode;
            }
        }

        // Main on its own thread; each step waits for its window and acts on it on the window's
        // thread. Windows a failed step leaves open are cancelled, so Main always ends.
        private static int Windows(params Tuple<string, Action<Form>>[] steps)
        {
            // rc keeps -1 until Main returns. It is read only after the thread has ended.
            var rc = -1;
            var main = new Thread(() => rc = (int)Setup.EntryPoint.Invoke(null, new object[] { new string[0] }));
            // Windows Forms dialogs run on a single-threaded apartment thread.
            main.SetApartmentState(ApartmentState.STA);
            main.IsBackground = true;
            main.Start();
            try
            {
                foreach (var step in steps)
                {
                    var form = WaitFor(step.Item1);
                    // The step runs through Invoke on the form's own thread, because controls may
                    // only be touched there.
                    form.Invoke((MethodInvoker)(() => step.Item2(form)));
                    // Waits up to 500×20 ms for the form to close, so that a following step for
                    // the same form type, such as the second FolderForm, does not act on the old
                    // one.
                    for (var i = 0; i < 500 && form.Visible && !form.IsDisposed; i++) Thread.Sleep(20);
                }
            }
            finally
            {
                // Up to 100 joins of 300 ms. Each time Main is still running, every visible form
                // gets DialogResult Cancel, which closes a modal dialog so Main can return.
                for (var i = 0; i < 100 && !main.Join(300); i++)
                    foreach (var form in Open()) form.BeginInvoke((MethodInvoker)(() => form.DialogResult = DialogResult.Cancel));
            }
            Assert.False(main.IsAlive);
            return rc;
        }

        private static Tuple<string, Action<Form>> On(string form, Action<Form> act) { return Tuple.Create(form, act); }

        private static Form[] Open()
        {
            // OpenForms can change while it is enumerated from this thread. That poll then counts
            // as no forms, and the next poll retries.
            try { return Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToArray(); }
            catch (InvalidOperationException) { return new Form[0]; }
        }

        private static Form WaitFor(string type)
        {
            // 1500 polls of 20 ms, about 30 s, before a TimeoutException naming the form type.
            for (var i = 0; i < 1500; i++, Thread.Sleep(20))
            {
                var form = Open().FirstOrDefault(f => f.GetType().Name == type);
                if (form != null) return form;
            }
            throw new TimeoutException(type);
        }

        private static Control[] All(Control parent)
        {
            // Flattens the control tree depth first, parent before children, so buttons and boxes
            // nested in panels are found.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c))).ToArray();
        }

        private static void Click(Form form, string text) { ((Button)All(form).First(c => c.Text == text)).PerformClick(); }
        private static TextBox Box(Form form) { return All(form).OfType<TextBox>().First(); }
        private static string Message(Form box)
        {
            // Mono's message box form keeps its text in the private field msgbox_text.
            return (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
        }

        [Fact]
        public void SilentInstallCopiesThePayloadRemembersTheFolderAndStartsTrials()
        {
            var folder = NewFolder();
            Assert.Equal(0, Start(Exe, "/silent", "/dir", folder));
            Assert.All(Payload(), name => Assert.True(File.Exists(Path.Combine(folder, name)), name));
            Assert.Contains("WELROFEN.UninstallComDllsBundle.exe", Payload());
            // InstallDir under the bundle's key is the folder given with /dir, and Version is the
            // installer assembly's version.
            Assert.Equal(folder, Value("WELROFEN.ComDllsBundle", "InstallDir"));
            Assert.Equal(Setup.GetName().Version.ToString(), Value("WELROFEN.ComDllsBundle", "Version"));
            Assert.NotNull(Value("WELROFEN.zObjects", "TrialStart"));
            Assert.Null(Value("WELROFEN.ChartNet", "TrialStart"));   // free in dlls.txt
        }

        [Fact]
        public void InstallOverAnOlderCopyGoesToTheRememberedFolderAndRemovesFormerFiles()
        {
            var folder = NewFolder();
            Assert.Equal(0, Start(Exe, "/silent", "/dir", folder));
            File.WriteAllText(Path.Combine(folder, "LC.ChartNet.dll"), "former");
            File.WriteAllText(Path.Combine(folder, "mine.txt"), "kept");
            // A former file, a user's file and an outdated payload file are set up. The reinstall
            // must delete the first, keep the second and replace the third.
            File.WriteAllText(Path.Combine(folder, Payload()[0]), "older");
            using (var k = Registry.CurrentUser.CreateSubKey(Key + "WELROFEN.zObjects")) k.SetValue("TrialStart", "2020-01-01");

            // Without /dir, the installer takes the folder remembered under InstallDir.
            Assert.Equal(0, Start(Exe, "/silent"));
            Assert.False(File.Exists(Path.Combine(folder, "LC.ChartNet.dll")));
            Assert.True(File.Exists(Path.Combine(folder, "mine.txt")));
            Assert.NotEqual("older", File.ReadAllText(Path.Combine(folder, Payload()[0])));
            Assert.Equal("2020-01-01", Value("WELROFEN.zObjects", "TrialStart"));   // a trial never restarts
        }

        [Fact]
        public void WindowFlowInstallsAndShowsTheDoneWindow()
        {
            var folder = NewFolder();
            string done = null;
            var rc = Windows(
                On("FolderForm", f =>
                {
                    var proposed = Box(f).Text;
                    Click(f, "Browse...");   // no shell dialog under Mono: the folder stays
                    Assert.Equal(proposed, Box(f).Text);
                    // A relative name is refused with a message box, and FolderForm shows again.
                    // The second entry wraps the folder in spaces and quotes, which must be
                    // trimmed off.
                    Box(f).Text = "relative";
                    Click(f, "Install");
                }),
                On("MessageBoxForm", f =>
                {
                    Assert.Contains("Please give a full folder name", Message(f));
                    f.DialogResult = DialogResult.OK;
                }),
                On("FolderForm", f => { Box(f).Text = " \"" + folder + "\" "; Click(f, "Install"); }),
                On("ProgressForm", f => { }),
                On("DoneForm", f => { done = string.Join("\n", All(f).Select(c => c.Text)); Click(f, "OK"); }));
            Assert.Equal(0, rc);
            Assert.All(Payload(), name => Assert.True(File.Exists(Path.Combine(folder, name)), name));
            Assert.Contains("COM dlls installed: ", done);
            Assert.Contains("WELROFEN.ChartNet 3.01", done);
            Assert.Contains(Path.Combine(folder, "WELROFEN.UninstallComDllsBundle.exe"), done);
            // The done window also reports the x86 desktop runtime it did not find, as part of its
            // text.
            Assert.Contains(".NET 10 Desktop Runtime (x86)\" was not found", done);
        }

        [Fact]
        public void CancelledFolderEndsWithOne()
        {
            // Cancel on the first window ends Main with 1.
            Assert.Equal(1, Windows(On("FolderForm", f => Click(f, "Cancel"))));
        }

        [Fact]
        public void SourceSavedAfterTheBuildIsReportedAndDecliningEndsWithOne()
        {
            string source;
            using (var reader = new StreamReader(Setup.GetManifestResourceStream("sources.txt")))
                source = reader.ReadLine().Split('|')[0];
            var saved = File.GetLastWriteTimeUtc(source);
            try
            {
                File.SetLastWriteTimeUtc(source, DateTime.UtcNow.AddHours(1));
                Assert.Equal(1, Windows(On("MessageBoxForm", f =>
                {
                    Assert.Contains(Path.GetFileName(source) + "   changed ", Message(f));
                    // Answering No to the changed-source warning ends Main with 1.
                    f.DialogResult = DialogResult.No;
                })));
            }
            finally { File.SetLastWriteTimeUtc(source, saved); }
        }

        [Fact]
        public void FolderThatCannotBeWrittenEndsWithTwoAndTheMessage()
        {
            // The path is made a file, so the folder "sub" under it cannot be created. Install
            // ends with 2 and a message that starts and ends as checked.
            var file = NewFolder();
            File.WriteAllText(file, "");
            string message = null;
            var rc = Windows(
                On("FolderForm", f => { Box(f).Text = Path.Combine(file, "sub"); Click(f, "Install"); }),
                On("MessageBoxForm", f => { message = Message(f); f.DialogResult = DialogResult.OK; }));
            Assert.Equal(2, rc);
            Assert.StartsWith("WELROFEN.ComDllsBundle could not be installed.", message);
            Assert.EndsWith("close it and run this installer again.", message);
        }

        [Fact]
        public void BundleUninstallerRemovesWhatWasInstalled()
        {
            var folder = NewFolder();
            Assert.Equal(0, Start(Exe, "/silent", "/dir", folder));
            var uninstaller = Path.Combine(folder, "WELROFEN.UninstallComDllsBundle.exe");
            // The installed bundle uninstaller is run on the same folder. Every payload file but
            // the uninstaller itself must be gone, and InstallDir must be cleared.
            Assert.Equal(0, Start(uninstaller, "/silent", "/dir", folder));
            Assert.Empty(Payload().Where(name => name != Path.GetFileName(uninstaller)
                                                 && File.Exists(Path.Combine(folder, name))));
            Assert.Null(Value("WELROFEN.ComDllsBundle", "InstallDir"));
        }
    }
}
