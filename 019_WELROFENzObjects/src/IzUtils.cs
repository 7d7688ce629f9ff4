/*
 * Declares the four zUtils members that a COM host calls. The version lookups return strings,
 * zGetTextSize takes the font as object and returns an int array, and zPlaySystemSound takes a
 * string.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Drawing;
using System.Media;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;

namespace WELROFEN.zObjects
{
    /// <summary>The COM interface of zUtils: the members the host calls.</summary>
    [Guid("110A140F-F3F6-4299-BC64-300FB183A9DA")]
    public interface IzUtils
    {
        string zGetLatestDotNetVersion();
        string zGetDotNetVersion();
        int[] zGetTextSize(string text, object font, int maxWidth);
        void zPlaySystemSound(string sound);
    }
}
