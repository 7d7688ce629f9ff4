/*
 * Declares the dispatch-only event interface through which a COM or VB client receives tray icon
 * events, bound in order by DispIds 91 to 101.
 */
using System;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
	/// <summary>
	/// Provides events for the zNotifyIcon control for COM/VB implementation
	/// </summary>
	[Guid("92FE156B-B1BA-46AF-8629-64FA4471FC93"),
		InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IzNotifyIconEvents
	{
		[DispId(91)] void BalloonTipClicked();
		[DispId(92)] void BalloonTipClosed();
		[DispId(93)] void BalloonTipShown();
		[DispId(94)] void Click();
		[DispId(95)] void Disposed();
		[DispId(96)] void DoubleClick();
		/// <summary>
		/// The five mouse events with data share one parameter list, so one handler shape serves
		/// them all. Button is an int and Location is an untyped object.
		/// </summary>
		[DispId(97)] void MouseClick(int Button,int Clicks,int X,int Y,int Delta,object Location);
		[DispId(98)] void MouseDoubleClick(int Button,int Clicks,int X,int Y,int Delta,object Location);
		[DispId(99)] void MouseDown(int Button,int Clicks,int X,int Y,int Delta,object Location);
		[DispId(100)] void MouseMove(int Button,int Clicks,int X,int Y,int Delta,object Location);
		[DispId(101)] void MouseUp(int Button,int Clicks,int X,int Y,int Delta,object Location);
	}
}
