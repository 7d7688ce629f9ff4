/*
 * Wraps one System.Net.WebClient so a COM client can run downloads and uploads through plain
 * values. Each z-prefixed member forwards to the WebClient held in obj. Byte arrays, long counts
 * and addresses pass through Converters helpers, so the COM side sees int arrays, doubles and
 * strings. The constructor creates that WebClient and links each of its completion, progress and
 * Disposed events to a private Obj_ handler. Each handler flattens the EventArgs into simple
 * arguments and raises the matching COM event. MainProps reports which WebClient members the
 * wrapper exposes, and zDoc returns documentation for one of them.
 */
using System.Net;
using System.ComponentModel;
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net.Cache;

//STEP 1: Create the COM Visible Type which exposes an interface and events
namespace WELROFEN.zObjects
    {
    //********************************************************************************************
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", MessageId = "System.Runtime.InteropServices.COMException.#ctor(System.String)")]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid(zWebClient.ClassId)]
    [ComSourceInterfaces(typeof(IzWebClientEvents))]

    public class zWebClient : IzWebClient
        {
        /// <summary>
        /// ClassId feeds the Guid attribute on this class, so changing it changes the COM identity
        /// under which the class is registered.
        /// </summary>
        public const string ClassId = "9414DFD2-CC8D-411A-B1C6-A8F838940826";
        public const string InterfaceId = "BEB47A00-74F9-4134-BB86-F941DC6D43BB";
        public const string EventsId = "631219F1-239A-4A4D-A654-09566F60A7C9";
        /// <summary>
        /// Created by zWebClientConstructor and read by every z member. zWebClientConstructor is
        /// public, and calling it again swaps in a new WebClient that has none of the event links
        /// made in the constructor, so the COM events would then stop firing.
        /// </summary>
        public WebClient obj;        
        //--------------------------------------------------------------
        public zWebClient()
            {
            // Must run before the subscriptions below, because they attach to obj's events and obj
            // is null until this call creates the WebClient.
            this.zWebClientConstructor();
            // Each line that follows has two parts. First it attaches an empty private handler to
            // the public event, so the event always has a subscriber and the null checks in the
            // Obj_ handlers pass even when the COM client subscribes to nothing. Then it links the
            // WebClient's own event to the Obj_ handler that converts and re-raises it.
            this.Disposed += new DisposedEvent(zWebClient_Disposed); this.obj.Disposed += new EventHandler(this.Obj_Disposed);
            // The data, string, file, OpenRead and OpenWrite completion events all follow the
            // pattern above, so each async zDownload or zOpen call reports back through exactly
            // one of these links.
            this.DownloadDataCompleted += new DownloadDataCompletedEvent(zWebClient_DownloadDataCompleted); this.obj.DownloadDataCompleted += new DownloadDataCompletedEventHandler(this.Obj_DownloadDataCompleted);
            this.DownloadFileCompleted += new DownloadFileCompletedEvent(zWebClient_DownloadFileCompleted); this.obj.DownloadFileCompleted += new AsyncCompletedEventHandler(this.Obj_DownloadFileCompleted);
            this.DownloadProgressChanged += new DownloadProgressChangedEvent(zWebClient_DownloadProgressChanged); this.obj.DownloadProgressChanged += new DownloadProgressChangedEventHandler(this.Obj_DownloadProgressChanged);
            this.DownloadStringCompleted += new DownloadStringCompletedEvent(zWebClient_DownloadStringCompleted); this.obj.DownloadStringCompleted += new DownloadStringCompletedEventHandler(this.Obj_DownloadStringCompleted);
            this.OpenReadCompleted += new OpenReadCompletedEvent(zWebClient_OpenReadCompleted); this.obj.OpenReadCompleted += new OpenReadCompletedEventHandler(this.Obj_OpenReadCompleted);
            this.OpenWriteCompleted += new OpenWriteCompletedEvent(zWebClient_OpenWriteCompleted); this.obj.OpenWriteCompleted += new OpenWriteCompletedEventHandler(this.Obj_OpenWriteCompleted);
            this.UploadDataCompleted += new UploadDataCompletedEvent(zWebClient_UploadDataCompleted); this.obj.UploadDataCompleted += new UploadDataCompletedEventHandler(this.Obj_UploadDataCompleted);
            this.UploadFileCompleted += new UploadFileCompletedEvent(zWebClient_UploadFileCompleted); this.obj.UploadFileCompleted += new UploadFileCompletedEventHandler(this.Obj_UploadFileCompleted);
            // The upload progress link goes through Obj_UploadProgressChanged, which forwards only
            // part of the progress reports.
            this.UploadProgressChanged += new UploadProgressChangedEvent(zWebClient_UploadProgressChanged); this.obj.UploadProgressChanged += new UploadProgressChangedEventHandler(this.Obj_UploadProgressChanged);
            this.UploadStringCompleted += new UploadStringCompletedEvent(zWebClient_UploadStringCompleted); this.obj.UploadStringCompleted += new UploadStringCompletedEventHandler(this.Obj_UploadStringCompleted);
            this.UploadValuesCompleted += new UploadValuesCompletedEvent(zWebClient_UploadValuesCompleted); this.obj.UploadValuesCompleted += new UploadValuesCompletedEventHandler(this.Obj_UploadValuesCompleted);
            }
        //--------------------------------------------------------------
        public string zBaseAddress { get { return this.obj.BaseAddress; } set { this.obj.BaseAddress = value; } }
        /// <summary>
        /// The credentials go through Converters helpers in both directions, so the COM side reads
        /// and writes a plain object rather than an ICredentials.
        /// </summary>
        public object zCredentials { get { return Converters.ICredentialsToObject(this.obj.Credentials); } set { this.obj.Credentials = Converters.ObjectToICredentials(value); } }
        /// <summary>
        /// True while an async call started on obj is still running. WebClient throws
        /// NotSupportedException when a second operation starts on a busy client, so callers can
        /// check this flag first.
        /// </summary>
        public bool zIsBusy { get { return this.obj.IsBusy; } }
        public bool zUseDefaultCredentials { get { return this.obj.UseDefaultCredentials; } set { this.obj.UseDefaultCredentials = value; } }
        //--------------------------------------------------------------
        public event DisposedEvent Disposed;        
        //--------------------------------------------------------------
        public event DownloadDataCompletedEvent DownloadDataCompleted;        
        //--------------------------------------------------------------
        public event DownloadFileCompletedEvent DownloadFileCompleted;        
        //--------------------------------------------------------------
        public event DownloadProgressChangedEvent DownloadProgressChanged;

        //--------------------------------------------------------------
        public event DownloadStringCompletedEvent DownloadStringCompleted;

        //--------------------------------------------------------------
        public event OpenReadCompletedEvent OpenReadCompleted;

        //--------------------------------------------------------------
        public event OpenWriteCompletedEvent OpenWriteCompleted;

        //--------------------------------------------------------------
        public event UploadDataCompletedEvent UploadDataCompleted;

        //--------------------------------------------------------------
        public event UploadFileCompletedEvent UploadFileCompleted;

        //--------------------------------------------------------------
        public event UploadProgressChangedEvent UploadProgressChanged;

        //--------------------------------------------------------------
        public event UploadStringCompletedEvent UploadStringCompleted;

        //--------------------------------------------------------------
        public event UploadValuesCompletedEvent UploadValuesCompleted;

        //--------------------------------------------------------------
        public object MainProps//WARNING: DO NOT RENAME
            {
            // Builds six arrays in a fixed order: property names, method names, event names, then
            // one flag array for each of the three lists.
            get
                {
                //#Main Props
                string strProps = "BaseAddress," + "CachePolicy," + "Credentials," + "Encoding," + "Headers,"  + "IsBusy,"  +"Proxy," + "QueryString," + "ResponseHeaders," + "UseDefaultCredentials";
                //#End Main Props

                //#Main Methods
                string strMethods = "CancelAsync,DownloadData,DownloadDataAsync,DownloadDataAsync_2,DownloadDataTaskAsync,DownloadFile,DownloadFileAsync,DownloadFileAsync_2,DownloadFileTaskAsync,DownloadString,DownloadStringAsync,DownloadStringAsync_2,DownloadStringTaskAsync,OpenRead,OpenReadAsync,OpenReadAsync_2,OpenReadTaskAsync,OpenWrite,OpenWrite_2,OpenWriteAsync,OpenWriteAsync_2,OpenWriteAsync_3,OpenWriteTaskAsync,OpenWriteTaskAsync_2,UploadData,UploadData_2,UploadDataAsync,UploadDataAsync_2,UploadDataAsync_3,UploadDataTaskAsync,UploadDataTaskAsync_2,UploadFile,UploadFile_2,UploadFileAsync,UploadFileAsync_2,UploadFileAsync_3,UploadFileTaskAsync,UploadFileTaskAsync_2,UploadString,UploadString_2,UploadStringAsync,UploadStringAsync_2,UploadStringAsync_3,UploadStringTaskAsync,UploadStringTaskAsync_2,UploadValues,UploadValues_2,UploadValuesAsync,UploadValuesAsync_2,UploadValuesAsync_3,UploadValuesTaskAsync,UploadValuesTaskAsync_2";
                //#End Main Methods
                
                //#Main Events
                string strEvents = "DownloadDataCompleted,DownloadFileCompleted,DownloadProgressChanged,DownloadStringCompleted,OpenReadCompleted,OpenWriteCompleted,UploadDataCompleted,UploadFileCompleted,UploadProgressChanged,UploadStringCompleted,UploadValuesCompleted";
                //#End Main Events    

                //Append the custom entries
                string[] Properties = strProps.Split(',').Concat(CustomProps().Select(x => x)).ToArray();
                // Overloads of one WebClient method appear as the name with _2 or _3 added. Custom
                // names from CustomProps and CustomMethods are appended after the built-in names,
                // and only the events list goes through Distinct.
                string[] Methods = strMethods.Split(',').Concat(CustomMethods().Select(x => x)).ToArray();
                //Remove dup entries
                string[] Events = strEvents.Split(',').Distinct().OrderBy(x => x).ToArray();

                //#Main Flags
                bool[] PropFlags = new bool[] { true, false, true, false, false, true, false, false, false, true };
                // Read position by position, each flag is true where the built-in name has a
                // z-prefixed member in this class. For example, the fourteenth method name is
                // OpenRead, its flag is false, and no zOpenRead exists. The fifteenth,
                // OpenReadAsync, is true and matches zOpenReadAsync. Every TaskAsync variant and
                // every UploadValues entry is false. The flags cover only the built-in names, so
                // the appended custom names fall after the last flag.
                bool[] MethodFlags = new bool[] { true, true, true, true, false, true, true, true, false, true, true, true, false, false, true, true, false, false, false, true, true, true, false, false, true, true, true, true, true, false, false, true, true, true, true, true, false, false, true, true, true, true, true, false, false, false, false, false, false, false, false, false };
                // There are eleven flags for the eleven sorted event names, and each one is true
                // because every listed event is re-raised by an Obj_ handler.
                bool[] EventFlags = new bool[] { true, true, true, true, true, true, true, true, true, true, true };
                //#end Main Flags

                return new object[] { Properties, Methods, Events, PropFlags, MethodFlags, EventFlags };
                }
            }
        //--------------------------------------------------------------
        public void zCancelAsync()
            {
            // A pending async call then finishes with Cancelled set. Its completion event reaches
            // the COM client with an empty result and an empty Error string.
            this.obj.CancelAsync();
            }
        //--------------------------------------------------------------
        public void zDispose()
            {
            // Disposing the WebClient raises its Disposed event, which Obj_Disposed turns into the
            // COM Disposed event.
            this.obj.Dispose();
            }
        //--------------------------------------------------------------
        public int[] zDownloadData(string address)
            {
            // This call is synchronous and blocks until the whole body has arrived. Network errors
            // are thrown to the caller rather than reported through events, and the byte result
            // goes through Converters.ByteToInt into an int array.
            return Converters.ByteToInt(this.obj.DownloadData(address));
            }
        //--------------------------------------------------------------
        public void zDownloadDataAsync(string address)
            {
            // Returns at once. The downloaded bytes arrive later through DownloadDataCompleted,
            // with a null UserState because no token is passed here.
            this.obj.DownloadDataAsync(Converters.StringToUri(address));
            }
        //--------------------------------------------------------------
        public void zDownloadDataAsync(string address, object userToken)
            {
            // The userToken comes back unchanged as UserState in DownloadDataCompleted, so a
            // caller can match completions to requests when it starts several over time.
            this.obj.DownloadDataAsync(Converters.StringToUri(address), userToken);
            }
        //--------------------------------------------------------------
        public void zDownloadFile(string address, string fileName)
            {
            // This call is synchronous and writes the response body to fileName. WebClient
            // replaces any existing file at that path.
            this.obj.DownloadFile(address, fileName);
            }
        //--------------------------------------------------------------
        public void zDownloadFileAsync(string address, string fileName)
            {
            // Completion arrives through DownloadFileCompleted, which carries no result because
            // the data is already in fileName.
            this.obj.DownloadFileAsync(Converters.StringToUri(address), fileName);
            }
        //--------------------------------------------------------------
        public void zDownloadFileAsync(string address, string fileName, object userToken)
            {
            // The token is echoed back as UserState in DownloadFileCompleted and in the
            // DownloadProgressChanged reports for this call.
            this.obj.DownloadFileAsync(Converters.StringToUri(address), fileName, userToken);
            }
        //--------------------------------------------------------------
        public string zDownloadString(string address)
            {
            // This call blocks and returns the body decoded to text by WebClient.
            return this.obj.DownloadString(address);
            }
        //--------------------------------------------------------------
        public void zDownloadStringAsync(string address)
            {
            // The text arrives through DownloadStringCompleted. It is an empty string if the call
            // failed or was cancelled.
            this.obj.DownloadStringAsync(Converters.StringToUri(address));
            }
        //--------------------------------------------------------------
        public void zDownloadStringAsync(string address, object userToken)
            {
            // This works like the overload above, but the token is returned as UserState.
            this.obj.DownloadStringAsync(Converters.StringToUri(address), userToken);
            }
        //--------------------------------------------------------------
#pragma warning disable IDE1006 // Naming Styles
        public  bool zEquals(object obj)
#pragma warning restore IDE1006 // Naming Styles
            {
            // The parameter obj hides the field, so this.obj is needed. The comparison is made
            // against the wrapped WebClient, not against this wrapper.
            return this.obj.Equals(obj);
            }
        //--------------------------------------------------------------
#pragma warning disable IDE1006 // Naming Styles
        public int zGetHashCode()
#pragma warning restore IDE1006 // Naming Styles
            {
            // Returns the hash of the wrapped WebClient, which matches zEquals comparing that same
            // instance.
            return this.obj.GetHashCode();
            }
        //--------------------------------------------------------------
#pragma warning disable IDE1006 // Naming Styles
        public object zGetLifetimeService()
#pragma warning restore IDE1006 // Naming Styles
            {
            // WebClient inherits this member from MarshalByRefObject by way of Component, and the
            // call is passed straight through.
            return this.obj.GetLifetimeService();
            }
        //--------------------------------------------------------------
#pragma warning disable IDE1006 // Naming Styles
        public object zInitializeLifetimeService()
#pragma warning restore IDE1006 // Naming Styles
            {
            // This is passed straight through to MarshalByRefObject, like zGetLifetimeService.
            return this.obj.InitializeLifetimeService();
            }
        //--------------------------------------------------------------
        public void zOpenReadAsync(string address)
            {
            // The stream the WebClient opens is not handed to the COM client. OpenReadCompleted
            // reports only cancellation, the error text and UserState.
            this.obj.OpenReadAsync(Converters.StringToUri(address));
            }
        //--------------------------------------------------------------
        public void zOpenReadAsync(string address, object userToken)
            {
            this.obj.OpenReadAsync(Converters.StringToUri(address), userToken);
            }
        //--------------------------------------------------------------
        public void zOpenWriteAsync(string address)
            {
            // With no method given, WebClient opens the stream for a POST.
            this.obj.OpenWriteAsync(Converters.StringToUri(address));
            }
        //--------------------------------------------------------------
        public void zOpenWriteAsync(string address, string method)
            {
            // The method string, such as "PUT", replaces the default POST.
            this.obj.OpenWriteAsync(Converters.StringToUri(address), method);
            }
        //--------------------------------------------------------------
        public void zOpenWriteAsync(string address, string method, object userToken)
            {
            // This works like the overload above, but the token comes back as UserState in
            // OpenWriteCompleted.
            this.obj.OpenWriteAsync(Converters.StringToUri(address), method, userToken);
            }
        //--------------------------------------------------------------
#pragma warning disable IDE1006 // Naming Styles
        public string zToString()
#pragma warning restore IDE1006 // Naming Styles
            {
            // Returns the WebClient's own text form, not a description of this wrapper.
            return this.obj.ToString();
            }
        //--------------------------------------------------------------
        public int[] zUploadData(string address, int[] data)
            {
            // The int array is converted to bytes before sending, and the server's reply is
            // converted back to an int array. The call uses WebClient's default POST.
            return Converters.ByteToInt(this.obj.UploadData(address, Converters.IntToByte(data)));
            }
        //--------------------------------------------------------------
        public int[] zUploadData(string address, string method, int[] data)
            {
            // This works like the overload above, but with an explicit HTTP method.
            return Converters.ByteToInt(this.obj.UploadData(address, method, Converters.IntToByte(data)));
            }
        //--------------------------------------------------------------
        public void zUploadDataAsync(string address, int[] data)
            {
            // The reply bytes arrive through UploadDataCompleted as an int array, or as an empty
            // array on error or cancellation.
            this.obj.UploadDataAsync(Converters.StringToUri(address), Converters.IntToByte(data));
            }
        //--------------------------------------------------------------
        public void zUploadDataAsync(string address, string method, int[] data)
            {
            // This works like the overload above, but with an explicit HTTP method.
            this.obj.UploadDataAsync(Converters.StringToUri(address), method, Converters.IntToByte(data));
            }
        //--------------------------------------------------------------
        public void zUploadDataAsync(string address, string method, int[] data, object userToken)
            {
            // This adds a token that comes back as UserState in the completion and progress
            // events.
            this.obj.UploadDataAsync(Converters.StringToUri(address), method, Converters.IntToByte(data), userToken);
            }
        //--------------------------------------------------------------
        public int[] zUploadFile(string address, string fileName)
            {
            // This call blocks while the file is sent and returns the server's reply as an int
            // array.
            return Converters.ByteToInt(this.obj.UploadFile(address, fileName));
            }
        //--------------------------------------------------------------
        public int[] zUploadFile(string address, string method, string fileName)
            {
            // This works like the overload above, but with an explicit HTTP method.
            return Converters.ByteToInt(this.obj.UploadFile(address, method, fileName));
            }
        //--------------------------------------------------------------
        public void zUploadFileAsync(string address, string fileName)
            {
            // Builds the Uri with the Uri constructor instead of Converters.StringToUri. A string
            // that is not an absolute URI throws UriFormatException here, before any upload
            // starts.
            Uri uri = new Uri(address);
            // The reply arrives through UploadFileCompleted.
            this.obj.UploadFileAsync(uri, fileName);
            }
        //--------------------------------------------------------------
        public void zUploadFileAsync(string address, string method, string fileName)
            {
            // This works like the two-argument form, but with an explicit method, and the address
            // goes through Converters.StringToUri.
            this.obj.UploadFileAsync(Converters.StringToUri(address), method, fileName);
            }
        //--------------------------------------------------------------
        public void zUploadFileAsync(string address, string method, string fileName, object userToken)
            {
            // The token comes back as UserState in UploadFileCompleted and UploadProgressChanged.
            this.obj.UploadFileAsync(Converters.StringToUri(address), method, fileName, userToken);
            }
        //--------------------------------------------------------------
        public string zUploadString(string address, string data)
            {
            // This call blocks, sends data as text with WebClient's default POST, and returns the
            // reply as text.
            return this.obj.UploadString(address, data);
            }
        //--------------------------------------------------------------
        public string zUploadString(string address, string method, string data)
            {
            // This works like the overload above, but with an explicit HTTP method.
            return this.obj.UploadString(address, method, data);
            }
        //--------------------------------------------------------------
        public void zUploadStringAsync(string address, string data)
            {
            // The reply text arrives through UploadStringCompleted. It is an empty string on error
            // or cancellation.
            this.obj.UploadStringAsync(Converters.StringToUri(address), data);
            }
        //--------------------------------------------------------------
        public void zUploadStringAsync(string address, string method, string data)
            {
            // This works like the overload above, but with an explicit HTTP method.
            this.obj.UploadStringAsync(Converters.StringToUri(address), method, data);
            }
        //--------------------------------------------------------------
        public void zUploadStringAsync(string address, string method, string data, object userToken)
            {
            // This works like the overload above, but the token comes back as UserState.
            this.obj.UploadStringAsync(Converters.StringToUri(address), method, data, userToken);
            }
        //--------------------------------------------------------------
        private void zWebClient_Disposed()
            {
            }
        //--------------------------------------------------------------
        private void zWebClient_DownloadDataCompleted(int[] Result, bool Cancelled, string Error, object UserState)
            {
            }
        //--------------------------------------------------------------
        private void zWebClient_DownloadFileCompleted(bool Cancelled, string Error, object UserState)
            {
            }
        //--------------------------------------------------------------
        private void zWebClient_DownloadProgressChanged(double BytesReceived, double TotalBytesToReceive, int ProgressPercentage, object UserState)
            {
            }
        //--------------------------------------------------------------
        private void zWebClient_DownloadStringCompleted(string Result, bool Cancelled, string Error, object UserState)
            {
            }
        //--------------------------------------------------------------
        private void zWebClient_OpenReadCompleted(string Result, bool Cancelled, string Error, object UserState)
            {
            }
        //--------------------------------------------------------------
        private void zWebClient_OpenWriteCompleted(string Result, bool Cancelled, string Error, object UserState)
            {
            }
        //--------------------------------------------------------------
        private void zWebClient_UploadDataCompleted(int[] Result, bool Cancelled, string Error, object UserState)
            {
            }
        //--------------------------------------------------------------
        private void zWebClient_UploadFileCompleted(int[] Result, bool Cancelled, string Error, object UserState)
            {
            }
        //--------------------------------------------------------------
        private void zWebClient_UploadProgressChanged(double BytesReceived, double TotalBytesToReceive, double BytesSent, double TotalBytesToSend, int ProgressPercentage, object UserState)
            {
            }
        //--------------------------------------------------------------
        private void zWebClient_UploadStringCompleted(string Result, bool Cancelled, string Error, object UserState)
            {
            }
        //--------------------------------------------------------------
        private void zWebClient_UploadValuesCompleted(int[] Result, bool Cancelled, string Error, object UserState)
            {
            }
        //--------------------------------------------------------------
        private void Obj_Disposed(object sender, EventArgs e)
            {
            // Disposed carries no arguments, so the COM client learns only that the WebClient was
            // disposed.
            if (this.Disposed != null)
                {
                this.Disposed();
                }
            }
        //--------------------------------------------------------------
        private void Obj_DownloadDataCompleted(object sender, DownloadDataCompletedEventArgs e)
            {
            // The Exception is reduced to its Message, and an empty string means no error. Since
            // Result is also empty on failure, the COM client must check Error and Cancelled to
            // tell a failure from an empty body.
            if (this.DownloadDataCompleted != null)
                {
                // e.Result throws when the call failed or was cancelled, so the host then gets an
                // empty result beside the error.
                this.DownloadDataCompleted(e.Error == null && !e.Cancelled ? Converters.ByteToInt(e.Result) : new int[] { }, e.Cancelled, e.Error != null ? e.Error.Message : "", e.UserState);
                }
            }
        //--------------------------------------------------------------
        private void Obj_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
            {
            if (this.DownloadFileCompleted != null)
                {
                // There is no result argument, because the data has already been written to the
                // file named in the call.
                this.DownloadFileCompleted(e.Cancelled, e.Error != null ? e.Error.Message : "", e.UserState);
                }
            }
        //--------------------------------------------------------------
        private void Obj_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
            {
            if (this.DownloadProgressChanged != null)
                {
                // The counts are long in WebClient and are passed to the host as double. A double
                // holds every integer up to 2^53 exactly, so byte counts stay exact. When the size
                // is unknown, TotalBytesToReceive is -1. UserState is the host's userToken as given.
                this.DownloadProgressChanged(Converters.Int64ToDouble(e.BytesReceived), Converters.Int64ToDouble(e.TotalBytesToReceive), e.ProgressPercentage, e.UserState);
                }
            }
        //--------------------------------------------------------------
        private void Obj_DownloadStringCompleted(object sender, DownloadStringCompletedEventArgs e)
            {
            if (this.DownloadStringCompleted != null)
                {
                // The text result is an empty string on failure or cancellation, the same as an
                // empty body, so Error and Cancelled decide which case occurred.
                this.DownloadStringCompleted(e.Error == null && !e.Cancelled ? e.Result : "", e.Cancelled, e.Error != null ? e.Error.Message : "", e.UserState);
                }
            }
        //--------------------------------------------------------------
        private void Obj_OpenReadCompleted(object sender, OpenReadCompletedEventArgs e)
            {
            if (this.OpenReadCompleted != null)
                {
                // The Result slot is always an empty string. The stream in e.Result is neither
                // passed on nor read, so the COM client gets only the outcome of opening it.
                this.OpenReadCompleted("", e.Cancelled, e.Error != null ? e.Error.Message : "", e.UserState);
                }
            }
        //--------------------------------------------------------------
        private void Obj_OpenWriteCompleted(object sender, OpenWriteCompletedEventArgs e)
            {
            if (this.OpenWriteCompleted != null)
                {
                // The Result slot is always an empty string, as for OpenReadCompleted, and the
                // writable stream is not passed on.
                this.OpenWriteCompleted("", e.Cancelled, e.Error != null ? e.Error.Message : "", e.UserState);
                }
            }
        //--------------------------------------------------------------
        private void Obj_UploadDataCompleted(object sender, UploadDataCompletedEventArgs e)
            {
            if (this.UploadDataCompleted != null)
                {
                // Example: a reply of three bytes reaches the COM client as a three-element int
                // array with Error set to an empty string. If the call fails, the client gets an
                // empty array with the exception's Message.
                this.UploadDataCompleted(e.Error == null && !e.Cancelled ? Converters.ByteToInt(e.Result) : new int[] { }, e.Cancelled, e.Error != null ? e.Error.Message : "", e.UserState);
                }
            }
        //--------------------------------------------------------------
        private void Obj_UploadFileCompleted(object sender, UploadFileCompletedEventArgs e)
            {
            if (this.UploadFileCompleted != null)
                {
                // This gives the same result and error handling as UploadDataCompleted, applied to
                // the server's reply to the file upload.
                this.UploadFileCompleted(e.Error == null && !e.Cancelled ? Converters.ByteToInt(e.Result) : new int[] { }, e.Cancelled, e.Error != null ? e.Error.Message : "", e.UserState);
                }
            }
        //--------------------------------------------------------------
        private void Obj_UploadProgressChanged(object sender, UploadProgressChangedEventArgs e)
            {
            // Only reports with a percentage strictly between 0 and 100 are forwarded, so a report
            // at 0 or at 100 never reaches the COM client. The matching completion event is what
            // signals the end.
            if (this.UploadProgressChanged != null && e.ProgressPercentage>0 && e.ProgressPercentage < 100)
                {
                // Each long count becomes a double, and UserState is passed on as in the download
                // progress event.
                this.UploadProgressChanged(Converters.Int64ToDouble(e.BytesReceived), Converters.Int64ToDouble(e.TotalBytesToReceive), Converters.Int64ToDouble(e.BytesSent), Converters.Int64ToDouble(e.TotalBytesToSend), e.ProgressPercentage, e.UserState);
                }
            }
        //--------------------------------------------------------------
        private void Obj_UploadStringCompleted(object sender, UploadStringCompletedEventArgs e)
            {
            if (this.UploadStringCompleted != null)
                {
                // The reply text is an empty string on failure or cancellation, as in
                // DownloadStringCompleted.
                this.UploadStringCompleted(e.Error == null && !e.Cancelled ? e.Result : "", e.Cancelled, e.Error != null ? e.Error.Message : "", e.UserState);
                }
            }
        //--------------------------------------------------------------
        private void Obj_UploadValuesCompleted(object sender, UploadValuesCompletedEventArgs e)
            {
            if (this.UploadValuesCompleted != null)
                {
                // This gives the same result and error handling as UploadDataCompleted. No z
                // member starts an UploadValues call, but the event is still linked.
                this.UploadValuesCompleted(e.Error == null && !e.Cancelled ? Converters.ByteToInt(e.Result) : new int[] { }, e.Cancelled, e.Error != null ? e.Error.Message : "", e.UserState);
                }
            }
        //--------------------------------------------------------------
        public void zWebClientConstructor()
            {
            // Creates the single WebClient that every z member and every event link uses.
            obj = new WebClient();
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
            // Runs three lookups against System.Net.WebClient for the same element name and joins
            // the property, method and event descriptions in that order into one string array.
            zGenerate Document = new zGenerate();
            List<string> Description = new List<string>();
            Description.AddRange(Document.GetPropertyDescription("System.Net.WebClient", element));
            Description.AddRange(Document.GetMethodDescription("System.Net.WebClient", element));
            Description.AddRange(Document.GetEventDescription("System.Net.WebClient", element));
            return Description.ToArray();
            }
        //--------------------------------------------------------------
        private string[] CustomProps()
            {
            // These names are appended to the property list in MainProps after the built-in
            // WebClient names.
            return new[] { "zCredentials" };
            }
        //--------------------------------------------------------------
        private string[] CustomMethods()
            {
            // Appended to the method list in MainProps, so zDoc appears alongside the WebClient
            // methods.
            return new[] { "zDoc" };
            }
        //--------------------------------------------------------------
        public delegate void DisposedEvent();
        /// <summary>
        /// Each delegate gives a COM event a shape built only from plain types. Byte arrays become
        /// int arrays, and an Exception becomes its Message text.
        /// </summary>
        public delegate void DownloadDataCompletedEvent(int[] Result, bool Cancelled, string Error, object UserState);
        public delegate void DownloadFileCompletedEvent(bool Cancelled, string Error, object UserState);
        public delegate void DownloadProgressChangedEvent(double BytesReceived, double TotalBytesToReceive, int ProgressPercentage, object UserState);
        public delegate void DownloadStringCompletedEvent(string Result, bool Cancelled, string Error, object UserState);
        public delegate void OpenReadCompletedEvent(string Result, bool Cancelled, string Error, object UserState);
        public delegate void OpenWriteCompletedEvent(string Result, bool Cancelled, string Error, object UserState);
        public delegate void UploadDataCompletedEvent(int[] Result, bool Cancelled, string Error, object UserState);
        public delegate void UploadFileCompletedEvent(int[] Result, bool Cancelled, string Error, object UserState);
        /// <summary>
        /// The upload progress event carries both the received and the sent counts, each converted
        /// from long to double.
        /// </summary>
        public delegate void UploadProgressChangedEvent(double BytesReceived, double TotalBytesToReceive, double BytesSent, double TotalBytesToSend, int ProgressPercentage, object UserState);
        public delegate void UploadStringCompletedEvent(string Result, bool Cancelled, string Error, object UserState);
        public delegate void UploadValuesCompletedEvent(int[] Result, bool Cancelled, string Error, object UserState);
        //--------------------------------------------------------------
        }
    }
