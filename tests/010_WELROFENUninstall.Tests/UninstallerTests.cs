using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// Helpers of the uninstaller tests (010 and 011): a folder made for the run, the built exes run with
// mono under a HOME of their own (Mono keeps the registry under HOME), or the uninstaller's Main
// called here with its message boxes answered.
static class Uninstaller
{
    public static readonly string Bin = Path.GetDirectoryName(typeof(Uninstaller).Assembly.Location);
    public static readonly string ComRegister = Path.Combine(Bin, "WELROFEN.ComRegister.exe");

    // a new folder in parent (null: in the temp folder) holding the named files
    public static string NewFolder(string parent, params string[] files)
    {
        string folder = Path.Combine(parent ?? Path.GetTempPath(), "uninstall-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        foreach (string file in files) { File.WriteAllText(Path.Combine(folder, file), file); }
        return folder;
    }

    // a copy of this test assembly, whose COM class carries the ProgId the uninstaller looks for
    public static void CopyComDll(string folder, string name) { File.Copy(typeof(Uninstaller).Assembly.Location, Path.Combine(folder, name)); }

    public static int Run(string home, string exe, params string[] args)
    {
        ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + exe + "\" " + string.Join(" ", args.Select(a => "\"" + a + "\""))) { UseShellExecute = false };
        info.EnvironmentVariables["HOME"] = home;
        info.EnvironmentVariables["MONO_IOMAP"] = "all";
        info.EnvironmentVariables["PATH"] = Path.GetFullPath(Path.Combine(Bin, "../../../../stubs/cmd")) + ":" + Environment.GetEnvironmentVariable("PATH");
        using (Process process = Process.Start(info))
        {
            Assert.True(process.WaitForExit(60000), exe + " did not end");
            return process.ExitCode;
        }
    }

    // a key of Mono's registry under that HOME (a folder, in lower case)
    public static string Key(string home, string key) { return Path.Combine(home, ".mono/registry/CurrentUser", key.Replace('\\', '/').ToLowerInvariant()); }

    // the install folder remembered under that key, as the installer writes it
    public static void Remember(string home, string key, string folder)
    {
        Directory.CreateDirectory(Key(home, key));
        File.WriteAllText(Path.Combine(Key(home, key), "values.xml"), "<values><value name=\"InstallDir\" type=\"string\">" + SecurityElement.Escape(folder) + "</value></values>");
    }

    // Main of the uninstaller, called in this process; each message box it shows is answered by
    // clicking the button of the next answer
    public static int Answering(string exe, string[] args, params string[] answers)
    {
        Queue<string> pending = new Queue<string>(answers);
        Form answered = null;
        int result = -1;
        Thread clicker = new Thread(() =>
        {
            while (pending.Count > 0)
            {
                Thread.Sleep(100);
                try
                {
                    Form box = Application.OpenForms.Cast<Form>().LastOrDefault();
                    if (box == null || box == answered || !box.Visible) { continue; }
                    box.Invoke((Action)(() => box.Controls.OfType<Button>().First(b => b.Text == pending.Peek()).PerformClick()));
                    answered = box;
                    pending.Dequeue();
                }
                catch (Exception) { }
            }
        }) { IsBackground = true };
        Thread main = new Thread(() => result = (int)Assembly.LoadFrom(Path.Combine(Bin, exe)).GetType("WELROFEN.Uninstall.Program")
            .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { args })) { IsBackground = true };
        clicker.Start();
        main.Start();
        Assert.True(main.Join(30000), "a message box was left unanswered");
        clicker.Join(2000);   // the last click closes the box before its answer leaves the queue
        Assert.Empty(pending);
        return result;
    }
}

// The jobs of an uninstaller (010, 011), run on folders made for each test: its exe, the product it
// removes, the name of its main dll and the ProgId of its COM class, a file of its former versions.
public abstract class UninstallerTests : IDisposable
{
    readonly string Exe, RememberKey, Dll, ProgId, Former;
    readonly string home = Uninstaller.NewFolder(null);

    protected UninstallerTests(string exe, string product, string dll, string progId, string former)
    {
        Exe = exe;
        RememberKey = @"Software\GalnobexConsulting\" + product;
        Dll = dll;
        ProgId = @"Software\Classes\" + progId;
        Former = former;
    }

