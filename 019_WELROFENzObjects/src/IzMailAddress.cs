/*
 * Declares the COM-facing members of a wrapper around System.Net.Mail.MailAddress. It exposes the
 * read-only address parts, the z-prefixed object methods, a zCreate entry taking one untyped
 * parameters object, and zPointer, which returns the wrapped MailAddress itself.
 */
using System;
using System.Net.Mail;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
	/// <summary>
	/// Defines .NET Object System.Net.Mail.MailAddress to make it available to COM/VB environments
	/// </summary>
	[Guid("B90A25E7-06E9-49C7-B081-90CDBE736F68")]
	public interface IzMailAddress
	{
		#region Control Properties and Methods
		string zAddress{get;}
		string zDisplayName{get;}
		string zHost{get;}
		string zUser{get;}
		object MainProps {get;}
		bool zEquals(object value);
		new int zGetHashCode();
		new Type zGetType();
		string zToString();
		#endregion

		MailAddress zPointer{get;}
		void zCreate(object parameters);

		#region IzDoc Implementation
		string[] zDoc(string element);
		#endregion
	}
}
