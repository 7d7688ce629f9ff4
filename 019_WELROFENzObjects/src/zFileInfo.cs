/*
 * Exposes a System.IO.FileInfo to COM clients, with each wrapped member under a z-prefixed name
 * that forwards to the single obj field. Dates, sizes and returned FileInfo or DirectoryInfo
 * values pass through Converters so they cross the interface as doubles or objects. The
 * constructor points obj at the C: drive root, and zInit replaces it with the file the caller
 * names, so zInit normally comes before the file members are used. MainProps reports the wrapped
 * member names, the custom z methods and flag arrays for this wrapper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel.DataAnnotations;
using System.IO;

namespace WELROFEN.zObjects
{
    /// <summary>
    /// ClassInterfaceType.None generates no automatic class interface, so COM clients reach members
    /// only through IzFileInfo, and events are sourced from IzFileInfoEvents.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid(zFileInfo.ClassId)]
    [ComSourceInterfaces(typeof(IzFileInfoEvents))]
    public class zFileInfo : IzFileInfo
    {
        /// <summary>
        /// The Guid attribute takes ClassId, so changing this value changes the class identity that
        /// COM clients bind to.
        /// </summary>
        public const string ClassId = "7B746BE6-A44D-417C-A562-220D978FE190";
        public const string InterfaceId = "5C764E5D-DAE2-482E-A067-C20FC5937ACA";
        public const string EventsId = "4E222CE4-B085-444E-A596-700413CCB42B";
        /// <summary>
        /// Every property and method reads this field at call time, so replacing it through zInit
        /// retargets the whole wrapper at once.
        /// </summary>
        public System.IO.FileInfo obj;
        public zFileInfo()
        {
            zFileInfoConstructor();
        }
        // Properties
        public int zAttributes
        {

            get
            {
                // The setter casts any int back to FileAttributes without checking that it is a
                // defined flag combination.
                return (int)obj.Attributes;
            }
            set
            {
                obj.Attributes = (System.IO.FileAttributes)value;
            }

        }// END PROPERTY
        public double zCreationTime
        {

            get
            {
                // The setter takes a double but hands it to ObjectToDateTime as a boxed object;
                // the same pair of conversions is used by every time property below.
                return Converters.DateTimeToDouble(obj.CreationTime);
            }
            set
            {
                obj.CreationTime = Converters.ObjectToDateTime(value);
            }

        }// END PROPERTY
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

        }// END PROPERTY
        public object zDirectory
        {

            get
            {
                // Returns the parent folder wrapped by Converters rather than the raw
                // DirectoryInfo.
                return Converters.DirectoryInfoToObject(obj.Directory);
            }

        }// END PROPERTY
        public string zDirectoryName
        {

            get
            {
                return obj.DirectoryName;
            }

        }// END PROPERTY
        public bool zExists
        {

            get
            {
                // FileInfo caches file state, so this reports the state as of the first access or
                // the last zRefresh, not necessarily the disk right now.
                return obj.Exists;
            }

        }// END PROPERTY
        public string zExtension
        {

            get
            {
                return obj.Extension;
            }

        }// END PROPERTY
        public string zFullName
        {

            get
            {
                return obj.FullName;
            }

        }// END PROPERTY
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

        }// END PROPERTY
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

        }// END PROPERTY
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

        }// END PROPERTY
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

        }// END PROPERTY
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

        }// END PROPERTY
        public double zLength
        {

            get
            {
                // FileInfo.Length throws when the file does not exist, so check zExists first; the
                // long is passed through Converters as a double.
                return Converters.Int64ToDouble(obj.Length);
            }

        }// END PROPERTY
        public string zName
        {

            get
            {
                return obj.Name;
            }

        }// END PROPERTY
        public object MainProps
        {
            get
            {
                // Names of the wrapped FileInfo members without the z prefix; CustomProps and
                // CustomMethods are appended after these.
                var FixedProps = "Attributes,CreationTime,CreationTimeUtc,Directory,DirectoryName,Exists,Extension,FullName,IsReadOnly,LastAccessTime,LastAccessTimeUtc,LastWriteTime,LastWriteTimeUtc,Length";
                var FixedMethods = "AppendText,CopyTo,CopyTo_2,Create,CreateText,Decrypt,Delete,Encrypt,GetAccessControl,GetAccessControl_2,GetObjectData,MoveTo,Open,Open_2,Open_3,OpenRead,OpenText,OpenWrite,Replace,Replace_2,SetAccessControl";
                var GardedProps = "";
                
                var priPropList = (FixedProps.Split(',').Concat(CustomProps().Select(x => x))).ToArray();
                var pubMethList = (FixedMethods.Split(',').Concat(CustomMethods().Select(x => x))).ToArray();
                var privMethList = (GardedProps.Split(',').Distinct().OrderBy(x => x)).ToArray();

                // Flags line up by position with the fixed names only: 14 property flags for the
                // 14 fixed properties and 21 method flags for the 21 fixed methods.
                bool[] PropFlags = new bool[] {true, true, true, true, true, true, true, true, true, true, true, true, true, true};
                bool[] MethodFlags = new bool[]{false, true, true, false, false, true, true, true, false, false, false, true, false, false, false, false, false, false, true, true, false};
                bool[] EventFlags = new bool[0];
        // Callers index this six-element array by position, so the order of the lists and flag
        // arrays must not change.
        return new dynamic[] { priPropList, pubMethList, privMethList, PropFlags, MethodFlags, EventFlags  };
            }
        }

        // Methods
        public object zCopyTo(string destFileName)
        {
            // Without overwrite the copy fails if the destination exists; obj still refers to the
            // source, and the copy is returned as a new wrapped object.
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
        public bool zEquals(object obj)
        {
            // The parameter obj hides the field, so this.obj is needed to compare against the
            // wrapped FileInfo.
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
        public void zMoveTo(string destFileName)
        {
            // FileInfo.MoveTo updates the instance to the new path, so later calls on this wrapper
            // act on the moved file.
            obj.MoveTo(destFileName);
        }
        public void zRefresh()
        {
            // Clears the cached state read by zExists, zLength, the time properties and
            // zAttributes.
            obj.Refresh();
        }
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
        // User defined code section
        public void zFileInfoConstructor()
        {
            // Gives obj a non-null value so members do not hit a null reference before zInit is
            // called.
            obj = new System.IO.FileInfo("C:\\");            
        }

        [Display(Name = "zDoc", Description =
        @"
Syntax: documentation←'obj'⎕wi'*zDoc'element
Retrieve the documentation for the specified element
element:  a case sensitive property, method or event name (without the z prefix)
documentation:  an nested vector of strings containing the element documentation
")]
        public string[] zDoc(string element)
        {
            // Gathers the property, method and event descriptions for the name from zGenerate and
            // concatenates them in that order into one string array.
            var gen = new zGenerate();
            var d = new List<string>();
            d.AddRange(gen.GetPropertyDescription("System.IO.FileInfo", element));
            d.AddRange(gen.GetMethodDescription("System.IO.FileInfo", element));
            d.AddRange(gen.GetEventDescription("System.IO.FileInfo", element));
            return d.ToArray();
        }

        [Display(Name = "zInit", Description =
        @"
Syntax: 'obj'⎕wi'*zInit'fileName
Initializes a FileInfo object for the specified file
fileName:  a full path file name
")]
        public void zInit(string fileName)
        {
            // Creating a FileInfo does not require the file to exist; zExists tells whether it
            // does.
            obj = new System.IO.FileInfo(fileName);
        }

        private string[] CustomProps()
        {
            return new string[] { };
        }

        private string[] CustomMethods()
        {
            // These names are appended to the method list returned by MainProps.
            return new string[] { "zDoc", "zInit" };
        }
    }
}
