/*
 * Wraps System.Net.FtpWebRequest for COM clients and adds FTP helpers that each carry out one
 * complete operation. zCreate must be called first: it stores the site URI, user name and
 * password, which every helper uses to build a fresh request from FtpSite plus "/" plus a relative
 * path, replacing obj each time. The z-prefixed properties read and write whatever request obj
 * currently holds. Helpers catch every exception, show its message in a MessageBox and return
 * false, "", 0 or an empty array instead of throwing. Responses, streams and readers kept in
 * fields are closed in finally blocks when they are non-null.
 */
using System;
using System.IO;
using System.Net;
using System.Linq;
using System.Net.NetworkInformation;
using System.Collections.Generic;
using System.Management;
using System.Runtime.InteropServices;
using System.ComponentModel.DataAnnotations;
using System.Windows.Forms;

namespace WELROFEN.zObjects
{
    /// <summary>
    /// COM exposure matches the file wrapper: no automatic class interface, members reached through
    /// IzFtpWebRequest, and events from IzFtpWebRequestEvents.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid(zFtpWebRequest.ClassId)]
    [ComSourceInterfaces(typeof(IzFtpWebRequestEvents))]
    public class zFtpWebRequest : IzFtpWebRequest
    {
        public const string ClassId = "3F14D74E-4859-45F8-8E3D-612E92DA8206";
        public const string InterfaceId = "08F750E3-D565-4E93-99D4-1FFAD6ECE987";
        public const string EventsId = "9EB5D59D-39E5-44C4-8E5A-BD4E9C99C5D3";
        /// <summary>
        /// Stays null until zCreate or a helper assigns it, so the z properties throw if they are
        /// used before then.
        /// </summary>
        public System.Net.FtpWebRequest obj;
        /// <summary>
        /// These are fields rather than locals, so a value set by one helper stays in place after
        /// that helper returns.
        /// </summary>
        private FtpWebResponse ftpResponse = null;
        private StreamReader ftpReader = null;
        private Stream ftpStream = null;

        /// <summary>
        /// Set together by zCreate and read by every helper to rebuild the URI and credentials for
        /// each new request.
        /// </summary>
        public string FtpSite { get; set; }
        public string Password { get; set; }
        public string UserName { get; set; }
        /// <summary>
        /// The constructor gives this a starting value of 4096.
        /// </summary>
        public int zBufferSize { get; set; }

        public zFtpWebRequest()
        {
            zFtpWebRequestConstructor();
        }
        // Properties
        public int zAuthenticationLevel
        {

            get
            {
                // Like the other forwarding properties, this acts only on the request currently in
                // obj, which the next helper call replaces.
                return (int)obj.AuthenticationLevel;
            }
            set
            {
                obj.AuthenticationLevel = (System.Net.Security.AuthenticationLevel)value;
            }

        }// END PROPERTY
        public string zConnectionGroupName
        {

            get
            {
                return obj.ConnectionGroupName;
            }
            set
            {
                obj.ConnectionGroupName = value;
            }

        }// END PROPERTY
        public double zContentLength
        {

            get
            {
                // ContentLength and ContentOffset are longs on the request and travel to the
                // client as doubles through Converters in both directions.
                return Converters.Int64ToDouble(obj.ContentLength);
            }
            set
            {
                obj.ContentLength = Converters.DoubleToInt64(value);
            }

        }// END PROPERTY
        public double zContentOffset
        {

            get
            {
                return Converters.Int64ToDouble(obj.ContentOffset);
            }
            set
            {
                obj.ContentOffset = Converters.DoubleToInt64(value);
            }

        }// END PROPERTY
        public string zContentType
        {

            get
            {
                return obj.ContentType;
            }
            set
            {
                obj.ContentType = value;
            }

        }// END PROPERTY
        public object zCredentials
        {

