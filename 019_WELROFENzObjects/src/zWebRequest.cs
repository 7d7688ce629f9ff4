/*
 * Wraps a System.Net.WebRequest for COM clients and adds FTP helpers that build and send their own
 * requests. The field obj starts null, and zCreate, zGetFileSize and zListDirectory assign it
 * through WebRequest.Create. The z properties and zAbort then act on that instance, so one of
 * those calls must come first. zDownloadFile builds its own FtpWebRequest, copies the remote file
 * to disk in zBufferSize chunks and then sets obj to null. MainProps lists the WebRequest members
 * the wrapper reports, and zDoc returns their documentation.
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
    //********************************************************************************************
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", MessageId = "Microsoft.VisualBasic.Devices.Computer.#WriteAllText(System.String,System.String,System.Runtime.InteropServices.COMException.Boolean)")]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid(zWebRequest.ClassId)]
    [ComSourceInterfaces(typeof(IzWebRequestEvents))]
    public class zWebRequest : IzWebRequest
        {
        /// <summary>
        /// ClassId feeds the Guid attribute on this class, so it fixes the COM identity under which
        /// the class is registered.
        /// </summary>
        public const string ClassId = "827C4C36-26E5-4A8F-9E5E-933AA87CAE3B";
        public const string InterfaceId = "43ED549B-DC2C-4915-898B-16C43D1C8BE3";
        public const string EventsId = "29F42E5A-6B16-4ED6-A4C8-D33515895B40";
        /// <summary>
        /// Stays null until zCreate, zGetFileSize or zListDirectory assigns it. Any z property or
        /// zAbort used before then throws NullReferenceException.
        /// </summary>
        public WebRequest obj;
        //--------------------------------------------------------------------------
        public zWebRequest()
            {
            // Only the buffer size is set here. No request exists yet, because WebRequest.Create
            // needs a URI.
            this.zWebRequestConstructor();
            }
        //--------------------------------------------------------------
        public int zAuthenticationLevel { get { return (int)obj.AuthenticationLevel; } set { obj.AuthenticationLevel = (AuthenticationLevel)value; } }        
        public string zConnectionGroupName { get { return obj.ConnectionGroupName; } set { obj.ConnectionGroupName = value; } }
        /// <summary>
        /// WebRequest stores the length as a long, so the value is passed through Converters
        /// helpers as a double for the COM client.
        /// </summary>
        public double zContentLength { get { return Converters.Int64ToDouble(obj.ContentLength); } set { obj.ContentLength = Converters.DoubleToInt64(value); } }
        public string zContentType { get { return obj.ContentType; } set { obj.ContentType = value; } }
        public object zCredentials { get { return Converters.ICredentialsToObject(obj.Credentials); } set { obj.Credentials = Converters.ObjectToICredentials(value); } }
        /// <summary>
        /// The int is cast to TokenImpersonationLevel, so 3 means Impersonation. The property above
        /// casts the same way to AuthenticationLevel, where 2 means MutualAuthRequired. A cast
        /// alone does not reject numbers outside the enum.
        /// </summary>
        public int zImpersonationLevel { get { return (int)obj.ImpersonationLevel; } set { obj.ImpersonationLevel = (TokenImpersonationLevel)value; } }
        /// <summary>
        /// For an FTP request this holds the command, such as the values set from
        /// WebRequestMethods.Ftp in the helpers below.
        /// </summary>
        public string zMethod { get { return obj.Method; } set { obj.Method = value; } }
        public bool zPreAuthenticate { get { return obj.PreAuthenticate; } set { obj.PreAuthenticate = value; } }
        /// <summary>
        /// This property is read-only, because the URI is fixed when WebRequest.Create builds the
        /// request.
        /// </summary>
        public string zRequestUri { get { return Converters.UriToString(obj.RequestUri); } }
        /// <summary>
        /// WebRequest measures this timeout in milliseconds.
        /// </summary>
        public int zTimeout { get { return obj.Timeout; } set { obj.Timeout = value; } }
        public bool zUseDefaultCredentials { get { return obj.UseDefaultCredentials; } set { obj.UseDefaultCredentials = value; } }   
        //--------------------------------------------------------------
        public object MainProps//WARNING: DO NOT RENAME
            {
            // Returns the same six arrays as in the WebClient wrapper: names of properties,
            // methods and events, followed by their flags.
            get
                {
                //#Main Props
                string strProps = "AuthenticationLevel," + "CachePolicy," + "ConnectionGroupName," + "ContentLength," + "ContentType," + "Credentials," + "DefaultCachePolicy," + "DefaultWebProxy,"+ "Headers,"  + "ImpersonationLevel," + "Method," + "PreAuthenticate," +"Proxy," + "RequestUri," + "Timeout," + "UseDefaultCredentials";
                //#End Main Props

                //#Main Methods
                string strMethods = "Abort,BeginGetRequestStream,BeginGetResponse,Create,CreateDefault,CreateHttp,EndGetRequestStream,EndGetResponse,GetRequestStream,GetRequestStreamAsync,GetResponse,GetResponseAsync,GetSystemWebProxy,RegisterPrefix";
                //#End Main Methods

                //#Main Events
                string strEvents = "";
                //#End Main Events    

                //Append the custom entries
                    string[] Properties = strProps.Split(',').Concat(CustomProps().Select(x => x)).ToArray();
                    // The four custom method names are appended after the fourteen WebRequest
                    // names.
                    string[] Methods = strMethods.Split(',').Concat(CustomMethods().Select(x => x)).ToArray();
                //Remove dup entries
                    string[] Events = strEvents.Split(',').Distinct().OrderBy(x => x).ToArray();

                    //#Main Flags
                    bool[] PropFlags = new bool[] { true, false, true, true, true, true, false, false, false, true, true, true, false, true, true, true };
                    // As in the WebClient wrapper, a true flag lines up with a name that has a z
                    // member here. Among the sixteen properties, CachePolicy, DefaultCachePolicy,
                    // DefaultWebProxy, Headers and Proxy are false. Among the methods, only Abort
                    // is true.
                    bool[] MethodFlags = new bool[] { true, false, false, false, false, false, false, false, false, false, false, false, false, false };
                    // No events are listed, so this array is empty.
                    bool[] EventFlags = new bool[] { };
                    //#end Main Flags

                    return new object[] { Properties, Methods, Events, PropFlags, MethodFlags, EventFlags };
                }
            }
        //--------------------------------------------------------------------------
        public void zAbort()
            {
            // Cancels the request held in obj.
            this.obj.Abort();
            }
        //--------------------------------------------------------------------------
        #pragma warning disable IDE1006 // Naming Styles
        public bool zEquals(object obj)
#pragma warning restore IDE1006 // Naming Styles
            {
            // The parameter obj hides the field, so this.obj names the wrapped request being
            // compared.
            return this.obj.Equals(obj);
            }
        //--------------------------------------------------------------------------
        #pragma warning disable IDE1006 // Naming Styles
        public int zGetHashCode()
#pragma warning restore IDE1006 // Naming Styles
            {
            return this.obj.GetHashCode();
            }
        //--------------------------------------------------------------------------
        #pragma warning disable IDE1006 // Naming Styles
        public object zGetLifetimeService()
#pragma warning restore IDE1006 // Naming Styles
            {
            return this.obj.GetLifetimeService();
            }
        //--------------------------------------------------------------------------
        #pragma warning disable IDE1006 // Naming Styles
        public object zInitializeLifetimeService()
#pragma warning restore IDE1006 // Naming Styles
            {
            return this.obj.InitializeLifetimeService();
            }
        //--------------------------------------------------------------------------
        #pragma warning disable IDE1006 // Naming Styles
        public string zToString()
#pragma warning restore IDE1006 // Naming Styles
            {
            return this.obj.ToString();
            }
        //--------------------------------------------------------------
        public void zWebRequestConstructor()
            {
            // Sets the default buffer size to 4096 bytes for each read in zDownloadFile. A
            // negative value makes the array allocation there throw OverflowException.
            this.zBufferSize = 4096;
            }
        //--------------------------------------------------------------
        public int zBufferSize { get; set; }
        //--------------------------------------------------------------
        [System.ComponentModel.DataAnnotations.Display(Name = "zCreate", Description =
        @"
Syntax: 'obj'⎕wi'*zCreate'requestUriString
Creates a new WebRequest object for the specified Uri
requestUriString:  a valid Uri string such as ftp://ftp.fileserver.example
")]
        public void zCreate(string requestUriString)
            {
            // WebRequest.Create picks the request class from the scheme (http, https, ftp, file).
            this.obj = WebRequest.Create(requestUriString);
            }
        //--------------------------------------------------------------
        [System.ComponentModel.DataAnnotations.Display(Name = "zDoc", Description =
        @"
Syntax: documentation←'obj'⎕wi'*zDoc'element
Retrieve the documentation for the specified element
element:  a case sensitive property, method or event name (without the z prefix)
documentation:  an nested vector of strings containing the element documentation
")]
        public string[] zDoc(string element)
            {
            // This works the same way as zDoc in the WebClient wrapper, but looks up descriptions
            // under System.Net.WebRequest.
            zGenerate Document = new zGenerate();
            List<string> Description = new List<string>();
            Description.AddRange(Document.GetPropertyDescription("System.Net.WebRequest", element));
            Description.AddRange(Document.GetMethodDescription("System.Net.WebRequest", element));
            Description.AddRange(Document.GetEventDescription("System.Net.WebRequest", element));
            return Description.ToArray();
            }
        //--------------------------------------------------------------
        [System.ComponentModel.DataAnnotations.Display(Name = "zDownloadFile", Description =
        @"
Syntax: 'obj'⎕wi'*zDownloadFile'uri remoteFile localFile userName password
Downloads the specified file from the specified FTP Server
uri:  the FTP server Uri address (example: ""ftp://ftp.fileserver.example"")
remoteFile:  the remote file to download (example: ""folder/myfile.txt"")
localFile:  full path name of local file to create
userName:  the FTP user name
password:  the ftp password
")]
        public void zDownloadFile(string uri, string remoteFile, string localFile, string userName, string password)
            {
            try
                {
                System.Net.FtpWebRequest request = (FtpWebRequest)WebRequest.Create(uri + "/" + remoteFile);
                request.Credentials = new NetworkCredential(userName, password);
                // These settings ask for a binary transfer, a passive-mode data connection and a
                // control connection that stays open after the response.
                request.UseBinary = true;
                request.UsePassive = true;
                request.KeepAlive = true;
                request.Method = WebRequestMethods.Ftp.DownloadFile;

                // Sends the request and waits for the server. An FTP error, such as a missing file
                // or a refused login, is thrown here as a WebException and reaches the outer
                // catch.
                FtpWebResponse response = (FtpWebResponse)request.GetResponse();
                System.IO.Stream ftpStream = response.GetResponseStream();
                // FileMode.Create replaces any existing file at localFile.
                System.IO.FileStream fs = new System.IO.FileStream(localFile, System.IO.FileMode.Create);
                byte[] readByte = new byte[this.zBufferSize];

                //Read the file from the server and write to the local side
                int readCount = ftpStream.Read(readByte, 0, this.zBufferSize);
                try
                    {
                    // Stream.Read returns 0 at the end of the data. Until then, each pass writes
                    // exactly the readCount bytes received, which may be fewer than zBufferSize.
                    while (readCount > 0)
                        {
                        fs.Write(readByte, 0, readCount);
                        readCount = ftpStream.Read(readByte, 0, this.zBufferSize);
                        }
                    }
                catch ( Exception ex)
                    {
                    // A failure part-way through is written to the console and the copy stops
                    // there. The streams are closed, the partial file is deleted and the error is passed on.
                    System.Console.WriteLine(ex.ToString());
                    fs.Close();
                    ftpStream.Close();
                    response.Close();
                    System.IO.File.Delete(localFile);
                    throw;
                    }

                // Closes the local file first, then the network stream and the response.
                fs.Close();
                ftpStream.Close();
                response.Close();
                // Clears obj after a successful download, so the z properties need another zCreate
                // before use.
                this.obj = null;
                }
            catch (Exception ex)
                {
                // Errors are written to the console and then passed on to the host.
                System.Console.WriteLine(ex.ToString());
                // A plain throw passes the original exception on with its stack trace.
                throw;
                }
            }
        //--------------------------------------------------------------
        [System.ComponentModel.DataAnnotations.Display(Name = "zGetFileSize", Description =
        @"
Syntax: fileSize←'obj'⎕wi'*zGetFileSize'uri userName password
Returns the file size of the file specified in the 
uri:  the FTP uri to use
userName:  the FTP user name
password:  the ftp password
ftpSize:  size of the specified file
")]
        public double zGetFileSize(string uri, string userName, string password)
            {
            //*Get the object used to communicate with the server.
            this.obj = WebRequest.Create(uri);
            // The user name and password are sent as a NetworkCredential on this request only.
            this.obj.Credentials = new NetworkCredential(userName, password);            
            // Asks the server for the size of the file named in the URI.
            this.obj.Method = WebRequestMethods.Ftp.GetFileSize;

            double ftpSize;
            // The using block closes the response once its length has been read.
            using (WebResponse response = this.obj.GetResponse())
                {
                // The long size is passed to the host as a double, which holds it exactly, and a
                // size the server does not report arrives as -1.
                ftpSize = Converters.Int64ToDouble(response.ContentLength);
                }
            return ftpSize;
            }
        //--------------------------------------------------------------
        [System.ComponentModel.DataAnnotations.Display(Name = "zListDirectory", Description =
        @"
Syntax: files←'obj'⎕wi'*zListDirectory'uri userName password
Retrieve the files contained in the remote directory
uri:  the FTP uri to use
userName:  the FTP user name
password:  the ftp password
files:  a nested vector of file names
")]
        public string[] zListDirectory(string uri, string userName, string password)
            {
            //*Create a directory listing request that will be passed to the server in order to determine the current remote directory files
            this.obj = WebRequest.Create(uri);
            // This uses the same credential handling as zGetFileSize.
            this.obj.Credentials = new NetworkCredential(userName, password);
            // Requests a name-only listing of the directory at the URI.
            this.obj.Method = WebRequestMethods.Ftp.ListDirectory;
            string[] strResults;
            using (WebResponse response = this.obj.GetResponse())
                {
                using (System.IO.StreamReader reader = new System.IO.StreamReader(response.GetResponseStream()))
                    {
                    // Strips carriage returns and then splits on line feeds. For example,
                    // "a.txt\r\nb.txt\r\n" becomes "a.txt", "b.txt" and "".
                    strResults = reader.ReadToEnd().Replace("\r", "").Split('\n');
                    }
                }
            // Drops the empty entries, such as the one left after the final line feed, so only
            // names are returned.
            string[] strFilesOnly = strResults.Where(x => x != "").Select(x=> x).ToArray();
            return strFilesOnly;
            }

        //--------------------------------------------------------------
        [System.ComponentModel.DataAnnotations.Display(Name = "zListDirectory", Description =
        @"
Syntax: files←'obj'⎕wi'*zListDirectory'uri userName password
Retrieve the files contained in the remote directory
uri:  the FTP uri to use
userName:  the FTP user name
password:  the ftp password
files:  a nested vector of file names
")]
        public void zUploadFile(string uri, string remoteFolder, string localFileName, string userName, string password)
            {
            }
        //--------------------------------------------------------------
        private string[] CustomProps()
            {
            // This wrapper adds no custom properties, so only the WebRequest names are listed.
            return new string[]{};
            }
        //--------------------------------------------------------------
        private string[] CustomMethods()
            {
            // These names are appended to the method list that MainProps returns.
            return new string[] { "zCreate" , "zDoc", "zGetFileSize", "zListDirectory"};
            }
        //--------------------------------------------------------------
        }
    }
