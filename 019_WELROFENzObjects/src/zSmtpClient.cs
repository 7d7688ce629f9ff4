/*
 * Exposes a System.Net.Mail.SmtpClient to COM clients by wrapping one instance in the public field
 * obj, created by the constructor. Each z-prefixed property and method passes straight through to
 * that instance. Enum settings cross the boundary as ints, and mail messages arrive either as a
 * MailMessage or as an object that Converters turns into one. Completion of an asynchronous send
 * is caught from the inner client and raised again as SendCompleted, with plain values. MainProps
 * and zDoc describe the wrapped members by name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Mail;
using System.Runtime.InteropServices;
using System.ComponentModel.DataAnnotations;

namespace WELROFEN.zObjects
{
    [ComSourceInterfaces(typeof(IzSmtpClientEvents))]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid(zSmtpClient.ClassId)]
    public class zSmtpClient : IzSmtpClient
    {
        /// <summary>
        /// These three GUIDs are the COM identities of the class, its interface and its event
        /// source; ClassId is the one read by the Guid attribute above.
        /// </summary>
        public const string ClassId = "BBDF1ED6-53C4-469B-A264-DB0FE9247EF6";
        public const string InterfaceId = "290E1D68-A334-4DCD-97DB-2CF8158DBC07";
        public const string EventsId = "5BCD5B37-7F19-4BA9-A2AD-E4770CCA5402";

        /// <summary>
        /// Every member dereferences obj, so it must be set by zSmtpClientConstructor before any
        /// other call.
        /// </summary>
        public System.Net.Mail.SmtpClient obj = null;

        /// <summary>
        /// The handler receives AsyncCompletedEventArgs split into a flag, the error as text and
        /// the caller's token.
        /// </summary>
        public delegate void SendCompletedEvent(bool Cancelled, string Error, object UserState);
        public event SendCompletedEvent SendCompleted;

        public zSmtpClient()
        {
            // This must run before the subscription on obj below, because obj is still null until
            // the constructor method assigns it.
            this.zSmtpClientConstructor();
            // Local event handling
            SendCompleted += zSmtpClient_SendCompleted;
            obj.SendCompleted += Obj_SendCompleted;
        }

        public int zDeliveryFormat
        {
            get
            {
                // The enum travels as its underlying int, and any int is cast back on set without
                // a range check here.
                return (int)obj.DeliveryFormat;
            }
            set
            {
                obj.DeliveryFormat = (SmtpDeliveryFormat)value;
            }
        }

        public int zDeliveryMethod
        {
            get
            {
                // For example, SmtpDeliveryMethod.Network reads as 0 and SpecifiedPickupDirectory
                // as 1.
                return (int)obj.DeliveryMethod;
            }
            set
            {
                obj.DeliveryMethod = (SmtpDeliveryMethod)value;
            }
        }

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
        }

        public string zHost
        {
            get
            {
                return obj.Host;
            }
            set
            {
                obj.Host = value;
            }
        }

        public string zPickupDirectoryLocation
        {
            get
            {
                return obj.PickupDirectoryLocation;
            }
            set
            {
                obj.PickupDirectoryLocation = value;
            }
        }

        public int zPort
        {
            get
            {
                return obj.Port;
            }
            set
            {
                obj.Port = value;
            }
        }

        public string zTargetName
        {
            get
            {
                return obj.TargetName;
            }
            set
            {
                obj.TargetName = value;
            }
        }

        public int zTimeout
        {
            get
            {
                // SmtpClient.Timeout is in milliseconds.
                return obj.Timeout;
            }
            set
            {
                obj.Timeout = value;
            }
        }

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
        }

        public object MainProps
        {
            // Returns a six-element array: property names, method names, event names, then three
            // bool arrays whose meaning is set by whoever reads them.
            get
            {
                string getsets = "ClientCertificates,Credentials,DeliveryFormat,DeliveryMethod,EnableSsl,Host,PickupDirectoryLocation,Port,ServicePoint,TargetName,Timeout,UseDefaultCredentials";
                string methods = "Send,Send_2,SendAsync,SendAsync_2,SendAsyncCancel,SendMailAsync,SendMailAsync_2";
                string events = "SendCompleted";

                // Built-in names come first in their listed order and the custom names are
                // appended after them.
                string[] Props = getsets.Split(',').Concat((from x in CustomProps() select x)).ToArray();
                string[] Methods = methods.Split(',').Concat((from x in CustomMethods() select x)).ToArray();
                // Event names are de-duplicated and sorted; here there is only SendCompleted.
                string[] Events = (from x in events.Split(',').Distinct()
                                   orderby x
                                   select x).ToArray();

                // There is one flag for each of the twelve built-in property names, in the same
                // order as getsets.
                bool[] getorset = new bool[] { 
                    false,
                    false,
                    true,
                    true,
                    true,
                    true,
                    true,
                    true,
                    false,
                    true,
                    true,
                    true,
                    };

                // There are seven flags, one for each of the seven built-in method names, in
                // listed order.
                bool[] isnotcollection = new bool[] { 
                    true,
                    true,
                    true,
                    true,
                    true,
                    false,
                    false,
                };

                bool[] iscollection = new bool[] { 
                    true,
                };

                return new object[] { Props, Methods, Events, getorset, isnotcollection, iscollection };
            }
        }

        public void zDispose()
        {
            obj.Dispose();
        }

        public bool zEquals(object obj)
        {
            // The parameter shadows the field, so this.obj is the wrapped client and obj is the
            // argument.
            return this.obj.Equals(obj);
        }


        public int zGetHashCode()
        {
            return obj.GetHashCode();
        }


        public void zSend(string from, string recipients, string subject, string body)
        {
            obj.Send(from, recipients, subject, body);
        }

        public void zSend(object message)
        {
            // The COM-side object is converted to a MailMessage before sending; the conversion
            // happens in Converters.
            obj.Send(Converters.ObjectToMailMessage(message));
        }

        public void zSendAsync(string from, string recipients, string subject, string body, object userToken)
        {
            // The userToken given here comes back as UserState when SendCompleted fires.
            obj.SendAsync(from, recipients, subject, body, userToken);
        }

        public void zSendAsync(object message, object userToken)
        {
            obj.SendAsync(Converters.ObjectToMailMessage(message), userToken);
        }

        public void zSendAsyncCancel()
        {
            obj.SendAsyncCancel();
        }


        public string zToString()
        {
            return obj.ToString();
        }


        private void zSmtpClient_SendCompleted(bool Cancelled, string Error, object UserState)
        {

        }


        private void Obj_SendCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // The error is converted to text, or to an empty string when there is none, so
            // listeners get a string rather than an exception.
            if (this.SendCompleted != null)
                this.SendCompleted(e.Cancelled, e.Error != null ? e.Error.ToString() : "", e.UserState);
        }



        //Constructors

        public void zSmtpClientConstructor()
        {
            obj = new System.Net.Mail.SmtpClient();
        }
        
        //Additional Code

        // zDoc
        [Display(Name = "zDoc", Description = "\r\nSyntax: documentation\u0006←'obj'⎕wi'*zDoc'element\r\nRetrieve the documentation for the specified element\r\nelement:  a case sensitive property, method or event name (without the z prefix)\r\ndocumentation:  an nested vector of strings containing the element documentation\r\n")]
        public string[] zDoc(string element)
        {
            // Property, method and event descriptions for the named element are appended in that
            // order, so the result can mix all three kinds.
            var gen = new zGenerate();
            List<string> result = new List<string>();

            result.AddRange(gen.GetPropertyDescription("System.Net.Mail.SmtpClient", element));
            result.AddRange(gen.GetMethodDescription("System.Net.Mail.SmtpClient", element));
            result.AddRange(gen.GetEventDescription("System.Net.Mail.SmtpClient", element));

            return result.ToArray();
        }

        // zSend_3
        [Display(Name = "zSend_3", Description = "\r\nSyntax: \u0006'obj'⎕wi'*zSend_3'mailMessageObject\r\nSend the specified MailMessage object\r\nmailMessageObject:  e MailMessage object or a MailMessage object zPointer sent by APL\r\n")]
        public void zSend_3(System.Net.Mail.MailMessage mailMessage)
        {
            // Unlike zSend(object), this overload takes a MailMessage directly with no conversion.
            obj.Send(mailMessage);
        }

        private string[] CustomProps()
        {
            var props = new string[0];

            return props;
        }

        private string[] CustomMethods()
        {
            // These names are appended to the built-in method list in MainProps.
            var methods = new[] { 
                "zDoc", "zSend_3" 
            };

            return methods;
        }
    }
}
