/*
 * Declares a COM contract of operations on path strings that take and return strings or bools,
 * plus an untyped MainProps getter and zDoc. With no InterfaceType attribute it defaults to a dual
 * interface, so member order is part of its layout for early-bound clients.
 */
using System;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    [
    Guid("2310D971-50C9-4C7E-8212-14EA325D69BF")
    ]
    public interface IzPath
    {

        #region Public Read-Only Properties

        #region MainProps

        object MainProps { get; }

        #endregion

        #endregion

        #region Public Methods

        #region zChangeExtension

        string zChangeExtension(string path, string extension);

        #endregion

        #region zCombine

        /// <summary>
        /// zCombine comes in four forms, taking two, three or four strings or an array; in an
        /// exported type library the later ones get numeric name suffixes in this order.
        /// </summary>
        string zCombine(string path1, string path2);
        string zCombine(string path1, string path2, string path3);
        string zCombine(string path1, string path2, string path3, string path4);
        string zCombine(string[] paths);

        #endregion

        #region zEquals

        bool zEquals(object obj);

        #endregion

        #region zGetDirectoryName

        string zGetDirectoryName(string path);

        #endregion

        #region zGetExtension

        string zGetExtension(string path);

        #endregion

        #region zGetFileName

        string zGetFileName(string path);

        #endregion

        #region zGetFileNameWithoutExtension

        string zGetFileNameWithoutExtension(string path);

        #endregion

        #region zGetFullPath

        string zGetFullPath(string path);

        #endregion

        #region zGetInvalidFileNameChars

        /// <summary>
        /// Both invalid-character members return one string rather than a character array.
        /// </summary>
        string zGetInvalidFileNameChars();

        #endregion

        #region zGetInvalidPathChars

        string zGetInvalidPathChars();

        #endregion

        #region zGetPathRoot

        string zGetPathRoot(string path);

        #endregion

        #region zGetRandomFileName

        /// <summary>
        /// zGetRandomFileName and zGetTempFileName take no arguments, so the caller cannot choose
        /// the name or location.
        /// </summary>
        string zGetRandomFileName();

        #endregion

        #region zGetTempFileName

        string zGetTempFileName();

        #endregion

        #region zGetTempPath

        string zGetTempPath();

        #endregion

        #region zHasExtension

        bool zHasExtension(string path);

        #endregion

        #region zIsPathRooted

        bool zIsPathRooted(string path);

        #endregion

        /// <summary>
        /// zDoc maps one string to a string array; the element values it accepts are set by the
        /// implementing class.
        /// </summary>
        string[] zDoc(string element);

        #endregion
    }

}
