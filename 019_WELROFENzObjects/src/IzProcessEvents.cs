/*
 * Declares the late-bound callbacks a COM sink receives from a process object. Output and error
 * text each arrive as one string per call.
 */
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [GuidAttribute("BB421812-DBC6-4CB4-9F1F-95F4888406A8")]
    public interface IzProcessEvents
    {
        [DispId(91)]
        void Disposed();

        [DispId(92)]
        void ErrorDataReceived(string Data);

        [DispId(93)]
        void Exited();

        [DispId(94)]
        void OutputDataReceived(string Data);
    }
}
