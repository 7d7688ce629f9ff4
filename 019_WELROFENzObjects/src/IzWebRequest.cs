/*
 * Declares the members the host calls on zWebRequest: request settings with a z prefix, a zCreate
 * that takes the request URI as a string, and helpers that download, upload, list or size a file.
 * Each helper takes the URI, user name and password on every call. Sizes are doubles, so
 * zGetFileSize can pass on a value above the int range, such as 3221225472 for a 3 GiB file.
 */
using System.Net;
using System.Security.Principal;
using System.Net.Security;
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Linq;

namespace WELROFEN.zObjects
{
    /// <summary>The COM interface of zWebRequest: the members the host calls.</summary>
    [Guid("43ED549B-DC2C-4915-898B-16C43D1C8BE3")]
    public interface IzWebRequest
    {
        int zAuthenticationLevel { get; set; }
        string zConnectionGroupName { get; set; }
        double zContentLength { get; set; }
        string zContentType { get; set; }
        object zCredentials { get; set; }
        int zImpersonationLevel { get; set; }
        string zMethod { get; set; }
        bool zPreAuthenticate { get; set; }
        /// <summary>
        /// Has no setter; the URI comes from zCreate and is read back here.
        /// </summary>
        string zRequestUri { get; }
        int zTimeout { get; set; }
        bool zUseDefaultCredentials { get; set; }
        object MainProps { get; }
        int zBufferSize { get; set; }
        void zAbort();
        bool zEquals(object obj);
        int zGetHashCode();
        object zGetLifetimeService();
        object zInitializeLifetimeService();
        string zToString();
        void zWebRequestConstructor();
        void zCreate(string requestUriString);
        string[] zDoc(string element);
        void zDownloadFile(string uri, string remoteFile, string localFile, string userName, string password);
        double zGetFileSize(string uri, string userName, string password);
        string[] zListDirectory(string uri, string userName, string password);
        void zUploadFile(string uri, string remoteFolder, string localFileName, string userName, string password);
    }
}
