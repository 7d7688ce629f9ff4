using System.Net;
using System.ComponentModel;
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net.Cache;

namespace WELROFEN.zObjects
{
    /// <summary>The COM interface of zWebClient: the members the host calls.</summary>
    [Guid("BEB47A00-74F9-4134-BB86-F941DC6D43BB")]
    public interface IzWebClient
    {
        /// <summary>
        /// Dual interface: slots follow declaration order, so add members only at the end.
        /// </summary>
        string zBaseAddress { get; set; }
        object zCredentials { get; set; }
        /// <summary>
        /// WebClient allows one operation at a time. While zIsBusy is true another call fails, and
        /// zCancelAsync ends the pending call with Cancelled true in its completed event.
        /// </summary>
        bool zIsBusy { get; }
        bool zUseDefaultCredentials { get; set; }
        object MainProps { get; }
        void zCancelAsync();
        void zDispose();
        /// <summary>
        /// Byte payloads are int[] here where WebClient uses byte[].
        /// </summary>
        int[] zDownloadData(string address);
        void zDownloadDataAsync(string address);
        /// <summary>
        /// userToken comes back unchanged as UserState in the matching completed event, which lets
        /// the host tell its calls apart.
        /// </summary>
        void zDownloadDataAsync(string address, object userToken);
        void zDownloadFile(string address, string fileName);
        void zDownloadFileAsync(string address, string fileName);
        void zDownloadFileAsync(string address, string fileName, object userToken);
        string zDownloadString(string address);
        void zDownloadStringAsync(string address);
        void zDownloadStringAsync(string address, object userToken);
        bool zEquals(object obj);
        int zGetHashCode();
        object zGetLifetimeService();
        object zInitializeLifetimeService();
        void zOpenReadAsync(string address);
        void zOpenReadAsync(string address, object userToken);
        void zOpenWriteAsync(string address);
        void zOpenWriteAsync(string address, string method);
        void zOpenWriteAsync(string address, string method, object userToken);
        string zToString();
        /// <summary>
        /// The overloads export in order: zUploadData, then zUploadData_2 with the method argument.
        /// </summary>
        int[] zUploadData(string address, int[] data);
        int[] zUploadData(string address, string method, int[] data);
        void zUploadDataAsync(string address, int[] data);
        void zUploadDataAsync(string address, string method, int[] data);
        void zUploadDataAsync(string address, string method, int[] data, object userToken);
        int[] zUploadFile(string address, string fileName);
        int[] zUploadFile(string address, string method, string fileName);
        void zUploadFileAsync(string address, string fileName);
        void zUploadFileAsync(string address, string method, string fileName);
        void zUploadFileAsync(string address, string method, string fileName, object userToken);
        string zUploadString(string address, string data);
        string zUploadString(string address, string method, string data);
        void zUploadStringAsync(string address, string data);
        void zUploadStringAsync(string address, string method, string data);
        void zUploadStringAsync(string address, string method, string data, object userToken);
        void zWebClientConstructor();
        string[] zDoc(string element);
    }
}
