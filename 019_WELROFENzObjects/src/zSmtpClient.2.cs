/*
 * Declares two COM contracts. The first is a dual interface whose members mostly use int, bool,
 * string and object, so late-bound clients can call them. The second is a dispatch-only interface
 * for completion callbacks.
 */
using System.Net.Mail;
using System;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    [Guid("290E1D68-A334-4DCD-97DB-2CF8158DBC07")]
    public interface IzSmtpClient
    {
        int zDeliveryFormat { get; set; }
        int zDeliveryMethod { get; set; }
        bool zEnableSsl { get; set; }
        string zHost { get; set; }
        string zPickupDirectoryLocation { get; set; }
        int zPort { get; set; }
        string zTargetName { get; set; }
        int zTimeout { get; set; }
        bool zUseDefaultCredentials { get; set; }
        object MainProps { get; }
        void zDispose();
        bool zEquals(object obj);
        int zGetHashCode();
        void zSend(string from, string recipients, string subject, string body);
        void zSend(object message);
        void zSendAsync(string from, string recipients, string subject, string body, object userToken);
        void zSendAsync(object message, object userToken);
        void zSendAsyncCancel();
        string zToString();
        string[] zDoc(string element);
         /// <summary>
         /// This is the only member typed with a System.Net.Mail class, so a caller must pass a
         /// real MailMessage instance.
         /// </summary>
         void zSend_3(MailMessage msg);
	}

    [Guid("5BCD5B37-7F19-4BA9-A2AD-E4770CCA5402"),
    InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzSmtpClientEvents
    {
        /// <summary>
        /// The error arrives as a string and the user state as an object, so a dispatch sink can
        /// receive both.
        /// </summary>
        [DispId(91)]
        void SendCompleted(bool Cancelled, string Error, object UserState);
    }
}