    public void Dispose() { Directory.Delete(home, true); }

    string Installed(params string[] more)
    {
        string folder = Uninstaller.NewFolder(home, more);
        Uninstaller.CopyComDll(folder, Dll + ".dll");
        File.Copy(Uninstaller.ComRegister, Path.Combine(folder, "WELROFEN.ComRegister.exe"));
        return folder;
    }

    [Fact]
    public void SilentDirRemovesTheFilesTheFormerFilesAndTheRegistration()
    {
        string folder = Installed("ZedGraph.dll", "LC.ChartNet.dll", Former, "mine.txt");
        Assert.Equal(0, Uninstaller.Run(home, Uninstaller.ComRegister, Path.Combine(folder, Dll + ".dll"), "/silent"));
        Assert.True(Directory.Exists(Uninstaller.Key(home, ProgId)));

        Assert.Equal(0, Uninstaller.Run(home, Uninstaller.Bin + "/" + Exe, "/silent", "/dir", folder));
        Assert.Equal(new[] { "mine.txt" }, Array.ConvertAll(Directory.GetFileSystemEntries(folder), Path.GetFileName));
        Assert.False(Directory.Exists(Uninstaller.Key(home, ProgId)));
    }

    [Fact]
    public void AsksFirstThenRemovesTheFilesAndTheEmptiedFolder()
    {
        string folder = Installed("ZedGraph.dll");
        Assert.Equal(0, Uninstaller.Answering(Exe, new[] { "/dir", folder }, "Yes", "OK"));
        Assert.False(Directory.Exists(folder));
    }

    [Fact]
    public void DeclinedRemovesNothing()
    {
        string folder = Installed("ZedGraph.dll");
        Assert.Equal(1, Uninstaller.Answering(Exe, new[] { "/dir", folder }, "No"));
        Assert.Equal(3, Directory.GetFiles(folder).Length);
    }

    [Fact]
    public void NothingFoundEndsWithOneAndForgetsAFolderThatNoLongerHoldsTheProduct()
    {
        Uninstaller.Remember(home, RememberKey, Uninstaller.NewFolder(home, "mine.txt"));
        Assert.Equal(1, Uninstaller.Run(home, Uninstaller.Bin + "/" + Exe, "/silent"));
        Assert.False(Directory.Exists(Uninstaller.Key(home, RememberKey)));
        Assert.Equal(1, Uninstaller.Run(home, Uninstaller.Bin + "/" + Exe, "/silent", "/dir", Uninstaller.NewFolder(home, "mine.txt")));
    }

    [Fact]
    public void TheRememberedFolderIsFoundRemovedAndForgotten()
    {
        string folder = Installed();
        Uninstaller.Remember(home, RememberKey, folder);
        Assert.Equal(0, Uninstaller.Run(home, Uninstaller.Bin + "/" + Exe, "/silent"));
        Assert.False(Directory.Exists(folder));
        Assert.False(Directory.Exists(Uninstaller.Key(home, @"Software\GalnobexConsulting")));
    }

    [Fact]
    public void AnotherComObjectInTheFolderKeepsTheSharedDlls()
    {
        string folder = Installed(Dll + ".comhost.dll", "ZedGraph.dll", "Garvirel.dll", "Other.comhost.dll");
        Assert.Equal(0, Uninstaller.Run(home, Uninstaller.Bin + "/" + Exe, "/silent", "/dir", folder));
        Assert.Equal(new[] { "Garvirel.dll", "Other.comhost.dll", "WELROFEN.ComRegister.exe", "ZedGraph.dll" },
            Array.ConvertAll(Directory.GetFiles(folder), Path.GetFileName).OrderBy(n => n));
    }

    [Fact]
    public void TheUninstallerInTheFolderRemovesItselfAndTheFolder()
    {
        string folder = Installed();
        File.Copy(Path.Combine(Uninstaller.Bin, Exe), Path.Combine(folder, Exe));
        Assert.Equal(0, Uninstaller.Run(home, Path.Combine(folder, Exe), "/silent"));
        for (int i = 0; i < 100 && Directory.Exists(folder); i++) { System.Threading.Thread.Sleep(100); }
        Assert.False(Directory.Exists(folder));
    }
}
