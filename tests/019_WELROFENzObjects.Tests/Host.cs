/*
 * Runs scripts through the host executable under mono with WELROFEN.zObjects.dll loaded first, and
 * starts python3 modules as local servers for those scripts to reach. Run writes a temporary
 * script, runs the host from Root so that its relative paths resolve, and returns standard output
 * followed by standard error. FreePort picks a loopback port, and a Server is then started on that
 * port. The Server constructor returns only once a TCP connection to the port succeeds, and it
 * gathers the server's output in Log until the Server is disposed.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace WELROFEN.zObjects.Tests
{
    /// <summary>Runs a script in the APL host stand-in (stubs/AplHost) with WELROFEN.zObjects.dll loaded, and the local servers the jobs talk to.</summary>
    internal static class Host
    {
        /// <summary>
        /// BaseDirectory goes four levels up, and the result is the working directory against which
        /// the load path and the host path in Run resolve.
        /// </summary>
        internal static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));

        /// <summary>The host's output for the script's lines (after "load" of the dll).</summary>
        internal static string Run(params string[] lines)
        {
            string script = Path.GetTempFileName();
            // GetTempFileName has already created the file, and WriteAllLines overwrites it, so
            // the load line always comes before the caller's lines.
            File.WriteAllLines(script, new[] { "load 019_WELROFENzObjects/bin/Debug/WELROFEN.zObjects.dll" });
            File.AppendAllLines(script, lines);
            var psi = new ProcessStartInfo("mono", "stubs/AplHost/bin/Debug/AplHost.exe \"" + script + "\"")
            {
                WorkingDirectory = Root, UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true
            };
            // Makes mono match file paths without regard to case and accept backslash separators.
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process p = Process.Start(psi))
            {
                // Standard error is read asynchronously while standard output is read to the end,
                // so neither pipe can fill and block the host.
                var err = p.StandardError.ReadToEndAsync();
                string output = p.StandardOutput.ReadToEnd();
                // The host gets 120000 ms, which is two minutes.
                Assert.True(p.WaitForExit(120000), "the host did not end");
                File.Delete(script);
                // Carriage returns are stripped from standard output only, and standard error is
                // appended after it.
                return output.Replace("\r", "") + err.Result;
            }
        }

        /// <summary>A new empty folder for one run.</summary>
        internal static string Folder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "zobj-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        internal static int FreePort()
        {
            // Port 0 lets the system pick a free port, which is released again by Stop so that the
            // server can bind it.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>A server from a Debian package (python3 module), listening on 127.0.0.1:port until disposed.</summary>
        internal sealed class Server : IDisposable
        {
            readonly Process process;
            internal readonly StringWriter Log = new StringWriter();

            internal Server(int port, string module, string args)
            {
                // The -u flag turns off Python's buffering, so output lines reach Log as they are
                // printed.
                var psi = new ProcessStartInfo("/usr/bin/python3", "-u -m " + module + " " + args)
                {
                    UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true
                };
                process = Process.Start(psi);
                // Both handlers run on pool threads, and the lock keeps their writes to the one
                // StringWriter apart.
                process.OutputDataReceived += (s, e) => { lock (Log) Log.WriteLine(e.Data); };
                process.ErrorDataReceived += (s, e) => { lock (Log) Log.WriteLine(e.Data); };
                process.BeginOutputReadLine();
                process.BeginErrorReadLine();
                // The loop makes up to 100 attempts 100 ms apart, about ten seconds, and the first
                // connection that succeeds is closed and ends the wait.
                for (int i = 0; i < 100; i++)
                {
                    try { using (new TcpClient("127.0.0.1", port)) return; }
                    catch (SocketException) { Thread.Sleep(100); }
                }
                throw new InvalidOperationException(module + " did not start: " + Log);
            }

            /// <summary>
            /// The 300 ms pause lets output that is still arriving reach Log before it is read.
            /// </summary>
            internal string Text { get { Thread.Sleep(300); lock (Log) return Log.ToString(); } }

            /// <summary>
            /// Only a server that is still running is killed, and then there is a wait of up to 5 s
            /// for it to end.
            /// </summary>
            public void Dispose() { if (!process.HasExited) process.Kill(); process.WaitForExit(5000); }
        }
    }
}
