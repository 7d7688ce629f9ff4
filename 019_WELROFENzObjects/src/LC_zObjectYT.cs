/*
 * Declares enums and COM-facing interfaces only, with no executable code. The event interface is
 * dispatch-only, so COM clients receive Click and DblClick through IDispatch by DispId rather than
 * through a vtable. The other interface lists playback, frame, pan, zoom and display members for
 * an implementing class. The drawing enums get their numbers from declaration order.
 */
using System;

namespace WELROFEN.zObjects
{
    public enum ShortCutKey { Escape, ShiftTab, Tab, CtrlA, CtrlV };

    /// <summary>
    /// Values are distinct bits, so they combine with bitwise OR, e.g. Control | Shift is 6;
    /// without [Flags], ToString on 6 prints the number.
    /// </summary>
    public enum KeyModifier { None = 0, Alt = 1, Control = 2, Shift = 4, WinKey = 8, NoRepeat = 0x4000 };

    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.Guid("44f7bee8-ad81-446e-80e1-afb587dbd07b")]
    public interface IzYoutubeEvents
    {
        /// <summary>
        /// Late-bound callers invoke by these numbers, so changing a DispId breaks existing
        /// clients.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        void Click();
        [System.Runtime.InteropServices.DispId(2)]
        void DblClick();
    }

    /// <summary>
    /// With no InterfaceType attribute, COM interop exposes this as a dual interface by default.
    /// </summary>
    [System.Runtime.InteropServices.Guid("04e5671b-c205-4d04-85ff-63ce26335a14")]
    public interface IzYoutube
    {
        void Refresh();
        void zGotoFrame(System.Int32 frameNum);
        void zPan(System.Int32 x, System.Int32 y, System.Int32 mode);
        System.Int32 zPercentLoaded();
        void zPlay();
        void zPlayMovie(System.String movie);
        void zStop();
        void zStopPlay();
        void zZoom(System.Int32 factor);
        Int32 BackgroundColor { get; set; }
        System.Drawing.Image BackgroundImage { get; set; }
        bool Enabled { get; set; }
        Int32 ForegroundColor { get; set; }
        bool Visible { get; set; }
        System.Int32 zFrameNum { get; set; }
        bool zLoop { get; set; }
        bool zPlaying { get; set; }
        System.Int32 zQuality { get; set; }
        System.String zQuality2 { get; set; }
        System.Int32 zReadyState { get; }
        System.Int32 zScaleMode { get; set; }
        System.Int32 zTotalFrames { get; }
    }

    /// <summary>
    /// Numbering starts at 0 and rises by one, so Solid is 15 and SpotTopRight is 39; inserting a
    /// member shifts every later value.
    /// </summary>
    public enum LCFillStyle
    {
        Unfilled,
        Saturate10,
        Saturate20,
        Saturate30,
        Halftone,
        Saturate60,
        Saturate80,
        Saturate90,
        Background,
        BackwardDiagonal,
        ForwardDiagonal,
        DiagonalCross,
        Shingle,
        HorizontalBrick,
        Weave,
        Solid,
        Opacity6,
        Opacity18,
        Opacity30,
        Opacity42,
        Opacity54,
        Opacity66,
        Opacity78,
        Opacity90,
        GradientBottomRight,
        GradientRight,
        GradientTopRight,
        GradientTop,
        GradientTopLeft,
        GradientLeft,
        GradientBottomLeft,
        GradientBottom,
        Pipe,
        Drum,
        Dome,
        Sunrise,
        SpotTopLeft,
        SpotBottomLeft,
        SpotBottomRight,
        SpotTopRight
    }

    /// <summary>
    /// Starting at 1 makes default(LCLineStyle), which is 0, match no named member; Invisible is 6.
    /// </summary>
    public enum LCLineStyle
    {
        Solid = 1,
        Dash,
        Dot,
        DashDot,
        DashDotDot,
        Invisible
    }

    /// <summary>
    /// Also starts at 1, so 0 is unnamed and Bar is 21.
    /// </summary>
    public enum LCMarker
    {
        Cross = 1,
        Plus,
        Diamond,
        Triangle,
        Del,
        Lozenge,
        Block,
        Invisible,
        Dot,
        SmallBullet,
        Bullet,
        Circle,
        Ring,
        Node,
        Ball,
        LeftTick,
        RightTick,
        UpTick,
        DownTick,
        Hyphen,
        Bar
    }
}
