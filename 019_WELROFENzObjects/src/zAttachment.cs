using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Net.Mail;
using System.Net.Mime;
using System.Text;
using System.ComponentModel.DataAnnotations;

# pragma warning disable 1591
namespace WELROFEN.zObjects {
	/// <summary>
	/// This GUID must stay equal to ClassId below, or COM callers using the constant get a
	/// different class.
	/// </summary>
	[Guid("9C7BC46B-07AA-4E76-8AE0-DCD903221AB8")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces(typeof(IzAttachmentEvents))]
	public class zAttachment: IzAttachment
	{
		public const string ClassId = "9C7BC46B-07AA-4E76-8AE0-DCD903221AB8";
		public const string InterfaceId = "D8ECF17A-3315-45FF-BFE5-14ADB9DD1483";
		public const string EventsId = "4BCD72DC-1A03-494B-B7AE-161BD9404F0E";
		/// <summary>
		/// This stays null until zCreate gets a string, and every wrapped member dereferences it.
		/// </summary>
		public Attachment obj;
		/// \snippet "System.Net.Mail.Attachment.cs" .class
		public zAttachment() {
			// This hook is empty, so a new wrapper holds no attachment until zCreate runs.
			zAttachmentConstructor();
		}
		/// \snippet "System.Net.Mail.Attachment.cs" .ContentDisposition
		public ContentDisposition zContentDisposition {
			get { return obj.ContentDisposition; }
 		}
		/// \snippet "System.Net.Mail.Attachment.cs" .ContentId
		public string zContentId {
			get { return obj.ContentId; }
			set { obj.ContentId = value; }
		}
		/// \snippet "System.Net.Mail.Attachment.cs" .ContentStream
		public Stream zContentStream {
			get { return obj.ContentStream; }
 		}
		/// \snippet "System.Net.Mail.Attachment.cs" .ContentType
		public ContentType zContentType {
			get { return obj.ContentType; }
			set { obj.ContentType = value; }
		}
		/// \snippet "System.Net.Mail.Attachment.cs" .Name
		public string zName {
			get { return obj.Name; }
			set { obj.Name = value; }
		}
		/// \snippet "System.Net.Mail.Attachment.cs" .NameEncoding
		public Encoding zNameEncoding {
			get { return obj.NameEncoding; }
			set { obj.NameEncoding = value; }
		}
		/// \snippet "System.Net.Mail.Attachment.cs" .TransferEncoding
		public int zTransferEncoding {
			// TransferEncoding crosses COM as an int. The value is cast to the enum without a
			// range check.
			get { return (int) obj.TransferEncoding; }
			set { obj.TransferEncoding = (TransferEncoding) value; }
		}
        /// \snippet "zObjects.cs" .MainProps
        public object MainProps {
            get {
                string props = @"ContentDisposition,ContentId,ContentStream,ContentType,NameEncoding,TransferEncoding";
                string methods = @"CreateAttachmentFromString,CreateAttachmentFromString_2,CreateAttachmentFromString_3";
                string events = @"";
                // The CustomProps names (zPointer) go after the six built-in names, so they sit
                // beyond the writeProp flags.
                string[] allProps = props.Split(',').Concat(CustomProps().Select(x => x)).ToArray();
                string[] allMethods = methods.Split(',').Concat(CustomMethods().Select(x => x)).ToArray();
                // Splitting an empty list gives one empty name, so allEvents holds a single empty
                // string.
                string[] allEvents = events.Split(',').Distinct().OrderBy(x => x).ToArray();
                // These flags pair by position with the six names in props, so reordering props
                // means reordering this array.
                bool[] writeProp = {false,true,false,false,false,true};
                // These flags pair by position with the three CreateAttachmentFromString
                // overloads, and zDoc gets none.
                bool[] hasParms = {true,false,false};
                bool[] hasDefault = {};
                return new object[] {allProps, allMethods, allEvents, writeProp, hasParms, hasDefault};
            }
        }
		/// <summary>
		/// Initializes a new instance of System.Net.Mail.Attachment.
		/// </summary>
		/// <param name="content">
		/// A <see cref="System.String"/>
		/// </param>
		/// <param name="name">
		/// A <see cref="System.String"/>
		/// </param>
		/// <returns>
		/// A <see cref="object"/>
		/// </returns>
		/// \snippet "System.Net.Mail.Attachment.cs" .CreateAttachmentFromString
		public object zCreateAttachmentFromString(string content, string name) {
			// This builds a separate Attachment and returns it unwrapped. It leaves obj untouched.
			return Attachment.CreateAttachmentFromString(content, name);
		}
		/// <summary>
		/// Initializes a new instance of System.Net.Mail.Attachment.
		/// </summary>
		/// <param name="content">
		/// A <see cref="System.String"/>
		/// </param>
		/// <param name="name">
		/// A <see cref="System.String"/>
		/// </param>
		/// <param name="contentEncoding">
		/// A <see cref="Encoding"/>
		/// </param>
		/// <param name="mediaType">
		/// A <see cref="System.String"/>
		/// </param>
		/// <returns>
		/// A <see cref="object"/>
		/// </returns>
		/// \snippet "System.Net.Mail.Attachment.cs" .CreateAttachmentFromString_2
		public object zCreateAttachmentFromString(string content, string name, Encoding contentEncoding, string mediaType) {
			return Attachment.CreateAttachmentFromString(content, name, contentEncoding, mediaType);
		}
		/// <summary>
		/// Initializes a new instance of System.Net.Mail.Attachment.
		/// </summary>
		/// <param name="content">
		/// A <see cref="System.String"/>
		/// </param>
		/// <param name="contentType">
		/// A <see cref="ContentType"/>
		/// </param>
		/// <returns>
		/// A <see cref="object"/>
		/// </returns>
		/// \snippet "System.Net.Mail.Attachment.cs" .CreateAttachmentFromString_3
		public object zCreateAttachmentFromString(string content, ContentType contentType) {
			return Attachment.CreateAttachmentFromString(content, contentType);
		}
		/// \snippet "System.Net.Mail.Attachment.cs" .Dispose
		public void zDispose() {
			// obj still points at the disposed attachment afterwards.
			obj.Dispose();
		}
		/// \snippet "System.Net.Mail.Attachment.cs" .Equals
		public bool zEquals(object obj) {
			// The parameter hides the field, so this.obj is needed to reach the wrapped
			// attachment.
			return this.obj.Equals(obj);
		}
		/// \snippet "System.Net.Mail.Attachment.cs" .GetHashCode
		public int zGetHashCode() {
			return obj.GetHashCode();
		}
		/// \snippet "System.Net.Mail.Attachment.cs" .GetType
		public Type zGetType() {
			return obj.GetType();
		}
		/// \snippet "System.Net.Mail.Attachment.cs" .ToString
		public string zToString() {
			return obj.ToString();
		}
		/// \snippet "System.Net.Mail.Attachment.cs" .zAttachmentConstructor
		public void zAttachmentConstructor() {}
		/// <summary>
		/// This exposes the raw attachment so it can be passed to other .NET calls.
		/// </summary>
		public Attachment zPointer {
			get { return obj; }
		}
        /// <summary>
		/// Create a new wrapper instance and link it to a .NET Attachment object.
        /// Syntax: 'obj'⎕wi'*zCreate'parameters
        /// Creates a new zAttachment object using its constructor using parameters
        /// parameters:  a nested vector containing the constructor parameters
        /// </summary>
        /// <param name="parameters">a nested vector containing the constructor parameters</param>
        [Display(Name="zCreate", Description=@"
Syntax: 'obj'⎕wi'*zCreate'parameters
Creates a new zAttachment object using its constructor using parameters
parameters:  a nested vector containing the constructor parameters
")]
        public void zCreate(object parameters) {
            // Only a string, taken as the file name, creates an attachment. Any other parameter
            // leaves obj as it was.
            if (parameters is String) {
                 obj = new Attachment((String)parameters);
            }
        }
        /// <summary>
		/// Retrieve the documentation for the specified Attachment element.
        /// Syntax: documentation←'obj'⎕wi'*zDoc'element
        /// Retrieve the documentation for the specified element
        /// element:  a case sensitive property, method or event name (without the z prefix)
        /// documentation:  an nested vector of strings containing the element documentation
        /// <param name="element">A case sensitive property, method or event name (without the z prefix)</param>
        /// <returns>An nested vector of strings containing the element documentation</returns>
        /// </summary>
        [Display(Name="zDoc", Description=@"
Syntax: documentation←'obj'⎕wi'*zDoc'element
Retrieve the documentation for the specified element
element:  a case sensitive property, method or event name (without the z prefix)
documentation:  an nested vector of strings containing the element documentation
")]
        public string[] zDoc(string element) {
		    // The element name is matched against properties, methods and events in turn, and the
		    // results are concatenated. An unknown name can yield an empty array.
		    zGenerate zg = new zGenerate();
		    List<string> stuff = new List<string>();
			stuff.AddRange(zg.GetPropertyDescription("System.Net.Mail.Attachment", element));
			stuff.AddRange(zg.GetMethodDescription("System.Net.Mail.Attachment", element));
			stuff.AddRange(zg.GetEventDescription("System.Net.Mail.Attachment", element));
		    return stuff.ToArray();
		}
        private string[] CustomProps() {
            return new[] {"zPointer"};
        }
        private string[] CustomMethods() {
            return new[] {"zDoc"};
        }
	}
}
# pragma warning restore 1591
