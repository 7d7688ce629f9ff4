using System;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    /// <summary>Events that zWebClient raises to its COM host (ComSourceInterfaces), one method per event of the class.</summary>
    [Guid("631219F1-239A-4A4D-A654-09566F60A7C9"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzWebClientEvents
    {
        /// <summary>
        /// This interface is IDispatch-only: handlers bind by these DispIds, so keep 1 to 12 fixed.
        /// </summary>
        [DispId(1)]
        void Disposed();
        /// <summary>
        /// Error is a string, not the Exception. UserState is the userToken the host passed to the
        /// async call.
        /// </summary>
        [DispId(2)]
        void DownloadDataCompleted(int[] Result, bool Cancelled, string Error, object UserState);
        [DispId(3)]
        void DownloadFileCompleted(bool Cancelled, string Error, object UserState);
        /// <summary>
        /// Byte counts are long in WebClient and cross as double. TotalBytesToReceive is -1 when
        /// the length is unknown; for example, 512 of 2048 bytes gives ProgressPercentage 25.
        /// </summary>
        [DispId(4)]
        void DownloadProgressChanged(double BytesReceived, double TotalBytesToReceive, int ProgressPercentage, object UserState);
        [DispId(5)]
        void DownloadStringCompleted(string Result, bool Cancelled, string Error, object UserState);
        [DispId(6)]
        void OpenReadCompleted(string Result, bool Cancelled, string Error, object UserState);
        [DispId(7)]
        void OpenWriteCompleted(string Result, bool Cancelled, string Error, object UserState);
        [DispId(8)]
        void UploadDataCompleted(int[] Result, bool Cancelled, string Error, object UserState);
        [DispId(9)]
        void UploadFileCompleted(int[] Result, bool Cancelled, string Error, object UserState);
        [DispId(10)]
        void UploadProgressChanged(double BytesReceived, double TotalBytesToReceive, double BytesSent, double TotalBytesToSend, int ProgressPercentage, object UserState);
        [DispId(11)]
        void UploadStringCompleted(string Result, bool Cancelled, string Error, object UserState);
        [DispId(12)]
        void UploadValuesCompleted(int[] Result, bool Cancelled, string Error, object UserState);
    }
}