            get
            {
                return Converters.ICredentialsToObject(obj.Credentials);
            }
            set
            {
                obj.Credentials = Converters.ObjectToICredentials(value);
            }

        }// END PROPERTY
        public bool zEnableSsl
        {

            get
            {
                return obj.EnableSsl;
            }
            set
            {
                obj.EnableSsl = value;
            }

        }// END PROPERTY
        public int zImpersonationLevel
        {

            get
            {
                return (int)obj.ImpersonationLevel;
            }
            set
            {
                obj.ImpersonationLevel = (System.Security.Principal.TokenImpersonationLevel)value;
            }

        }// END PROPERTY
        public bool zKeepAlive
        {

            get
            {
                return obj.KeepAlive;
            }
            set
            {
                obj.KeepAlive = value;
            }

        }// END PROPERTY
        public string zMethod
        {

            get
            {
                return obj.Method;
            }
            set
            {
                obj.Method = value;
            }

        }// END PROPERTY
        public bool zPreAuthenticate
        {

            get
            {
                return obj.PreAuthenticate;
            }
            set
            {
                obj.PreAuthenticate = value;
            }

        }// END PROPERTY
        public int zReadWriteTimeout
        {

            get
            {
                return obj.ReadWriteTimeout;
            }
            set
            {
                obj.ReadWriteTimeout = value;
            }

        }// END PROPERTY
        public string zRenameTo
        {

            get
            {
                return obj.RenameTo;
            }
            set
            {
                obj.RenameTo = value;
            }

        }// END PROPERTY
        public string zRequestUri
        {

            get
            {
                // Read-only, because the URI is fixed when WebRequest.Create builds the request.
                return Converters.UriToString(obj.RequestUri);
            }

        }// END PROPERTY
        public int zTimeout
        {

            get
            {
                return obj.Timeout;
            }
            set
            {
                obj.Timeout = value;
            }

        }// END PROPERTY
        public bool zUseBinary
        {

            get
            {
                return obj.UseBinary;
            }
            set
            {
                obj.UseBinary = value;
            }

        }// END PROPERTY
        public bool zUseDefaultCredentials
        {

            get
            {
                return obj.UseDefaultCredentials;
            }
            set
            {
                obj.UseDefaultCredentials = value;
            }

        }// END PROPERTY
        public bool zUsePassive
        {

            get
            {
                return obj.UsePassive;
            }
            set
            {
                obj.UsePassive = value;
            }

        }// END PROPERTY
        public object MainProps
        {
            get
            {
                // There are 24 fixed property names with 24 matching flags and 9 fixed method
                // names with 9 matching flags, lined up by position.
                var FixedProps = "AuthenticationLevel,CachePolicy,ClientCertificates,ConnectionGroupName,ContentLength,ContentOffset,ContentType,Credentials,DefaultCachePolicy,EnableSsl,Headers,ImpersonationLevel,KeepAlive,Method,PreAuthenticate,Proxy,ReadWriteTimeout,RenameTo,RequestUri,ServicePoint,Timeout,UseBinary,UseDefaultCredentials,UsePassive";
                var FixedMethods = "Abort,BeginGetRequestStream,BeginGetResponse,EndGetRequestStream,EndGetResponse,GetRequestStream,GetRequestStreamAsync,GetResponse,GetResponseAsync";
                var GardedProps = "";
                
                var priPropList = (FixedProps.Split(',').Concat(CustomProps().Select(x => x))).ToArray();
                var pubMethList = (FixedMethods.Split(',').Concat(CustomMethods().Select(x => x))).ToArray();
                var privMethList = (GardedProps.Split(',').Distinct().OrderBy(x => x)).ToArray();

                bool[] PropFlags = new bool[] {true, false, false, true, true, true, true, true, false, true, false, true, true, true, true, false, true, true, true, false, true, true, true, true};
                bool[] MethodFlags = new bool[]{true, false, false, false, false, false, false, false, false};
                bool[] EventFlags = new bool[0];
        return new dynamic[] { priPropList, pubMethList, privMethList, PropFlags, MethodFlags, EventFlags  };
            }
        }

        // Methods
        public void zAbort()
        {
            // Cancels whatever request obj currently holds.
            obj.Abort();
        }

        public bool zEquals(object obj)
        {
            // The parameter obj hides the field, so this.obj refers to the wrapped request.
            return this.obj.Equals(obj);
        }
        public int zGetHashCode()
        {
            return obj.GetHashCode();
        }
        public object zGetLifetimeService()
        {
            return obj.GetLifetimeService();
        }
        public object zInitializeLifetimeService()
        {
            return obj.InitializeLifetimeService();
        }
        public string zToString()
        {
            return obj.ToString();
        }

