/*
 * Declares the members a COM or VB client uses on a tray notification icon wrapper. It covers
 * balloon tip settings, the icon, text and visibility, the shared z-prefixed object methods, and
 * two ways to show a balloon tip.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace WELROFEN.zObjects
{
	/// <summary>
	/// Defines .NET Object System.Windows.Forms.NotifyIcon to make it available to COM/VB environments
	/// </summary>
	[Guid("8086D3AC-5BAD-4BA8-B0D6-25E6C81A88FC")]
	public interface IzNotifyIcon
	{	
		#region Control Properties and Methods
		int zBalloonTipIcon{get;set;}
		string zBalloonTipText{get;set;}
		string zBalloonTipTitle{get;set;}
		ContextMenu zContextMenu{get;set;}	
		string zIcon{get;set;}
		object zTag{get;set;}
		string zText{get;set;}
		bool zVisible{get;set;}

		object MainProps {get;}
		void zDispose();
		bool zEquals(object obj);
		new int zGetHashCode();
		object zGetLifetimeService();
		new object zInitializeLifetimeService();
		/// <summary>
		/// The second overload passes the title, text and icon in the call, with tipIcon as an int
		/// where NotifyIcon uses ToolTipIcon; on export it takes a numbered name.
		/// </summary>
		void zShowBalloonTip(int timeout);
		void zShowBalloonTip(int timeout, string tipTitle, string tipText, int tipIcon);
		string zToString();
		#endregion

		#region IzDoc Implementation
		string[] zDoc(string element);
		#endregion
	}
}
