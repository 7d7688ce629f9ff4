/*
 * Declares the COM contract for an FTP client. zCreate takes the server URI and login, and
 * settable properties are named after request options such as passive mode, binary transfer and
 * SSL. The remote-file methods report success as bool or return listings, sizes and times.
 * Enum-typed settings such as authentication and impersonation levels cross as int, and 64-bit
 * lengths and offsets as double.
 */
using System;
using System.Net.Cache;
using System.Net.Security;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
namespace WELROFEN.zObjects
{
    [Guid("08F750E3-D565-4E93-99D4-1FFAD6ECE987")]
    public interface IzFtpWebRequest
    {
        int zAuthenticationLevel { get; set; }
        string zConnectionGroupName { get; set; }
        /// <summary>
        /// A double holds whole byte counts exactly only up to 2^53, far beyond practical file
        /// sizes.
        /// </summary>
        double zContentLength { get; set; }
        double zContentOffset { get; set; }
        string zContentType { get; set; }
        object zCredentials { get; set; }
        bool zEnableSsl { get; set; }
        int zImpersonationLevel { get; set; }
        bool zKeepAlive { get; set; }
        string zMethod { get; set; }
        bool zPreAuthenticate { get; set; }
        int zReadWriteTimeout { get; set; }
        string zRenameTo { get; set; }
        string zRequestUri { get; }
        int zTimeout { get; set; }
        bool zUseBinary { get; set; }
        bool zUseDefaultCredentials { get; set; }
        bool zUsePassive { get; set; }
        object MainProps { get; }
        void zAbort();
        bool zEquals(object obj);
        int zGetHashCode();
        object zGetLifetimeService();
        object zInitializeLifetimeService();
        string zToString();
        int zBufferSize { get; set; }
        /// <summary>
        /// This is the only member that takes the server address and credentials; the file and
        /// directory methods below take remote paths alone.
        /// </summary>
        void zCreate(string requestUriString, string userName, string password);
        bool zCreateDirectory(string remoteDir);
        string[] zDoc(string element);
        bool zDeleteFile(string remoteFile);
        bool zDownloadFile(string remoteFile, string localFile);
        string zGetFileCreatedTime(string remoteFile);
        double zGetFileSize(string remoteFile);
        string[] zListDirectory(string remoteDir);
        string[] zListDirectoryDetails(string remoteDir);
        bool zRemoveDirectory(string remoteDir);
        bool zRename(string remoteFile, string newFileName);
        bool zUploadFile(string remoteFile, string localFile);
    }
}
