/*
 * Builds a ChartNet form once on a background STA thread, times how long that takes, and keeps any
 * error text, so COM callers can poll IsReady, Milliseconds and Error. All state is static, so
 * every WarmUp instance shares one run and one result. Start checks and sets started under the
 * Gate lock, so only the first call starts the thread.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Runtime.InteropServices;
using ComTypes = System.Runtime.InteropServices.ComTypes;

namespace WELROFEN.ChartNet;

/// <summary>
/// Creates the chart form once on its own STA thread and reports whether it is done, how long it took and any error.
/// </summary>
[ComVisible(true)]
[Guid(WarmUp.ClassId)]
[ClassInterface(ClassInterfaceType.None)]
[ComDefaultInterface(typeof(IWarmUp))]
public class WarmUp : IWarmUp, IProvideClassInfo
{
    int IProvideClassInfo.GetClassInfo(out ComTypes.ITypeInfo typeInfo)
    {
        return ComClassInfo.GetClassInfo(typeof(WarmUp), out typeInfo);
    }

    public const string ClassId = "fc8926d8-c732-4059-bff8-d147cd32e2f6";
    public const string InterfaceId = "b22527aa-9cb8-48ac-b7b5-a8600041dc8f";

    private static bool started;
    private static volatile bool ready;
    private static volatile int milliseconds;

    public void Start()
    {
        lock (Gate)
        {
            if (started)
            {
                return;
            }

            started = true;
        }

        Thread thread = new Thread(Prepare) { IsBackground = true };
        // The thread must be single-threaded apartment, because WinForms controls are created
        // there.
        thread.SetApartmentState(ApartmentState.STA);
        thread.Name = "WELROFEN.ChartNet warm-up";
        thread.Start();
    }

    public bool IsReady()
    {
        return ready;
    }

    public int Milliseconds()
    {
        return milliseconds;
    }

    public string Error()
    {
        return error;
    }

    private static void Prepare()
    {
        Stopwatch clock = Stopwatch.StartNew();
        try
        {
            // If ChartNet does not implement IDisposable, the cast gives null, and using accepts
            // null.
            using (new ChartNet() as IDisposable)
            {
            }
        }
        catch (Exception ex)
        {
            // Stored as, for example, "InvalidOperationException: message". It stays empty when
            // construction succeeds.
            error = ex.GetType().Name + ": " + ex.Message;
        }

        milliseconds = (int) clock.ElapsedMilliseconds;
        // The volatile flag is written last, so a caller that sees true also sees the final
        // milliseconds and error.
        ready = true;
    }

    private static readonly object Gate = new object();
    private static volatile string error = "";
}
