/*
 * Wraps one System.IO.FileInfo so late-bound COM callers can use it: IzFileInfo is the dispatch
 * interface, and zFileInfo forwards each of its members to the FileInfo held in obj. The
 * constructor puts a FileInfo in obj at once, and zInit swaps in the file the caller names, so
 * zInit must come first for members to act on the caller's file. Dates, length, attributes and
 * returned FileInfo or DirectoryInfo values pass through Converters into the double, int and
 * object types the interface declares. MainProps returns name lists with flag arrays describing
 * the class, and zDoc gathers zGenerate's text for one element.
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
    /// The GUID comes from a constant on zFileInfo, so the interface and the class read their
    /// identities from one place; InterfaceIsIDispatch means callers reach members only by late
    /// binding through the DispIds below.
    /// </summary>
    [Guid(zFileInfo.InterfaceId)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzFileInfo
    {
        [DispId(1)]
        int zAttributes { get; set; }
        [DispId(2)]
        double zCreationTime { get; set; }
        [DispId(3)]
        double zCreationTimeUtc { get; set; }
        [DispId(4)]
        object zDirectory { get; }
        [DispId(5)]
        string zDirectoryName { get; }
        [DispId(6)]
        bool zExists { get; }
        [DispId(7)]
        string zExtension { get; }
        [DispId(8)]
        string zFullName { get; }
        [DispId(9)]
        bool zIsReadOnly { get; set; }
        [DispId(10)]
        double zLastAccessTime { get; set; }
        [DispId(11)]
        double zLastAccessTimeUtc { get; set; }
        [DispId(12)]
        double zLastWriteTime { get; set; }
        [DispId(13)]
        double zLastWriteTimeUtc { get; set; }
        [DispId(14)]
        double zLength { get; }
        [DispId(15)]
        string zName { get; }
        [DispId(-5513)]
        object MainProps { get; }
        /// <summary>
        /// COM has no method overloading, so each zCopyTo form gets its own DispId, 16 and 17, as
        /// the two zReplace forms do with 27 and 28.
        /// </summary>
        [DispId(16)]
        object zCopyTo(string destFileName);
        [DispId(17)]
        object zCopyTo(string destFileName, bool overwrite);
        [DispId(18)]
        void zDecrypt();
        [DispId(19)]
        void zDelete();
        [DispId(20)]
        void zEncrypt();
        [DispId(21)]
        bool zEquals(object obj);
        [DispId(22)]
        int zGetHashCode();
        [DispId(23)]
        object zGetLifetimeService();
        [DispId(24)]
        object zInitializeLifetimeService();
        [DispId(25)]
        void zMoveTo(string destFileName);
        [DispId(26)]
        void zRefresh();
        [DispId(27)]
        object zReplace(string destinationFileName, string destinationBackupFileName);
        [DispId(28)]
        object zReplace(string destinationFileName, string destinationBackupFileName, bool ignoreMetadataErrors);
        [DispId(29)]
        string zToString();
    }

    /// <summary>
    /// ClassInterfaceType.None stops an automatic class interface from being made, so COM sees the
    /// class through IzFileInfo and the source interface named in ComSourceInterfaces.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid(zFileInfo.ClassId)]
    [ComSourceInterfaces(typeof(IzFileInfoEvents))]
    public class zFileInfo : IzFileInfo
    {
        /// <summary>
        /// Each GUID fixes the COM identity of one item; changing one breaks any registration or
        /// client bound to the old value.
        /// </summary>
        public const string ClassId = "7B746BE6-A44D-417C-A562-220D978FE190";
        public const string InterfaceId = "5C764E5D-DAE2-482E-A067-C20FC5937ACA";
        public const string EventsId = "4E222CE4-B085-444E-A596-700413CCB42B";

        /// <summary>
        /// Every property and method reads or acts through this field; the constructor assigns it
        /// and zInit replaces it, so it is set from construction on.
        /// </summary>
        public System.IO.FileInfo obj;

        public zFileInfo()
        {
            zFileInfoConstructor();
        }

        /// <summary>
        /// Attributes cross as the int value of the FileAttributes flags: a file that is ReadOnly
        /// (1) and Hidden (2) reads as 3, and writing 3 sets exactly those two flags.
        /// </summary>
        public int zAttributes
        {
            get
            {
                return (int)obj.Attributes;
            }
            set
            {
                obj.Attributes = (System.IO.FileAttributes)value;
            }

        }

        /// <summary>
        /// The interface types dates as double, so getters convert with Converters.DateTimeToDouble
        /// and setters convert back with Converters.ObjectToDateTime; the Utc, access and write
        /// pairs below follow the same path.
        /// </summary>
        public double zCreationTime
        {
            get
            {
                return Converters.DateTimeToDouble(obj.CreationTime);
            }
            set
            {
                obj.CreationTime = Converters.ObjectToDateTime(value);
            }

        }

        public double zCreationTimeUtc
        {
            get
            {
                return Converters.DateTimeToDouble(obj.CreationTimeUtc);
            }
            set
            {
                obj.CreationTimeUtc = Converters.ObjectToDateTime(value);
            }

        }

        /// <summary>
        /// The parent DirectoryInfo is wrapped by Converters.DirectoryInfoToObject before it is
        /// returned through this object-typed member.
        /// </summary>
        public object zDirectory
        {
            get
            {
                return Converters.DirectoryInfoToObject(obj.Directory);
            }
        }

        public string zDirectoryName
        {
            get
            {
                return obj.DirectoryName;
            }
        }

        /// <summary>
        /// FileInfo caches its state, so this and the other readings can be stale after the file
        /// changes on disk until zRefresh is called.
        /// </summary>
        public bool zExists
        {
            get
            {
                return obj.Exists;
            }
        }

        public string zExtension
        {
            get
            {
                return obj.Extension;
            }
        }

        public string zFullName
        {
            get
            {
                return obj.FullName;
            }
        }

        public bool zIsReadOnly
        {
            get
            {
                return obj.IsReadOnly;
            }
            set
            {
                obj.IsReadOnly = value;
            }

        }

        public double zLastAccessTime
        {
            get
            {
                return Converters.DateTimeToDouble(obj.LastAccessTime);
            }
            set
            {
                obj.LastAccessTime = Converters.ObjectToDateTime(value);
            }

        }

        public double zLastAccessTimeUtc
        {
            get
            {
                return Converters.DateTimeToDouble(obj.LastAccessTimeUtc);
            }
            set
            {
                obj.LastAccessTimeUtc = Converters.ObjectToDateTime(value);
            }

        }

        public double zLastWriteTime
        {
            get
            {
                return Converters.DateTimeToDouble(obj.LastWriteTime);
            }
            set
            {
                obj.LastWriteTime = Converters.ObjectToDateTime(value);
            }

        }

        public double zLastWriteTimeUtc
        {
            get
            {
                return Converters.DateTimeToDouble(obj.LastWriteTimeUtc);
            }
            set
            {
                obj.LastWriteTimeUtc = Converters.ObjectToDateTime(value);
            }

        }

        /// <summary>
        /// FileInfo.Length is a long; it leaves as a double through Converters.Int64ToDouble to
        /// match the interface's double type.
        /// </summary>
        public double zLength
        {
            get
            {
                return Converters.Int64ToDouble(obj.Length);
            }
        }

        public string zName
        {
            get
            {
                return obj.Name;
            }
        }

        /// <summary>
        /// Returns six arrays in a fixed order: property names, method names, a third name list,
        /// then three bool arrays read by position against those lists.
        /// </summary>
        public object MainProps
        {
            get
            {
                // v15 holds 14 property names, and the first bool array below has 14 entries, one
                // per name in the same order; CustomProps adds none.
                string v15 = "Attributes,CreationTime,CreationTimeUtc,Directory,DirectoryName,Exists,Extension,FullName,IsReadOnly,LastAccessTime,LastAccessTimeUtc,LastWriteTime,LastWriteTimeUtc,Length";
                // v16 holds 21 method names, with _2 and _3 marking overloads; the second bool
                // array has 21 entries aligned by position, and zDoc and zInit, appended from
                // CustomMethods, get no flag.
                string v16 = "AppendText,CopyTo,CopyTo_2,Create,CreateText,Decrypt,Delete,Encrypt,GetAccessControl,GetAccessControl_2,GetObjectData,MoveTo,Open,Open_2,Open_3,OpenRead,OpenText,OpenWrite,Replace,Replace_2,SetAccessControl";
                string v17 = "";
                string[] MP1 = (v15.Split(',')).Concat(from x in CustomProps() select x).ToArray();
                string[] MP2 = (v16.Split(',')).Concat(from x in CustomMethods() select x).ToArray();
                // v17 is empty, and splitting an empty string yields one empty entry, so MP3 holds
                // a single "" after Distinct and ordering.
                string[] MP3 = (from x in (v17.Split(',')).Distinct() orderby x select x).ToArray();

                bool[] ReadOnly = new bool[] { true, true, true, true, true, true, true, true, true, true, true, true, true, true};
                bool[] Hidden = new bool[] { false, true, true, false, false, true, true, true, false, false, false, true, false, false, false, false, false, false, true, true, false};
                bool[] Description = new bool[] { };

                return new object[] { MP1, MP2, MP3, ReadOnly, Hidden, Description };
            }
        }

        /// <summary>
        /// The copy's new FileInfo is wrapped by Converters.FileInfoToObject; this instance still
        /// refers to the source file.
        /// </summary>
        public object zCopyTo(string destFileName)
        {
            return Converters.FileInfoToObject(obj.CopyTo(destFileName));
        }

        public object zCopyTo(string destFileName, bool overwrite)
        {
            return Converters.FileInfoToObject(obj.CopyTo(destFileName, overwrite));
        }

        public void zDecrypt()
        {
            obj.Decrypt();
        }

        public void zDelete()
        {
            obj.Delete();
        }

        public void zEncrypt()
        {
            obj.Encrypt();
        }

        /// <summary>
        /// The parameter obj hides the field, so this.obj is needed to reach the wrapped FileInfo;
        /// the argument is compared with that FileInfo, not with this wrapper.
        /// </summary>
        public bool zEquals(object obj)
        {
            return this.obj.Equals(obj);
        }

        public int zGetHashCode()
        {
            return obj.GetHashCode();
        }

        public object zGetLifetimeService()
        {
            return obj.GetLifetimeService();
        }

        public object zInitializeLifetimeService()
        {
            return obj.InitializeLifetimeService();
        }

        /// <summary>
        /// FileInfo.MoveTo updates the instance's path, so after a move every member acts on the
        /// destination file.
        /// </summary>
        public void zMoveTo(string destFileName)
        {
            obj.MoveTo(destFileName);
        }

        public void zRefresh()
        {
            obj.Refresh();
        }

        /// <summary>
        /// The wrapped file replaces destinationFileName, the old destination is kept as
        /// destinationBackupFileName, and the FileInfo FileInfo.Replace returns is wrapped before
        /// it goes back to the caller.
        /// </summary>
        public object zReplace(string destinationFileName, string destinationBackupFileName)
        {
            return Converters.FileInfoToObject(obj.Replace(destinationFileName, destinationBackupFileName));
        }

        public object zReplace(string destinationFileName, string destinationBackupFileName, bool ignoreMetadataErrors)
        {
            return Converters.FileInfoToObject(obj.Replace(destinationFileName, destinationBackupFileName, ignoreMetadataErrors));
        }

        public string zToString()
        {
            return obj.ToString();
        }

        /// <summary>
        /// Assigning obj here lets members be called right after construction without a null field;
        /// zInit later replaces this FileInfo.
        /// </summary>
        public void zFileInfoConstructor()
        {
            obj = new System.IO.FileInfo("C:\\");
        }

        [System.ComponentModel.DataAnnotations.Display(Name = "zDoc", Description = "\r\nSyntax: documentation←'obj'⎕wi'*zDoc'element\r\nRetrieve the documentation for the specified element\r\nelement:  a case sensitive property, method or event name (without the z prefix)\r\ndocumentation:  an nested vector of strings containing the element documentation\r\n")]
        public string[] zDoc(string element)
        {
            // Results for the element are gathered from System.IO.FileInfo as property, then
            // method, then event text, in that order, into one array.
            zGenerate zG = new zGenerate();
            List<string> documentation = new List<string>();

            documentation.AddRange(zG.GetPropertyDescription("System.IO.FileInfo", element));
            documentation.AddRange(zG.GetMethodDescription("System.IO.FileInfo", element));
            documentation.AddRange(zG.GetEventDescription("System.IO.FileInfo", element));

            return documentation.ToArray();
        }

        [System.ComponentModel.DataAnnotations.Display(Name = "zInit", Description = "\r\nSyntax: 'obj'⎕wi'*zInit'fileName\r\nInitializes a FileInfo object for the specified file\r\nfileName:  a full path file name\r\n")]
        public void zInit(string fileName)
        {
            // A fresh FileInfo drops the old instance and its cached state, so later readings come
            // from the new file.
            obj = new System.IO.FileInfo(fileName);
        }

        private string[] CustomProps()
        {
            return new string[] { };
        }

        /// <summary>
        /// These names are appended to the method list in MainProps, after the 21 names in v16.
        /// </summary>
        private string[] CustomMethods()
        {
            return new string[] { "zDoc", "zInit"};
        }
    }
}
