/*
 * Declares the dual COM interface through which a script or other COM client inspects and controls
 * a process: it reads identity, memory and timing figures, starts the process, waits on it, reads
 * its output streams and ends it. With no InterfaceType attribute, .NET exposes it as dual, so
 * clients may bind early or call members by name. Members use only int, double, bool, string,
 * object or string arrays, so every value crosses COM as a plain variant. The callbacks for output
 * lines, error lines and exit are declared separately in the process events interface.
 */
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    [GuidAttribute("7DBB5A1B-F763-4C94-9B38-68D89484D89D")]
    public interface IzProcess
    {
        int zBasePriority { get; }

        bool zEnableRaisingEvents { get; set; }

        int zExitCode { get; }

        /// <summary>
        /// Times, and every figure whose name ends in 64, are typed double, so a client receives
        /// them as floating-point numbers rather than as dates or 64-bit integers.
        /// </summary>
        double zExitTime { get; }

        int zHandle { get; }

        int zHandleCount { get; }

        bool zHasExited { get; }

        int zId { get; }

        string zMachineName { get; }

        int zMainWindowHandle { get; }

        string zMainWindowTitle { get; }

        int zMaxWorkingSet { get; set; }

        int zMinWorkingSet { get; set; }

        double zNonpagedSystemMemorySize64 { get; }

        double zPagedMemorySize64 { get; }

        double zPagedSystemMemorySize64 { get; }

        double zPeakPagedMemorySize64 { get; }

        double zPeakVirtualMemorySize64 { get; }

        double zPeakWorkingSet64 { get; }

        bool zPriorityBoostEnabled { get; set; }

        int zPriorityClass { get; set; }

        double zPrivateMemorySize64 { get; }

        double zPrivilegedProcessorTime { get; }

        string zProcessName { get; }

        int zProcessorAffinity { get; set; }

        bool zResponding { get; }

        int zSessionId { get; }

        /// <summary>
        /// zStartInfo and the object-taking zStart overload pass an untyped object, so its shape
        /// cannot be learned from this interface.
        /// </summary>
        object zStartInfo { get; set; }

        double zStartTime { get; }

        double zTotalProcessorTime { get; }

        double zUserProcessorTime { get; }

        double zVirtualMemorySize64 { get; }

        double zWorkingSet64 { get; }

        object MainProps { get; }

        void zBeginErrorReadLine();

        void zBeginOutputReadLine();

        void zCancelErrorRead();

        void zCancelOutputRead();

        void zClose();

        bool zCloseMainWindow();

        void zDispose();

        void zEnterDebugMode();

        bool zEquals(object obj);

        int zGetHashCode();

        object zGetLifetimeService();

        object zInitializeLifetimeService();

        void zKill();

        void zLeaveDebugMode();

        void zRefresh();

        /// <summary>
        /// COM has no overloading, so when the interface is exported the later zStart overloads get
        /// numbered names in declaration order. Reordering them changes which method an existing
        /// client reaches.
        /// </summary>
        object zStart();

        void zStart(string fileName);

        void zStart(string fileName, string arguments);

        object zStart(object startInfo);

        string zToString();

        void zWaitForExit();

        bool zWaitForExit(int milliseconds);

        bool zWaitForInputIdle();

        bool zWaitForInputIdle(int milliseconds);

        string[] zDoc(string element);
    }
}