        // User defined code section
        public void zFtpWebRequestConstructor()
        {
            // Leaves obj null; no request exists until zCreate runs.
            zBufferSize = 4096;
        }

        [Display(Name = "zCreate", Description =
        @"
Syntax: ←'obj'⎕wi'*zCreate'requestUriString userName password
Creates a new WebRequest object for the specified Uri
requestUriString:  a valid Uri string such as ftp://ftp.files-demo.example representing an FTP site
userName:  the FTP user name
password:  the FTP password
")]
        public void zCreate(string requestUriString, string userName, string password)
        {
            // The cast succeeds only for ftp: URIs, because WebRequest.Create returns another
            // request type for other schemes and the cast then throws InvalidCastException.
            obj = (FtpWebRequest)WebRequest.Create(requestUriString);
            obj.Credentials = new NetworkCredential(userName, password);
            // Saved because each helper creates a new request and needs the site URI and
            // credentials again.
            FtpSite = requestUriString;
            UserName = userName;
            Password = password;
        }

        [Display(Name = "zCreateDirectory", Description =
        @"
Syntax: result←'obj'⎕wi'*zCreateDirectory'remoteDir
Creates a new remote directory 
remoteDir:  the remote directory name to create on the Server (relative to the FTP site)
result: boolean scalar (1=operation succeeded, 0=operation failed)
")]
        public bool zCreateDirectory(string remoteDir)
        {
            bool result = true;
            try
            {
                obj = (FtpWebRequest)WebRequest.Create(FtpSite + "/" + remoteDir);
                obj.Credentials = new NetworkCredential(UserName, Password);
                // Setting Proxy to null sends the request straight to the server instead of
                // through any system proxy.
                obj.Proxy = null;
                obj.UseBinary = true;
                obj.UsePassive = true;
                obj.KeepAlive = true;
                obj.Method = WebRequestMethods.Ftp.MakeDirectory;
                // GetResponse sends the command and throws on an FTP error reply, which the catch
                // turns into false.
                ftpResponse = (FtpWebResponse)obj.GetResponse();
                return result;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.MessageEx());
                return false;
            }
            finally 
            {
                // Closes the response in every case, including after a successful return.
                if (ftpResponse != null)
                    ftpResponse.Close(); 
            }            
        }

        [Display(Name = "zDoc", Description =
        @"
Syntax: documentation←'obj'⎕wi'*zDoc'element
Retrieve the documentation for the specified element
element:  a case sensitive property, method or event name (without the z prefix)
documentation:  an nested vector of strings containing the element documentation
")]
        public string[] zDoc(string element)
        {
            var gen = new zGenerate();
            var d = new List<string>();
            d.AddRange(gen.GetPropertyDescription("System.Net.FtpWebRequest", element));
            d.AddRange(gen.GetMethodDescription("System.Net.FtpWebRequest", element));
            d.AddRange(gen.GetEventDescription("System.Net.FtpWebRequest", element));
            return d.ToArray();
        }

        [Display(Name = "zDeleteFile", Description =
        @"
Syntax: result←'obj'⎕wi'*zDeleteFile'remoteFile
Deletes a remote file using FTP
remoteFile:  the remote file name to delete on the Server (under the FTP site)
result: boolean scalar (1=operation succeeded, 0=operation failed)
")]
        public bool zDeleteFile(string remoteFile)
        {
            bool result = true;
            try
            {
                obj = (FtpWebRequest)WebRequest.Create(FtpSite + "/" + remoteFile);
                obj.Credentials = new NetworkCredential(UserName, Password);
                obj.Proxy = null;
                obj.Method = WebRequestMethods.Ftp.DeleteFile;
                // The response is only needed to learn whether the command succeeded, so it is
                // closed at once.
                obj.GetResponse().Close();
            }
            catch (Exception ex)
            {
                result = false;
                MessageBox.Show(ex.MessageEx());
            }

            return result;
        }

        [Display(Name = "zDownloadFile", Description =
        @"
Syntax: result'obj'⎕wi'*zDownloadFile'remoteFile localFile userName password
Downloads the specified file from the specified FTP Server
remoteFile:  the remote file to download (example: ""folder/myfile.txt"")
localFile:  full path name of local file to create
result: boolean scalar (1=operation succeeded, 0=operation failed)
Example:
      'obj'⎕wi'*zCreate' 'ftp://ftp.files-demo.example' 'demouser' 'demopassword'
      'obj'⎕wi'*zDownloadFile' 'subfolder/test.txt' 'C:\temp\test.txt'
")]
        public bool zDownloadFile(string remoteFile, string localFile)
        {
            try
            {
                // The request is built from FtpSite, so zCreate must have run first.
                obj = (FtpWebRequest)WebRequest.Create(FtpSite + "/" + remoteFile);
                obj.Credentials = new NetworkCredential(UserName, Password);

                int size = 0;
                // Data is copied through this fixed 2048-byte buffer, one chunk per Read.
                byte[] buff = new byte[2048];

                obj.Method = WebRequestMethods.Ftp.DownloadFile;

                using (Stream input = obj.GetResponse().GetResponseStream())
                {
                    // FileMode.Create overwrites an existing local file, and if the download fails
                    // partway the partial file is left behind.
                    using (FileStream output = new FileStream(localFile, FileMode.Create))
                    {
                        while (true)
                        {
                            // Read returns at most 2048 bytes and returns 0 at the end of the
                            // stream; a 5000-byte file typically takes reads of 2048, 2048 and 904
                            // bytes, followed by 0.
                            size = input.Read(buff, 0, buff.Length);
                            if (size == 0)
                                break;
                            output.Write(buff, 0, size);
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // Unlike the other helpers, this one shows the full exception text, including the
                // stack trace.
                MessageBox.Show(ex.ToString());
                return false;
            }
        }

        [Display(Name = "zGetFileCreatedTime", Description =
        @"
Syntax: fileCreatedTime←'obj'⎕wi'*zGetFileCreatedTime'remoteFile
Returns the file created time of the specified remote file
remoteFile:  the remotefile name relative to the FTP Site
Example:
       fileCreatedTime←'obj'⎕wi'*zGetFileCreatedTime' 'myFile.txt'   ⍝ get file created time of:  ftp://ftp.files-demo.example/myFile.txt
       fileCreatedTime←'obj'⎕wi'*zGetFileCreatedTime' 'myFolder/myFile.txt'   ⍝ get file created time of:  ftp://ftp.files-demo.example/myFolder/myFile.txt
")]
        public string zGetFileCreatedTime(string remoteFile)
        {
            try
            {
                // Create the request
                obj = (FtpWebRequest)WebRequest.Create(FtpSite + "/" + remoteFile);
                obj.Credentials = new NetworkCredential(UserName, Password);
                obj.UseBinary = true;
                obj.UsePassive = true;
                obj.KeepAlive = true;
                // GetDateTimestamp asks the server for the file's timestamp, which comes back in
                // the response's LastModified.
                obj.Method = WebRequestMethods.Ftp.GetDateTimestamp;
                ftpResponse = (FtpWebResponse)obj.GetResponse();
                ftpStream = ftpResponse.GetResponseStream();
                // A reader is opened on the response stream so that finally has something to
                // close; the timestamp itself comes from the response headers.
                ftpReader = new StreamReader(ftpStream);
                string time = null;
                // The DateTime is formatted with the current culture, so the string's layout
                // depends on the machine's settings.
                time = ftpResponse.LastModified.ToString();
                return time;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.MessageEx());
                // An empty string signals failure to the caller.
                return "";
            }
            finally 
            {
                // Closes the reader, the stream and the response in that order, skipping any that
                // were never assigned.
                if (ftpReader != null)
                    ftpReader.Close();
                if (ftpStream != null)
                    ftpStream.Close();
                if (ftpResponse != null)
                    ftpResponse.Close(); 
            }
        }

        [Display(Name = "zGetFileSize", Description =
        @"
Syntax: fileSize←'obj'⎕wi'*zGetFileSize'remoteFile
Returns the file size of the specified remote file
remoteFile:  the remotefile name relative to the FTP Site
Example:
       fileSize←'obj'⎕wi'*zGetFileSize' 'myFile.txt'   ⍝ get file size of:  ftp://ftp.files-demo.example/myFile.txt
       fileSize←'obj'⎕wi'*zGetFileSize' 'myFolder/myFile.txt'   ⍝ get file size of:  ftp://ftp.files-demo.example/myFolder/myFile.txt
")]
        public double zGetFileSize(string remoteFile)
        {
            try
            {
                // get the file size of the specified remote
                obj = (FtpWebRequest)WebRequest.Create(FtpSite + "/" + remoteFile);
                obj.Credentials = new NetworkCredential(UserName, Password);
                // No data is transferred; the size comes from the reply to the size command.
                obj.Method = WebRequestMethods.Ftp.GetFileSize;
                double dataLength;
                using (WebResponse response = obj.GetResponse())
                {
                    // For GetFileSize, the size comes back in ContentLength, a long passed to the
                    // host as a double, which holds it exactly.
                    dataLength = Converters.Int64ToDouble(response.ContentLength);
                }
                return dataLength;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.MessageEx());
                // A failure returns 0, which the caller cannot tell apart from an empty file.
                return 0;
            }
        }

        [Display(Name = "zListDirectory", Description =
        @"
Syntax: files←'obj'⎕wi'*zListDirectory'remoteDir
Retrieve the files contained in the remote directory
remoteDir:  the remote directory to list files from
")]
        public string[] zListDirectory(string remoteDir)
        {
            string[] strArr, result;
            try
            {
                obj = (FtpWebRequest)WebRequest.Create(FtpSite + "/" + remoteDir);
                obj.Credentials = new NetworkCredential(UserName, Password);
                //list the file 
                obj.Method = WebRequestMethods.Ftp.ListDirectory;
                using (WebResponse response = obj.GetResponse())
                {
                    using (StreamReader sr = new StreamReader(response.GetResponseStream()))
                    {
                        // Carriage returns are removed before splitting on newlines, so
                        // "a.txt\r\nb.txt\r\n" becomes "a.txt", "b.txt" and a trailing "".
                        strArr = sr.ReadToEnd().Replace("\r", "").Split('\n');
                    }
                }

                // Empty entries are dropped, such as the trailing "" from the final newline,
                // leaving one name per entry.
                result = (from elem in strArr where elem != "" select elem).Select(x => x).ToArray();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.MessageEx());
                // An empty array signals failure, which the caller cannot tell apart from an empty
                // directory.
                result = new string[0];     
            }
            return result;
        }

        [Display(Name = "zListDirectoryDetails", Description =
        @"
Syntax: files←'obj'⎕wi'*zListDirectoryDetails'remoteDir
Retrieve the files details contained in the remote directory
remoteDir:  the remote directory (relative to the FTP site) to list files from
")]
        public string[] zListDirectoryDetails(string remoteDir)
        {
            string[] strArr, result;
            try
            {
                obj = (FtpWebRequest)WebRequest.Create(FtpSite + "/" + remoteDir);
                obj.Credentials = new NetworkCredential(UserName, Password);
                //list the file 
                obj.Method = WebRequestMethods.Ftp.ListDirectoryDetails;
                using (WebResponse response = obj.GetResponse())
                {
                    using (StreamReader sr = new StreamReader(response.GetResponseStream()))
                    {
                        strArr = sr.ReadToEnd().Replace("\r", "").Split('\n');
                    }
                }
                // Each returned line is one server-formatted detail row; blank lines are removed
                // in the same way as in zListDirectory.
                result = (from elem in strArr where elem != "" select elem).Select(x => x).ToArray();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.MessageEx());
                result = new string[0];
            }
            return result; 
        }

        [Display(Name = "zRemoveDirectory", Description =
        @"
Syntax: bool←'obj'⎕wi'*zRemoveDirectory'remoteDir
Deletes the specified remote directory using FTP
remoteDir:  the remote directory name to delete on the Server (relative to the FTP site)
result: boolean scalar (1=operation succeeded, 0=operation failed)
")]
        public bool zRemoveDirectory(string remoteDir)
        {
            bool result = true;
            try
            {
                obj = (FtpWebRequest)WebRequest.Create(FtpSite + "/" + remoteDir);
                obj.Credentials = new NetworkCredential(UserName, Password);
                // Setting Proxy to null here sends the request straight to the server, as in
                // zCreateDirectory and zDeleteFile.
                obj.Proxy = null;
                obj.Method = WebRequestMethods.Ftp.RemoveDirectory;
                obj.GetResponse().Close();
            }
            catch (Exception ex)
            {
                result = false;
                MessageBox.Show(ex.MessageEx());
            }

            return result;
        }

        [Display(Name = "zRename", Description =
        @"
Syntax: result←'obj'⎕wi'*zRename'remoteFile newName
Renames the specified remote file
remoteFile:  the remote file name (with its relative path to the Ftp site)
newName:  the new file name (without its relative path to the FTP site)
result: boolean scalar (1=operation succeeded, 0=operation failed)
Example:
        ⍝ rename: ftp://ftp.files-demo.example/myFolder/myFile.txt to: ftp://ftp.files-demo.example/myFolder/myFile2.txt
        'obj'⎕wi'*zRename' 'myFolder/myFile.txt' 'myFile2.txt'  
")]
        public bool zRename(string remoteFile, string newFileName)
        {

            try
            {
                obj = (FtpWebRequest)WebRequest.Create(FtpSite + "/" + remoteFile);
                obj.Credentials = new NetworkCredential(UserName, Password);
                obj.UseBinary = true;
                obj.UsePassive = true;
                obj.KeepAlive = true;
                obj.Method = WebRequestMethods.Ftp.Rename;
                // RenameTo takes the new name without a path, so the file keeps its folder, for
                // example "myFolder/myFile.txt" becomes "myFolder/myFile2.txt".
                obj.RenameTo = newFileName;
                // The response is held in the field so that finally can close it after the return.
                ftpResponse = (FtpWebResponse)obj.GetResponse();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.MessageEx());
                return false;
            }
            finally
            {
                if (ftpResponse != null)
                    ftpResponse.Close(); 
            }
        }

        [Display(Name = "zUploadFile", Description =
        @"
Syntax: files←'obj'⎕wi'*zListDirectory'remoteFile localFile
Uploads a localFile to the server using FTP
remoteFile:  the remote file name to create on the Server (under the FTP site)
localFile:  the full path local file name of the file to upload
")]
        public bool zUploadFile(string remoteFile, string localFile)
        {
            try
            {
                // The local file is opened first, so a missing local file fails before any
                // connection is made.
                using (FileStream km = File.OpenRead(localFile))
                {
                    obj = (FtpWebRequest)WebRequest.Create(FtpSite + "/" + remoteFile);
                    obj.Credentials = new NetworkCredential(UserName, Password);
                    // A Timeout of -1 means the request never times out, so large uploads are not
                    // cut off.
                    obj.Timeout = -1;
                    obj.KeepAlive = true;
                    obj.UseBinary = true;
                    obj.Method = WebRequestMethods.Ftp.UploadFile;

                    ftpStream = obj.GetRequestStream();
                    km.CopyTo(ftpStream);
                    // The request stream must be closed to end the uploaded data before
                    // GetResponse can read the server's final reply.
                    ftpStream.Close();

                    // GetResponse throws if the server rejects the upload, which the catch turns
                    // into false.
                    ftpResponse = (FtpWebResponse)obj.GetResponse();
                    return true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.MessageEx());
                return false;
            }
            finally
            {
                if (ftpResponse != null)
                    ftpResponse.Close();
            }
        }

        private string[] CustomProps()
        {
            return new string[] { };
        }

        private string[] CustomMethods()
        {
            // These names are appended to the method list returned by MainProps, after the fixed
            // FtpWebRequest methods.
            return new string[] { "zCreate", "zCreateDirectory", "zDoc", "zDeleteFile", "zDownloadFile", "zGetFileCreatedTime", "zGetFileSize", "zListDirectory", "zListDirectoryDetails", "zRemoveDirectory", "zRename", "zUploadFile" };
        }
    }
}
