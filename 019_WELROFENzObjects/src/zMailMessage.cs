/*
 * Wraps a System.Net.Mail.MailMessage for a COM host driving it through ⎕wi calls, passing most
 * properties straight through to the message held in obj. The constructor builds an empty message
 * at once, so properties and the Add methods work before zCreate. zCreate replaces that message
 * with one built from sender and recipient strings. Enum-typed properties cross as plain ints, and
 * the recipient and attachment methods append to the wrapped collections. MainProps and zDoc
 * describe members to the host in the same way as the address wrapper.
 */
using WELROFEN;
using WELROFEN.zObjects;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Mail;
using System.Runtime.InteropServices;
using System.Text;
using System.ComponentModel.DataAnnotations;

namespace WELROFEN.zObjects{
    [Guid("E163DBD3-55A0-4AD9-A787-D218D384CB58")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof (IzMailMessageEvents ))]
    public class zMailMessage : WELROFEN.zObjects.IzMailMessage
    {
        /// <summary>
        /// ClassId repeats the value in the class's Guid attribute.
        /// </summary>
        public const string ClassId = "E163DBD3-55A0-4AD9-A787-D218D384CB58";
        public const string InterfaceId = "B5B40999-217B-4BF9-B35C-D933FD52BE2D";
        public const string EventsId = "BCE2C20D-213E-4562-BF8D-3B03DEF9AA97";

        /// <summary>
        /// Assigned by the constructor. zCreate swaps in a new instance, and a caller still holding
        /// an earlier zPointer result keeps the old message.
        /// </summary>
        public System.Net.Mail.MailMessage obj;
        public zMailMessage() {
            zMailMessageConstructor();
        }

    #region Properties

        /// <summary>
        /// Collection getters return the live collections, so items a caller adds to them land in
        /// the message itself.
        /// </summary>
        public System.Net.Mail.AlternateViewCollection zAlternateViews
        {
            get
            {
                return obj.AlternateViews;
            }
        }

        public System.Net.Mail.AttachmentCollection zAttachments
        {
            get
            {
                return obj.Attachments;
            }
        }

        public System.Net.Mail.MailAddressCollection zBcc
        {
            get
            {
                return obj.Bcc;
            }
        }

        public string zBody
        {
            get
            {
                return obj.Body;
            }
            set
            {
                obj.Body = value;
            }
        }

        public System.Text.Encoding zBodyEncoding
        {
            get
            {
                return obj.BodyEncoding;
            }
            set
            {
                obj.BodyEncoding = value;
            }
        }

        public int zBodyTransferEncoding
        {
            get
            {
                // The TransferEncoding enum crosses as its int value. The setter casts back
                // unchecked, because C# enum casts accept any int.
                return (int)obj.BodyTransferEncoding;
            }
            set
            {
                obj.BodyTransferEncoding = (System.Net.Mime.TransferEncoding)value;
            }
        }

        public System.Net.Mail.MailAddressCollection zCC
        {
            get
            {
                return obj.CC;
            }
        }

        public int zDeliveryNotificationOptions
        {
            get
            {
                // A flags enum passed as int, so combined options arrive as their OR-ed value.
                return (int)obj.DeliveryNotificationOptions;
            }
            set
            {
                obj.DeliveryNotificationOptions = (System.Net.Mail.DeliveryNotificationOptions)value;
            }
        }

        public System.Net.Mail.MailAddress zFrom
        {
            get
            {
                // Takes a real MailAddress; the zPointer of a zMailAddress can supply one.
                return obj.From;
            }
            set
            {
                obj.From = value;
            }
        }

        public System.Collections.Specialized.NameValueCollection zHeaders
        {
            get
            {
                return obj.Headers;
            }
        }

        public System.Text.Encoding zHeadersEncoding
        {
            get
            {
                return obj.HeadersEncoding;
            }
            set
            {
                obj.HeadersEncoding = value;
            }
        }

        public bool zIsBodyHtml
        {
            get
            {
                return obj.IsBodyHtml;
            }
            set
            {
                obj.IsBodyHtml = value;
            }
        }

        public int zPriority
        {
            get
            {
                return (int)obj.Priority;
            }
            set
            {
                obj.Priority = (System.Net.Mail.MailPriority)value;
            }
        }

        public System.Net.Mail.MailAddressCollection zReplyToList
        {
            get
            {
                return obj.ReplyToList;
            }
        }

        public System.Net.Mail.MailAddress zSender
        {
            get
            {
                return obj.Sender;
            }
            set
            {
                obj.Sender = value;
            }
        }

        public string zSubject
        {
            get
            {
                return obj.Subject;
            }
            set
            {
                obj.Subject = value;
            }
        }

        public System.Text.Encoding zSubjectEncoding
        {
            get
            {
                return obj.SubjectEncoding;
            }
            set
            {
                obj.SubjectEncoding = value;
            }
        }

        public System.Net.Mail.MailAddressCollection zTo
        {
            get
            {
                return obj.To;
            }
        }

        public object MainProps
        {
            get
            {
                // Eighteen names passed through from the wrapped message; CustomProps adds
                // zPointer, for nineteen in all.
                string strRo = @"AlternateViews,Attachments,Bcc,Body,BodyEncoding,BodyTransferEncoding,CC,DeliveryNotificationOptions,From,Headers,HeadersEncoding,IsBodyHtml,Priority,ReplyToList,Sender,Subject,SubjectEncoding,To";
                string strWo = @"";
                string strHiddenProps = @"";
                string[] PropNames = strRo.Split(',').Concat(CustomProps().Select(x => x)).ToArray();
                // Splitting the empty strWo gives one empty string, so PropRo is an empty entry
                // followed by the five names from CustomMethods.
                string[] PropRo = strWo.Split(',').Concat(CustomMethods().Select(x => x)).ToArray();
                string[] PropHidden = strHiddenProps.Split(',').Distinct().OrderBy(x => x).ToArray();
                // Eighteen flags, one per name in strRo, in the same order.
                bool[] PropIsObj = new bool[] { false, false, false, true, false, true, false, true, true, false, false, true, true, false, true, true, false, false };
                bool[] PropHasDefaults = { };
                bool[] PropHasParms = { };
                return new object[] { PropNames, PropRo, PropHidden, PropIsObj, PropHasDefaults, PropHasParms };
            }
        }
    #endregion

    #region methods

        public void zDispose()
        {
            // Disposing a MailMessage also disposes its attachments and alternate views; obj keeps
            // pointing at the disposed instance.
            obj.Dispose();
        }

        public bool zEquals(object obj)
        {
            // The parameter obj shadows the field, so this.obj names the wrapped message and obj
            // names the value compared with it.
            return this.obj.Equals(obj);
        }

        public int zGetHashCode()
        {
            return obj.GetHashCode();
        }

        public Type zGetType()
        {
            return obj.GetType();
        }

        public string zToString()
        {
            return obj.ToString();
        }

      #endregion


        #region extended pointers
        public void zMailMessageConstructor()
        {
            // Gives every new wrapper a usable empty message, so setters and the Add methods need
            // no prior zCreate.
            obj = new System.Net.Mail.MailMessage();
        }

        public MailMessage zPointer
        {
            get
            {
                return this.obj;
            }
        }

        /// <summary>
        /// Adds only when parameters is a string, taken as the file path for a new Attachment; any
        /// other value is ignored without error.
        /// </summary>
        [Display(Name = "zAttachmentAdd"
, Description = @"
Syntax: " + "\u0006" + @"'obj'⎕wi'*zAttachmentAdd'attachment
Adds a new Attachment to the Attachments collection
attachment:  a full path file name
")]
        public void zAttachmentAdd(object parameters)
        {
           // '«obj»'⎕wi'*zAttachmentAdd'attachment
            if (parameters is string)
                obj.Attachments.Add(new System.Net.Mail.Attachment((string)parameters));

        }


        /// <summary>
        /// Replaces obj with a message built from the given strings; a non-array value leaves the
        /// current message in place.
        /// </summary>
        [Display(Name = "zCreate"
, Description = @"
Syntax: " + "\u0006" + @"'obj'⎕wi'*zCreate'parameters
Creates a new zMailMessage object using its constructor using parameters
parameters:  a nested vector containing the constructor parameters
")]
        public void zCreate(object parameters)
        {
            // 'obj'⎕wi'*zCreate'parameters
            // The constructor parameters: from and to, or from, to, subject and body. A string
            // vector is an object[] too; a nested vector arrives as object[].
            if (parameters is object[])
            {
                // Each element is cast to string, so an element that is not a string throws
                // InvalidCastException.
                string[] tmp = Array.ConvertAll((object[])parameters, x => (string)x);
                // Four elements map to from, to, subject and body; any other length uses the first
                // two. For example, three elements drop the third, and fewer than two fail on the
                // index.
                obj = tmp.Length == 4 ? new System.Net.Mail.MailMessage(tmp[0], tmp[1], tmp[2], tmp[3]) : new System.Net.Mail.MailMessage(tmp[0], tmp[1]);
            }
        }


        /// <summary>
        /// A string adds one address. A string vector gives address and display name and needs at
        /// least two elements. An object[] whose runtime type is not string[] matches neither
        /// branch and is ignored.
        /// </summary>
        [Display(Name = "zBccAdd"
, Description = @"
Syntax: " + "\u0006" + @"'obj'⎕wi'*zBccAdd'mailAddress
Adds a new MailAddress to the Bcc collection
mailAddress:  an email address or a 2-element vector containing the email address and the display name
")]
        public void zBccAdd(object parameters)
        {
           // '«obj»'⎕wi'*zBccAdd'mailAddress
            if(parameters is string)
                obj.Bcc.Add(new System.Net.Mail.MailAddress((string)parameters));
            else if(parameters is string[])
            {
                string[] tmp = (string[])parameters;
                obj.Bcc.Add(new System.Net.Mail.MailAddress( tmp[0], tmp[1]));
            }
        }


        /// <summary>
        /// Accepts the same input shapes as zBccAdd, appending to CC.
        /// </summary>
        [Display(Name = "zCCAdd"
, Description = @"
Syntax: " + "\u0006" + @"'obj'⎕wi'*zCCAdd'mailAddress
Adds a new MailAddress to the CC collection
mailAddress:  an email address or a 2-element vector containing the email address and the display name
")]
        public void zCCAdd(object parameters)
        {
           // '«obj»'⎕wi'*zCCAdd'mailAddress
            if (parameters is string)
                obj.CC.Add(new System.Net.Mail.MailAddress((string)parameters));
            else if (parameters is string[])
            {
                string[] tmp = (string[])parameters;
                obj.CC.Add(new System.Net.Mail.MailAddress(tmp[0], tmp[1]));
            }
        }


        [Display(Name = "zDoc"
, Description = @"
Syntax: documentation" + "\u0006" + @"←'obj'⎕wi'*zDoc'element
Retrieve the documentation for the specified element
element:  a case sensitive property, method or event name (without the z prefix)
documentation:  an nested vector of strings containing the element documentation
")]
        public string[] zDoc(string element)
        {
            //documentation ← 'obj' ⎕wi '*zDoc' element
            zGenerate gen = new zGenerate();
            System.Collections.Generic.List<string> desc = new System.Collections.Generic.List<string>();
            // Descriptions are looked up for the wrapped MailMessage type and joined in the order
            // properties, methods, events.
            desc.AddRange(gen.GetPropertyDescription("System.Net.Mail.MailMessage", element));
            desc.AddRange(gen.GetMethodDescription("System.Net.Mail.MailMessage", element));
            desc.AddRange(gen.GetEventDescription("System.Net.Mail.MailMessage", element));

            return desc.ToArray();
        }


        /// <summary>
        /// Accepts the same input shapes as zBccAdd; each call appends to the To list rather than
        /// replacing it.
        /// </summary>
        [Display(Name = "zToAdd"
, Description = @"
Syntax: " + "\u0006" + @"'obj'⎕wi'*zToAdd'mailAddress
Adds a new MailAddress to the To collection
mailAddress:  an email address or a 2-element vector containing the email address and the display name
")]
        public void zToAdd(object parameters)
        {
           // '«obj»'⎕wi'*zToAdd'mailAddress
            if (parameters is string)
                obj.To.Add(new System.Net.Mail.MailAddress((string)parameters));
            else if (parameters is string[])
            {
                string[] tmp = (string[])parameters;
                obj.To.Add(new System.Net.Mail.MailAddress(tmp[0], tmp[1]));
            }
        }

        #endregion

        #region private

        private string[] CustomProps()
        {
            // Appended to PropNames in MainProps.
            return new string[] { "zPointer" };
        }

        private string[] CustomMethods()
        {
            // Appended to PropRo after its empty entry; these are the methods that exist only on
            // the wrapper.
            return new string[] { "zAttachmentAdd","zBccAdd","zCCAdd","zDoc","zToAdd" };
        }


        #endregion
    }
}
