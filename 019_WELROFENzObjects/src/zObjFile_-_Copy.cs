/*
 * Exposes the static System.IO.File operations to late-bound COM callers: zFile keeps no state,
 * and each method passes its arguments straight to File, so calls need no setup and may come in
 * any order. Dates cross as doubles through Converters, attributes as the int value of
 * FileAttributes, and file bytes as int arrays through Converters.ByteToInt and IntToByte.
 * MainProps lists File's member names with flag arrays for a caller that builds a view of the
 * class, and zDoc returns zGenerate's text for one named element.
 */
using Microsoft.VisualBasic;
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

using WELROFEN;

namespace WELROFEN.zObjects
{
    /// <summary>
    /// The interface GUID is taken from zFile.InterfaceId, and InterfaceIsIDispatch limits callers
    /// to late binding through the DispIds below.
    /// </summary>
    [Guid(zFile.InterfaceId)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzFile
    {

        [DispId(-5513)]
        object MainProps { get; }
        [DispId(1)]
        void zAppendAllText(string path, string contents);
        /// <summary>
        /// COM has no overloading, so each overload of zCopy, and likewise of zReplace, carries its
        /// own DispId.
        /// </summary>
        [DispId(2)]
        void zCopy(string sourceFileName, string destFileName);
        [DispId(3)]
        void zCopy(string sourceFileName, string destFileName, bool overwrite);
        [DispId(4)]
        void zDecrypt(string path);
        [DispId(5)]
        void zDelete(string path);
        [DispId(6)]
        void zEncrypt(string path);
        [DispId(7)]
        bool zEquals(object obj);
        [DispId(8)]
        bool zExists(string path);
        [DispId(9)]
        int zGetAttributes(string path);
        [DispId(10)]
        double zGetCreationTime(string path);
        [DispId(11)]
        double zGetCreationTimeUtc(string path);
        [DispId(12)]
        double zGetLastAccessTime(string path);
        [DispId(13)]
        double zGetLastAccessTimeUtc(string path);
        [DispId(14)]
        double zGetLastWriteTime(string path);
        [DispId(15)]
        double zGetLastWriteTimeUtc(string path);
        [DispId(16)]
        void zMove(string sourceFileName, string destFileName);
        [DispId(17)]
        int[] zReadAllBytes(string path);
        [DispId(18)]
        string[] zReadAllLines(string path);
        [DispId(19)]
        string zReadAllText(string path);
        [DispId(20)]
        void zReplace(string sourceFileName, string destinationFileName, string destinationBackupFileName);
        [DispId(21)]
        void zReplace(string sourceFileName, string destinationFileName, string destinationBackupFileName, bool ignoreMetadataErrors);
        [DispId(22)]
        void zSetAttributes(string path, int fileAttributes);
        [DispId(23)]
        void zSetCreationTime(string path, double creationTime);
        [DispId(24)]
        void zSetCreationTimeUtc(string path, double creationTimeUtc);
        [DispId(25)]
        void zSetLastAccessTime(string path, double lastAccessTime);
        [DispId(26)]
        void zSetLastAccessTimeUtc(string path, double lastAccessTimeUtc);
        [DispId(27)]
        void zSetLastWriteTime(string path, double lastWriteTime);
        [DispId(28)]
        void zSetLastWriteTimeUtc(string path, double lastWriteTimeUtc);
        /// <summary>
        /// Bytes cross as int[], since the interface carries no byte array; Converters turns them
        /// back into bytes before writing.
        /// </summary>
        [DispId(29)]
        void zWriteAllBytes(string path, int[] bytes);
        [DispId(30)]
        void zWriteAllLines(string path, string[] contents);
        [DispId(31)]
        void zWriteAllText(string path, string contents);
        [DispId(32)]
        string[] zDoc(string element);
    }

    /// <summary>
    /// With no automatic class interface, COM reaches this class through IzFile and the event
    /// interface named in ComSourceInterfaces.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid(zFile.ClassId)]
    [ComSourceInterfaces(typeof(IzFileEvents))]
    public class zFile : IzFile
    {
        /// <summary>
        /// These GUIDs fix the COM identity of the class, interface and events; changing one breaks
        /// any registration or client bound to the old value.
        /// </summary>
        public const string ClassId = "D1E58B32-A28B-48C0-BCB9-0EAB052D1827";
        public const string InterfaceId = "9BE2F67C-9160-461E-838E-1D8F0E6D9533";
        public const string EventsId = "120CFD52-1A41-404F-BBAC-74EE2749E88F";

        public zFile()
        {
            zFileConstructor();
        }

        /// <summary>
        /// Returns the same six-array shape as the other wrappers: three name lists and three bool
        /// flag arrays read by position against them.
        /// </summary>
        public object MainProps
        {
            get
            {
                // v8 is empty, so splitting it yields one empty entry, and MP1 is a one-element
                // array holding "" because CustomProps adds nothing.
                string v8 = "";
                // Method names use _2, _3 and _4 to mark each further overload of the same File
                // method; zDoc from CustomMethods is appended after them.
                string v9 = "AppendAllLines,AppendAllLines_2,AppendAllText,AppendAllText_2,AppendText,Copy,Copy_2,Create,Create_2,Create_3,Create_4,CreateText,Decrypt,Delete,Encrypt,Exists,GetAccessControl,GetAccessControl_2,GetAttributes,GetCreationTime,GetCreationTimeUtc,GetLastAccessTime,GetLastAccessTimeUtc,GetLastWriteTime,GetLastWriteTimeUtc,Move,Open,Open_2,Open_3,OpenRead,OpenText,OpenWrite,ReadAllBytes,ReadAllLines,ReadAllLines_2,ReadAllText,ReadAllText_2,ReadLines,ReadLines_2,Replace,Replace_2,SetAccessControl,SetAttributes,SetCreationTime,SetCreationTimeUtc,SetLastAccessTime,SetLastAccessTimeUtc,SetLastWriteTime,SetLastWriteTimeUtc,WriteAllBytes,WriteAllLines,WriteAllLines_2,WriteAllLines_3,WriteAllLines_4,WriteAllText,WriteAllText_2";
                string v10 = "";
                string[] MP1 = (v8.Split(',')).Concat(from x in CustomProps() select x).ToArray();
                string[] MP2 = (v9.Split(',')).Concat(from x in CustomMethods() select x).ToArray();
                // v10 is also empty, so MP3 is a single "" after Distinct and ordering.
                string[] MP3 = (from x in (v10.Split(',')).Distinct() orderby x select x).ToArray();

                // With no properties and no events, the first and third flag arrays stay empty.
                bool[] PropFlags = new bool[] { };
                // One flag per name in v9, by position: 56 in all. zDoc, appended from
                // CustomMethods, has no flag, as in the other classes.
                bool[] MethodFlags = new bool[] { false, false, true, false, false, true, true, false, false, false, false, false, true, true, true, true, false, false, true, true, true, true, true, true, true, true, false, false, false, false, false, false, true, true, false, true, false, false, false, true, true, false, true, true, true, true, true, true, true, true, true, false, false, false, true, false };
                bool[] EventFlags = new bool[] { };

                return new object[] { MP1, MP2, MP3, PropFlags, MethodFlags, EventFlags };
            }
        }

        /// <summary>
        /// File.AppendAllText creates the file if it does not exist and otherwise adds contents at
        /// its end.
        /// </summary>
        public void zAppendAllText(string path, string contents)
        {
            System.IO.File.AppendAllText(path, contents);
        }

        /// <summary>
        /// Without the overwrite flag File.Copy throws when the destination exists; the overload
        /// below replaces it when overwrite is true.
        /// </summary>
        public void zCopy(string sourceFileName, string destFileName)
        {
            System.IO.File.Copy(sourceFileName, destFileName);
        }

        public void zCopy(string sourceFileName, string destFileName, bool overwrite)
        {
            System.IO.File.Copy(sourceFileName, destFileName, overwrite);
        }

        public void zDecrypt(string path)
        {
            System.IO.File.Decrypt(path);
        }

        public void zDelete(string path)
        {
            System.IO.File.Delete(path);
        }

        public void zEncrypt(string path)
        {
            System.IO.File.Encrypt(path);
        }

        /// <summary>
        /// zFile has no wrapped object, so the wrapper itself is compared; Equals is not
        /// overridden, so this is true only for this same instance.
        /// </summary>
        public bool zEquals(object obj)
        {
            return this.Equals(obj);
        }

        /// <summary>
        /// File.Exists returns false instead of throwing for a null, invalid or inaccessible path,
        /// so false does not prove the file is absent.
        /// </summary>
        public bool zExists(string path)
        {
            return System.IO.File.Exists(path);
        }

        /// <summary>
        /// Attributes leave as the int value of the flags: a ReadOnly (1) and Archive (32) file
        /// reads as 33.
        /// </summary>
        public int zGetAttributes(string path)
        {
            return ((int)(System.IO.File.GetAttributes(path)));
        }

        /// <summary>
        /// Each getter converts File's DateTime result to a double with
        /// Converters.DateTimeToDouble; the Utc variants read the same stamps in UTC.
        /// </summary>
        public double zGetCreationTime(string path)
        {
            return Converters.DateTimeToDouble(System.IO.File.GetCreationTime(path));
        }

        public double zGetCreationTimeUtc(string path)
        {
            return Converters.DateTimeToDouble(System.IO.File.GetCreationTimeUtc(path));
        }

        public double zGetLastAccessTime(string path)
        {
            return Converters.DateTimeToDouble(System.IO.File.GetLastAccessTime(path));
        }

        public double zGetLastAccessTimeUtc(string path)
        {
            return Converters.DateTimeToDouble(System.IO.File.GetLastAccessTimeUtc(path));
        }

        public double zGetLastWriteTime(string path)
        {
            return Converters.DateTimeToDouble(System.IO.File.GetLastWriteTime(path));
        }

        public double zGetLastWriteTimeUtc(string path)
        {
            return Converters.DateTimeToDouble(System.IO.File.GetLastWriteTimeUtc(path));
        }

        /// <summary>
        /// File.Move throws if the destination already exists rather than replacing it.
        /// </summary>
        public void zMove(string sourceFileName, string destFileName)
        {
            System.IO.File.Move(sourceFileName, destFileName);
        }

        /// <summary>
        /// File's byte array is turned into int[] by Converters.ByteToInt so it can cross the
        /// dispatch interface.
        /// </summary>
        public int[] zReadAllBytes(string path)
        {
            return Converters.ByteToInt(System.IO.File.ReadAllBytes(path));
        }

        /// <summary>
        /// File.ReadAllLines returns one string per line with the line breaks removed.
        /// </summary>
        public string[] zReadAllLines(string path)
        {
            return System.IO.File.ReadAllLines(path);
        }

        public string zReadAllText(string path)
        {
            return System.IO.File.ReadAllText(path);
        }

        /// <summary>
        /// The source replaces the destination and is removed; the old destination is kept under
        /// destinationBackupFileName.
        /// </summary>
        public void zReplace(string sourceFileName, string destinationFileName, string destinationBackupFileName)
        {
            System.IO.File.Replace(sourceFileName, destinationFileName, destinationBackupFileName);
        }

        public void zReplace(string sourceFileName, string destinationFileName, string destinationBackupFileName, bool ignoreMetadataErrors)
        {
            System.IO.File.Replace(sourceFileName, destinationFileName, destinationBackupFileName, ignoreMetadataErrors);
        }

        /// <summary>
        /// The int is cast straight to FileAttributes, so passing 33 sets ReadOnly (1) and Archive
        /// (32) and clears every other settable flag.
        /// </summary>
        public void zSetAttributes(string path, int fileAttributes)
        {
            System.IO.File.SetAttributes(path, (System.IO.FileAttributes)fileAttributes);
        }

        /// <summary>
        /// Each setter converts the incoming double with Converters.ObjectToDateTime before File
        /// writes the stamp.
        /// </summary>
        public void zSetCreationTime(string path, double creationTime)
        {
            System.IO.File.SetCreationTime(path, Converters.ObjectToDateTime(creationTime));
        }

        public void zSetCreationTimeUtc(string path, double creationTimeUtc)
        {
            System.IO.File.SetCreationTimeUtc(path, Converters.ObjectToDateTime(creationTimeUtc));
        }

        public void zSetLastAccessTime(string path, double lastAccessTime)
        {
            System.IO.File.SetLastAccessTime(path, Converters.ObjectToDateTime(lastAccessTime));
        }

        public void zSetLastAccessTimeUtc(string path, double lastAccessTimeUtc)
        {
            System.IO.File.SetLastAccessTimeUtc(path, Converters.ObjectToDateTime(lastAccessTimeUtc));
        }

        public void zSetLastWriteTime(string path, double lastWriteTime)
        {
            System.IO.File.SetLastWriteTime(path, Converters.ObjectToDateTime(lastWriteTime));
        }

        public void zSetLastWriteTimeUtc(string path, double lastWriteTimeUtc)
        {
            System.IO.File.SetLastWriteTimeUtc(path, Converters.ObjectToDateTime(lastWriteTimeUtc));
        }

        /// <summary>
        /// Converters.IntToByte turns the caller's int array back into bytes; File.WriteAllBytes
        /// then creates or overwrites the whole file.
        /// </summary>
        public void zWriteAllBytes(string path, int[] bytes)
        {
            System.IO.File.WriteAllBytes(path, Converters.IntToByte(bytes));
        }

        /// <summary>
        /// File.WriteAllLines overwrites the file and writes a line break after each element.
        /// </summary>
        public void zWriteAllLines(string path, string[] contents)
        {
            System.IO.File.WriteAllLines(path, contents);
        }

        /// <summary>
        /// File.WriteAllText creates the file or replaces all its existing content.
        /// </summary>
        public void zWriteAllText(string path, string contents)
        {
            System.IO.File.WriteAllText(path, contents);
        }

        public void zFileConstructor()
        {
        }

        [System.ComponentModel.DataAnnotations.Display(Name = "zDoc", Description = "\r\nSyntax: documentation←'obj'⎕wi'*zDoc'element\r\nRetrieve the documentation for the specified element\r\nelement:  a case sensitive property, method or event name (without the z prefix)\r\ndocumentation:  an nested vector of strings containing the element documentation\r\n")]
        public string[] zDoc(string element)
        {
            // Text for the element is gathered from System.IO.File as property, then method, then
            // event descriptions, in that order, into one array.
            zGenerate zG = new zGenerate();
            List<string> documentation = new List<string>();

            documentation.AddRange(zG.GetPropertyDescription("System.IO.File", element));
            documentation.AddRange(zG.GetMethodDescription("System.IO.File", element));
            documentation.AddRange(zG.GetEventDescription("System.IO.File", element));

            return documentation.ToArray();
        }

        private string[] CustomProps()
        {
            return new string[] { };
        }

        /// <summary>
        /// zDoc is the only custom name; MainProps appends it to the method list after the names in
        /// v9.
        /// </summary>
        private string[] CustomMethods()
        {
            return new string[] { "zDoc" };
        }
    }
}
