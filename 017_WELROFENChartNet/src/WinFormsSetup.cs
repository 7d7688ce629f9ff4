using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace WELROFEN.ChartNet;

internal static class WinFormsSetup
{
    internal static readonly object CreateGate = new object();
    private static bool done;

    //Visual styles enabled and GDI+ compatible text rendering turned off once, before any window or measurement.
    public static void Ensure()
    {
        lock (CreateGate)
        {
            // done is read and written only under CreateGate, so concurrent first calls run the
            // setup once.
            if (done)
            {
                return;
            }

            // Runs only on the first call, so the Resolving handler is never added twice.
            ShareOwnDllsWithMainContext();

            Application.EnableVisualStyles();
            try
            {
                // This throws InvalidOperationException once any window has been created in the
                // process.
                Application.SetCompatibleTextRenderingDefault(false);
            }
            catch (InvalidOperationException)
            {
                //Already set, e.g. by the hosting application.
            }

            done = true;
        }
    }

    internal static string CreateErrorFile
    {
        get
        {
            // The file is "<assembly name>.CreateError.txt" in the temporary folder.
            return Path.Combine(Path.GetTempPath(), typeof(WinFormsSetup).Assembly.GetName().Name + ".CreateError.txt");
        }
    }

    //Writes to one path under the temporary directory; a second attempt rewrites it. Best-effort: any exception is swallowed,
    //so logging a failure cannot hide it behind a second one.
    internal static void LogCreateError(Exception ex)
    {
        try
        {
            // An unnamed thread, such as the caller's, prints as "(the caller's thread)"; the
            // warm-up thread shows its own name.
            File.WriteAllText(CreateErrorFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "  " + typeof(WinFormsSetup).Assembly.GetName().Name
                + " " + typeof(WinFormsSetup).Assembly.GetName().Version + " could not be created" + Environment.NewLine
                + "Thread: " + (Thread.CurrentThread.Name ?? "(the caller's thread)") + Environment.NewLine
                + "Dll: " + typeof(WinFormsSetup).Assembly.Location + Environment.NewLine + Environment.NewLine + ex + Environment.NewLine);
        }
        catch (Exception)
        {
        }
    }

    //When this assembly is loaded into a context other than the Default one (the LoadFrom context of a COM
    //registration with /codebase), lets the Default context resolve this assembly's own dependencies: first from the
    //assemblies already loaded in the domain, then from this assembly's folder.
    //Satellite (culture-specific) assemblies and anything not found fall through unchanged.
    private static void ShareOwnDllsWithMainContext()
    {
        Assembly assembly = typeof(WinFormsSetup).Assembly;
        // No hook is needed without a Location: there is no folder to probe.
        if (string.IsNullOrEmpty(assembly.Location))
        {
            return;
        }

        string? folder = Path.GetDirectoryName(assembly.Location);
        // AssemblyResolve fires only after the Default context's own probing has failed.
        AppDomain.CurrentDomain.AssemblyResolve += (sender, args) =>
        {
            try
            {
                AssemblyName name = new AssemblyName(args.Name);
                if (!string.IsNullOrEmpty(name.CultureName))
                {
                    return null;
                }

                foreach (Assembly loaded in AppDomain.CurrentDomain.GetAssemblies())
                {
                    // Matches by simple name only, ignoring version and case.
                    if (string.Equals(loaded.GetName().Name, name.Name, StringComparison.OrdinalIgnoreCase))
                    {
                        return loaded;
                    }
                }

                string file = Path.Combine(folder!, name.Name + ".dll");
                // Loads into the LoadFrom context, so later lookups in the loop above find it too.
                return File.Exists(file) ? Assembly.LoadFrom(file) : null;
            }
            catch (Exception)
            {
                // Any failure reports "not found" instead of breaking the load that asked.
                return null;
            }
        };
    }
}
