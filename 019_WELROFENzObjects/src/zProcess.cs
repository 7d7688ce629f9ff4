/*
 * Wraps a single System.Diagnostics.Process in obj as a COM-visible class for an interpreter
 * client. Each z member reads, writes or calls the same member on obj, and dates, times, handles
 * and 64-bit sizes go through Converters. The four Process events are forwarded to same-named
 * wrapper events that carry only the data string or nothing. Every point that puts a new Process
 * into obj (the constructor and the Start overloads through zAttach) must attach the forwarding
 * handlers again. MainProps and zDoc let the client list members and fetch their documentation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.ComponentModel.DataAnnotations;

namespace WELROFEN.zObjects
{
    [Guid("8DA2415C-399E-4E82-8D9C-9B658A3D2D9D")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(IzProcessEvents))]
    public class zProcess : IzProcess
    {
        /// <summary>
        /// ClassId repeats the Guid attribute on the class, so the two values must be changed
        /// together.
        /// </summary>
        public const string ClassId = "8DA2415C-399E-4E82-8D9C-9B658A3D2D9D";
        public const string InterfaceId = "7DBB5A1B-F763-4C94-9B38-68D89484D89D";
        public const string EventsId = "BB421812-DBC6-4CB4-9F1F-95F4888406A8";

        /// <summary>
        /// The wrapped Process used by every instance member. It is replaced by zProcessConstructor
        /// and by zAttach. It is public, so outside code can also replace it, and a Process set
        /// that way gets no forwarding handlers.
        /// </summary>
        public Process obj;

        /// <summary>
        /// These events pass on only the data string or nothing, without the sender and EventArgs
        /// of the Process events, so the COM client receives plain arguments.
        /// </summary>
        public event DisposedEvent Disposed;
        public delegate void DisposedEvent();
        public event ErrorDataReceivedEvent ErrorDataReceived;
        public delegate void ErrorDataReceivedEvent(string Data);
        public event ExitedEvent Exited;
        public delegate void ExitedEvent();
        public event OutputDataReceivedEvent OutputDataReceived;
        public delegate void OutputDataReceivedEvent(string Data);

        /// <summary>
        /// Each wrapper event gets an empty handler, so the delegate is never null. Each Process
        /// event is then forwarded to it. The forwarding handlers are attached to the Process
        /// created by zProcessConstructor. Overloads that later assign obj a new Process attach
        /// them to that instance as well.
        /// </summary>
        public zProcess()
        {
            zProcessConstructor();
            Disposed += new DisposedEvent(zProcess_Disposed);
            obj.Disposed += Obj_Disposed;
            ErrorDataReceived += new ErrorDataReceivedEvent(zProcess_ErrorDataReceived);
            obj.ErrorDataReceived += Obj_ErrorDataReceived;
            Exited += new ExitedEvent(zProcess_Exited);
            obj.Exited += Obj_Exited;
            OutputDataReceived += new OutputDataReceivedEvent(zProcess_OutputDataReceived);
            obj.OutputDataReceived += Obj_OutputDataReceived;
        }
        public int zBasePriority { get { return obj.BasePriority; } }
        /// <summary>
        /// Process raises Exited only while this is true. zAttach carries a true value over to a
        /// Process started by zStart(fileName) and the other static-start overloads.
        /// </summary>
        public bool zEnableRaisingEvents { get { return obj.EnableRaisingEvents; } set { obj.EnableRaisingEvents = value; } }
        /// <summary>
        /// ExitCode and ExitTime throw InvalidOperationException until the process has exited, so
        /// callers check zHasExited or call zWaitForExit first.
        /// </summary>
        public int zExitCode { get { return obj.ExitCode; } }
        public double zExitTime { get { return Converters.DateTimeToDouble(obj.ExitTime); } }
        public int zHandle { get { return Converters.IntPtrToInt(obj.Handle); } }
        public int zHandleCount { get { return obj.HandleCount; } }
        public bool zHasExited { get { return obj.HasExited; } }
        public int zId { get { return obj.Id; } }
        public string zMachineName { get { return obj.MachineName; } }
        public int zMainWindowHandle { get { return Converters.IntPtrToInt(obj.MainWindowHandle); } }
        public string zMainWindowTitle { get { return obj.MainWindowTitle; } }
        public int zMaxWorkingSet { get { return Converters.IntPtrToInt(obj.MaxWorkingSet); } set { obj.MaxWorkingSet = Converters.IntToIntPtr(value); } }
        public int zMinWorkingSet { get { return Converters.IntPtrToInt(obj.MinWorkingSet); } set { obj.MinWorkingSet = Converters.IntToIntPtr(value); } }
        public double zNonpagedSystemMemorySize64 { get { return Converters.Int64ToDouble(obj.NonpagedSystemMemorySize64); } }
        public double zPagedMemorySize64 { get { return Converters.Int64ToDouble(obj.PagedMemorySize64); } }
        public double zPagedSystemMemorySize64 { get { return Converters.Int64ToDouble(obj.PagedSystemMemorySize64); } }
        public double zPeakPagedMemorySize64 { get { return Converters.Int64ToDouble(obj.PeakPagedMemorySize64); } }
        public double zPeakVirtualMemorySize64 { get { return Converters.Int64ToDouble(obj.PeakVirtualMemorySize64); } }
        public double zPeakWorkingSet64 { get { return Converters.Int64ToDouble(obj.PeakWorkingSet64); } }
        public bool zPriorityBoostEnabled { get { return obj.PriorityBoostEnabled; } set { obj.PriorityBoostEnabled = value; } }
        /// <summary>
        /// The int is cast straight to ProcessPriorityClass, so the caller passes the enum's
        /// numeric value. For example, 128 selects High and 32 selects Normal.
        /// </summary>
        public int zPriorityClass { get { return (int)obj.PriorityClass; } set { obj.PriorityClass = (ProcessPriorityClass)(value); } }
        public double zPrivateMemorySize64 { get { return Converters.Int64ToDouble(obj.PrivateMemorySize64); } }
        public double zPrivilegedProcessorTime { get { return Converters.TimeSpanToDouble(obj.PrivilegedProcessorTime); } }
        public string zProcessName { get { return obj.ProcessName; } }
        public int zProcessorAffinity { get { return Converters.IntPtrToInt(obj.ProcessorAffinity); } set { obj.ProcessorAffinity = Converters.IntToIntPtr(value); } }
        public bool zResponding { get { return obj.Responding; } }
        public int zSessionId { get { return obj.SessionId; } }
        /// <summary>
        /// A StartInfo set here is used by the parameterless zStart. The static-start overloads
        /// build their own Process and do not read it.
        /// </summary>
        public object zStartInfo { get { return Converters.ProcessStartInfoToObject(obj.StartInfo); } set { obj.StartInfo = Converters.ObjectToProcessStartInfo(value); } }
        public double zStartTime { get { return Converters.DateTimeToDouble(obj.StartTime); } }
        public double zTotalProcessorTime { get { return Converters.TimeSpanToDouble(obj.TotalProcessorTime); } }
        public double zUserProcessorTime { get { return Converters.TimeSpanToDouble(obj.UserProcessorTime); } }
        public double zVirtualMemorySize64 { get { return Converters.Int64ToDouble(obj.VirtualMemorySize64); } }
        public double zWorkingSet64 { get { return Converters.Int64ToDouble(obj.WorkingSet64); } }
        /// <summary>
        /// Self-description returned to the interpreter as a 6-element vector: property names,
        /// method names, event names, PropFlags, MethodFlags and EventFlags. The flag arrays are positional,
        /// so element i describes the name at index i of its list. Adding or reordering a name
        /// means editing the matching flag array at the same position.
        /// </summary>
        public object MainProps
        {
            get
            {
                // Property names in the order the client sees them. CustomProps is empty, so
                // pNames keeps exactly these 49 entries and PropFlags stays aligned with them.
                string props = @"BasePriority,EnableRaisingEvents,ExitCode,ExitTime,HandleCount,HasExited,Id,MachineName,MainModule,MainWindowHandle,MainWindowTitle,MaxWorkingSet,MinWorkingSet,Modules,NonpagedSystemMemorySize,NonpagedSystemMemorySize64,PagedMemorySize,PagedMemorySize64,PagedSystemMemorySize,PagedSystemMemorySize64,PeakPagedMemorySize,PeakPagedMemorySize64,PeakVirtualMemorySize,PeakVirtualMemorySize64,PeakWorkingSet,PeakWorkingSet64,PriorityBoostEnabled,PriorityClass,PrivateMemorySize,PrivateMemorySize64,PrivilegedProcessorTime,ProcessName,ProcessorAffinity,Responding,SafeHandle,SessionId,StandardError,StandardInput,StandardOutput,StartInfo,StartTime,SynchronizingObject,Threads,TotalProcessorTime,UserProcessorTime,VirtualMemorySize,VirtualMemorySize64,WorkingSet,WorkingSet64";
                string methods = @"BeginErrorReadLine,BeginOutputReadLine,CancelErrorRead,CancelOutputRead,Close,CloseMainWindow,EnterDebugMode,GetCurrentProcess,GetProcessById,GetProcessById_2,GetProcesses,GetProcesses_2,GetProcessesByName,GetProcessesByName_2,Kill,LeaveDebugMode,Start,Start_2,Start_3,Start_4,Start_5,Start_6,WaitForExit,WaitForExit_2,WaitForInputIdle,WaitForInputIdle_2";
                string events = @"ErrorDataReceived,Exited,OutputDataReceived";
                string[] pNames = (from option in props.Split(',').Concat(from x in CustomProps() select x) select option).ToArray();
                string[] mNames = (from option in methods.Split(',').Concat(from x in CustomMethods() select x) select option).ToArray();
                // Sorting leaves this three-name list in the same order, so EventFlags still lines
                // up with it.
                string[] eNames = (from option in events.Split(',').Distinct() orderby option select option).ToArray();
                // The false entries are MainModule, Modules, SafeHandle, StandardError,
                // StandardInput, StandardOutput, StartInfo, SynchronizingObject and Threads. All
                // other properties are true.
                bool[] PropFlags = { true, true, true, true, true, true, true, true, false, true,
                                    true, true, true, false, true, true, true, true, true, true,
                                    true, true, true, true, true, true, true, true, true, true,
                                    true, true, true, true, false, true, false, false, false, false,
                                    true, false, false, true, true, true, true, true, true
                                 };
                // There are 26 flags for the 26 listed methods. GetCurrentProcess through
                // GetProcessesByName_2 and Start_5 and Start_6 are false. CustomMethods then
                // appends zDoc to mNames as a 27th name, after the flagged ones.
                bool[] MethodFlags = { true, true, true, true, true, true, true, false, false, false,
                                     false, false, false, false, true, true, true, true, true, true,
                                     false, false, true, true, true, true
                                  };
                bool[] EventFlags = { true, true, true };
                return new object[] { pNames, mNames, eNames, PropFlags, MethodFlags, EventFlags };
            }
        }
        /// <summary>
        /// Asynchronous reading needs standard error or output to be redirected in StartInfo.
        /// ErrorDataReceived and OutputDataReceived fire only after these calls.
        /// </summary>
        public void zBeginErrorReadLine() { obj.BeginErrorReadLine(); }
        public void zBeginOutputReadLine() { obj.BeginOutputReadLine(); }
        public void zCancelErrorRead() { obj.CancelErrorRead(); }
        public void zCancelOutputRead() { obj.CancelOutputRead(); }
        public void zClose() { obj.Close(); }
        public bool zCloseMainWindow() { return obj.CloseMainWindow(); }
        public void zDispose() { obj.Dispose(); }
        /// <summary>
        /// Both debug-mode calls are static and change privileges of the current process, not of
        /// obj.
        /// </summary>
        public void zEnterDebugMode() { Process.EnterDebugMode(); }
        /// <summary>
        /// The parameter is named obj, so this.obj is the wrapped Process. That Process is compared
        /// with the argument, and the result is false while no Process is held.
        /// </summary>
        public bool zEquals(object obj) { return this.obj != null && this.obj.Equals(obj); }
        public int zGetHashCode() { return obj.GetHashCode(); }
        public object zGetLifetimeService() { return obj.GetLifetimeService(); }
        public object zInitializeLifetimeService() { return obj.InitializeLifetimeService(); }
        public void zKill() { obj.Kill(); }
        public void zLeaveDebugMode() { Process.LeaveDebugMode(); }
        public void zRefresh() { obj.Refresh(); }
        /// <summary>
        /// Starts obj with its own StartInfo, then blocks until the child closes standard output
        /// and returns all of it. StandardOutput throws unless StartInfo redirects output with
        /// UseShellExecute off.
        /// </summary>
        public object zStart() { obj.Start(); return obj.StandardOutput.ReadToEnd(); }
        /// <summary>
        /// Process.Start creates a new Process, and zAttach makes it obj and attaches the
        /// forwarding handlers. The Process previously held in obj is no longer reachable through
        /// this wrapper.
        /// </summary>
        public void zStart(string fileName) { zAttach(Process.Start(fileName)); }
        public void zStart(string fileName, string arguments) { zAttach(Process.Start(fileName, arguments)); }
        /// <summary>
        /// Like the parameterless zStart, the converted start info must redirect standard output.
        /// ReadToEnd blocks until the child closes that stream.
        /// </summary>
        public object zStart(object startInfo) { zAttach(Process.Start(Converters.ObjectToProcessStartInfo(startInfo))); return obj.StandardOutput.ReadToEnd(); }
        public string zToString() { return obj.ToString(); }
        public void zWaitForExit() { obj.WaitForExit(); }
        public bool zWaitForExit(int milliseconds) { return obj.WaitForExit(milliseconds); }
        public bool zWaitForInputIdle(int milliseconds) { return obj.WaitForInputIdle(milliseconds); }
        public bool zWaitForInputIdle() { return obj.WaitForInputIdle(); }
        void zProcess_Disposed() { }
        void zProcess_ErrorDataReceived(string Data) { }
        void zProcess_Exited() { }
        void zProcess_OutputDataReceived(string Data) { }
        /// <summary>
        /// Each forwarder raises the wrapper event only when it has handlers.
        /// DataReceivedEventArgs.Data is null when the redirected stream ends, and that null is
        /// passed on as is.
        /// </summary>
        void Obj_Disposed(object sender, EventArgs e) { if (Disposed != null) { Disposed(); } }
        void Obj_ErrorDataReceived(object sender, DataReceivedEventArgs e) { if (ErrorDataReceived != null) { ErrorDataReceived(e.Data); } }
        void Obj_Exited(object sender, EventArgs e) { if (Exited != null) { Exited(); } }
        void Obj_OutputDataReceived(object sender, DataReceivedEventArgs e) { if (OutputDataReceived != null) { OutputDataReceived(e.Data); } }
        /// <summary>
        /// The constructor attaches the forwarding handlers after this call. If it is called at any
        /// other time, obj is replaced without them.
        /// </summary>
        public void zProcessConstructor() { obj = new Process(); }
        private void zAttach(Process p)
        {
            // The flag is read before obj is overwritten, because the previous Process is out of
            // reach once obj = p runs.
            bool raise = obj != null && obj.EnableRaisingEvents;
            obj = p;
            // Process.Start can return null. obj is then left null, and no handlers are attached.
            if (obj == null) { return; }
            obj.Disposed += Obj_Disposed;
            obj.ErrorDataReceived += Obj_ErrorDataReceived;
            obj.Exited += Obj_Exited;
            obj.OutputDataReceived += Obj_OutputDataReceived;
            // The flag is only set, never cleared, because a fresh Process already starts with
            // EnableRaisingEvents false.
            if (raise) { obj.EnableRaisingEvents = true; }
        }
        [Display(Name = @"zDoc", Description = @"
Syntax: documentation←⍬⍴'obj'⎕wi'*zDoc'element
Retrieve the documentation for the specified element
element:  a case sensitive property, method or event name (without the z prefix)
documentation:  an nested vector of strings containing the element documentation
")]
        public string[] zDoc(string element)
        {
            // Looks up element as a property, then as a method, then as an event of
            // System.Diagnostics.Process, and joins whatever zGenerate returns in that order.
            zGenerate zg = new zGenerate();
            List<string> doc = new List<string>();
            doc.AddRange(zg.GetPropertyDescription("System.Diagnostics.Process", element));
            doc.AddRange(zg.GetMethodDescription("System.Diagnostics.Process", element));
            doc.AddRange(zg.GetEventDescription("System.Diagnostics.Process", element));
            return doc.ToArray();
        }
        string[] CustomProps() { return new string[] { }; }
        string[] CustomMethods() { return new string[] { "zDoc" }; }
    }
}
