/*
 * Declares the COM-facing members of a wrapper around System.Net.Mail.MailMessage. The recipient,
 * attachment and view collections are get-only. Alongside them, zToAdd, zCCAdd, zBccAdd and
 * zAttachmentAdd each take one untyped element, and zPointer returns the wrapped MailMessage for
 * .NET callers.
 */
using System;
using System.Net.Mail;
using System.Collections.Specialized;
using System.Text;
using System.Runtime.InteropServices;
using System.Net.Configuration;

namespace WELROFEN.zObjects
{
	/// <summary>
	/// Summary description for IzMailMessage.
	/// </summary>
	[Guid("B5B40999-217B-4BF9-B35C-D933FD52BE2D")]
	public interface IzMailMessage
	{
		#region Control Properties and Methods
		AlternateViewCollection zAlternateViews {get;}
		AttachmentCollection zAttachments {get;}
		MailAddressCollection zBcc {get;}
		string zBody {get;set;}
		Encoding zBodyEncoding {get;set;}
		/// <summary>
		/// Transfer encoding, delivery notification options and priority are typed int where
		/// MailMessage itself uses enums, so callers pass and read those values as numbers.
		/// </summary>
		int zBodyTransferEncoding {get;set;}
		MailAddressCollection zCC {get;}
		int zDeliveryNotificationOptions {get;set;}
		MailAddress zFrom {get;set;}
		NameValueCollection zHeaders{get;}
		Encoding zHeadersEncoding {get;set;}
		bool zIsBodyHtml {get;set;}
		int zPriority {get;set;}
		MailAddressCollection zReplyToList{get;}
		MailAddress zSender {get;set;}
		string zSubject {get;set;}
		Encoding zSubjectEncoding {get;set;}
		MailAddressCollection zTo {get;}

		object MainProps {get;}
		void zDispose();
		bool zEquals(object obj);
		new int zGetHashCode();
		new Type zGetType();
		string zToString();
		#endregion

		MailMessage zPointer {get;}
		void zAttachmentAdd(object element);
		void zBccAdd(object element);
		void zCCAdd(object element);
		void zCreate(object parameters);

		#region IzDoc Implementation
		string[] zDoc(string element);
		#endregion

		void zToAdd(object element);
	}
}
