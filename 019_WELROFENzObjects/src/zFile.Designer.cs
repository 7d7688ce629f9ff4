using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace WELROFEN.zObjects
{
    /// <summary>
    /// System.IO.File
    /// </summary>
    /// <remarks>
    /// Class:     File
    /// Namespace: System.IO
    /// Assembly:  mscorlib
    /// </remarks>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid(zFile.ClassId)]
    [ComSourceInterfaces(typeof(IzFileEvents))]
    public class zFile : IzFile
    {
        public const string ClassId = "D1E58B32-A28B-48C0-BCB9-0EAB052D1827";
        public const string InterfaceId = "9BE2F67C-9160-461E-838E-1D8F0E6D9533";
        public const string EventsId = "120CFD52-1A41-404F-BBAC-74EE2749E88F";

        public zFile()
        {
            zFileConstructor();
        }

        /// <summary>
        /// Return an array of properties and methods names
        /// </summary>
        /// <returns></returns>
        public object MainProps
        {
            get
            {
                string prp = @"";
                string mth = @"AppendAllLines,AppendAllLines_2,AppendAllText,AppendAllText_2,AppendText,Copy,Copy_2,Create,Create_2,Create_3,Create_4,CreateText,Decrypt,Delete,Encrypt,Exists,GetAccessControl,GetAccessControl_2,GetAttributes,GetCreationTime,GetCreationTimeUtc,GetLastAccessTime,GetLastAccessTimeUtc,GetLastWriteTime,GetLastWriteTimeUtc,Move,Open,Open_2,Open_3,OpenRead,OpenText,OpenWrite,ReadAllBytes,ReadAllLines,ReadAllLines_2,ReadAllText,ReadAllText_2,ReadLines,ReadLines_2,Replace,Replace_2,SetAccessControl,SetAttributes,SetCreationTime,SetCreationTimeUtc,SetLastAccessTime,SetLastAccessTimeUtc,SetLastWriteTime,SetLastWriteTimeUtc,WriteAllBytes,WriteAllLines,WriteAllLines_2,WriteAllLines_3,WriteAllLines_4,WriteAllText,WriteAllText_2";
                string evt = "";
                string[] pp = prp.Split(',').Concat(from x in CustomProps() select x).ToArray();
                string[] tt = mth.Split(',').Concat(from x in CustomMethods() select x).ToArray();
                string[] ee = (from x in evt.Split(',').Distinct() orderby x select x).ToArray();
                bool[] pba = { };
				bool[] mba = { false, false, true, false, false, true, true, false, false, false, false, false, true, true, true, true, false, false, true, true, true, true, true, true, true, true, false, false, false, false, false, false, true, true, false, true, false, false, false, true, true, false, true, true, true, true, true, true, true, true, true, false, false, false, true, false };
                bool[] eba = { };
                return new object[] { pp, tt, ee, pba, mba, eba };
            }
        }

        #region Class Methods

        /// <summary>
        /// [30] AppendAllText_2
        /// 
        ///<summary>
        /// Appends the specified string to the file,
        ///creating the file if it does not already exist.
        /// </summary>
        /// <param name="path">
        /// The file to append the text to.
        /// </param>
        /// <param name="contents">
        /// The string to append to the file.
        /// </param>
        public void zAppendAllText(string path, string contents)
        {
            System.IO.File.AppendAllText(path, contents);
        }

        /// <summary>
        /// [34] Copy_1
        /// 
        ///<summary>
        /// Copies an existing file to a new file.
        /// </summary>
        /// <param name="sourceFileName">
        /// The file to copy.
        /// </param>
        /// <param name="destFileName">
        /// The name of the destination file. This cannot 
        /// be a directory.
        /// </param>
        /// <exception cref="System.IO.DirectoryNotFoundException">
        /// The path specified in sourceFileName or destFileName is invalid 
        /// (for example, it is on an unmapped drive).
        /// </exception>
        /// <exception cref="System.IO.FileNotFoundException">
        /// The file specified in sourceFileName was not found.
        /// </exception>
        /// <exception cref="System.IO.IOException">
        /// destFileName exists, or an I/O error has occurred.
        /// </exception>
        /// <exception cref="System.ArgumentNullException">
        /// sourceFileName or destFileName is null.
        /// </exception>
        /// <exception cref="System.ArgumentException">
        /// sourceFileName or destFileName is an empty string ("") or contains only white spaces.
        /// </exception>
        /// <exception cref="System.NotSupportedException">
        /// sourceFileName or destFileName is in an invalid format.
        /// </exception>
        /// <exception cref="System.IO.PathTooLongException">
        /// The specified path, file name, or both exceed the system-defined maximum length. 
        /// Fon example, on Windows-based platforms, paths must be less than 248 characters, 
        /// and file names must be less than 260 characters. 
        /// </exception>
        /// <exception cref="System.Security.SecurityException">
        /// The caller does not have the required permissions.
        /// </exception>
        public void zCopy(string sourceFileName, string destFileName)
        {
            System.IO.File.Copy(sourceFileName, destFileName);
        }

        /// <summary>
        /// [35] Copy_2
        /// 
        /// <summary>
        /// Copies an existing file to a new file, overwriting 
        /// a file of the same name if it exists.
        /// </summary>
        /// <param name="sourceFileName">
        /// The file to copy.
        /// </param>
        /// <param name="destFileName">
        /// The name of the destination file. This cannot be 
        /// a directory or an existing file.
        /// </param>
        /// <param name="overwrite">
        /// true if the destination file can be overwritten; 
        /// otherwise, false.
        /// </param>
        /// <exception cref="System.IO.DirectoryNotFoundException">
        /// The path specified in sourceFileName or destFileName is invalid 
        /// (for example, it is on an unmapped drive).
        /// </exception>
        /// <exception cref="System.IO.FileNotFoundException">
        /// The file specified in sourceFileName was not found.
        /// </exception>
        /// <exception cref="System.IO.IOException">
        /// destFileName exists, or an I/O error has occurred.
        /// </exception>
        /// <exception cref="System.ArgumentNullException">
        /// sourceFileName or destFileName is null.
        /// </exception>
        /// <exception cref="System.ArgumentException">
        /// sourceFileName or destFileName is an empty string ("") or contains only white spaces.
        /// </exception>
        /// <exception cref="System.NotSupportedException">
        /// sourceFileName or destFileName is in an invalid format.
        /// </exception>
        /// <exception cref="System.IO.PathTooLongException">
        /// The specified path, file name, or both exceed the system-defined maximum length. 
        /// Fon example, on Windows-based platforms, paths must be less than 248 characters, 
        /// and file names must be less than 260 characters. 
        /// </exception>
        /// <exception cref="System.Security.SecurityException">
        /// The caller does not have the required permissions.
        /// </exception>
        public void zCopy(string sourceFileName, string destFileName, bool overwrite)
        {
            System.IO.File.Copy(sourceFileName, destFileName, overwrite);
        }

        /// <summary>
        /// [41] Decrypt
        /// 
        ///<summary>
        /// Decrypts a file that was encrypted by the current account using the Encrypt(System.String) method.
        /// </summary>
        /// <param name="path">
        /// A path that describes a file to decrypt.
        /// </param>
        /// <exception cref="System.ArgumentNullException">
        /// path is null.
        /// </exception>
        /// <exception cref="System.ArgumentException">
        /// path is a zero-length string, contains only white space, or contains one or 
        /// more invalid characters.
        /// -or-
        /// The file described by the current System.IO.FileInfo object is read-only.
        /// -or-
        /// This operation is not supported on the current platform.
        /// -or-
        /// path refers to a non-file device, such as "con:", "com1:", "lpt1:", and so on.
        /// </exception>
        /// <exception cref="System.IO.IOException">
        /// An I/O error occurred, such as trying to decrypt a file on a <c>read-only</c> volume.
        /// </exception>
        /// <exception cref="System.IO.DirectoryNotFoundException">
        /// The specified path is invalid, such as being on an unmapped drive.
        /// </exception>
        /// <exception cref="System.IO.FileNotFoundException">
        /// The file cannot be found.
        /// </exception>
        /// <exception cref="System.Security.SecurityException">
        /// You do not have required encryption permission.
        /// </exception>
        public void zDecrypt(string path)
        {
            System.IO.File.Decrypt(path);
        }

        /// <summary>
        /// [42] Delete
        /// 
        ///<summary>
        /// Deletes the specified file.
        /// </summary>
        /// <param name="path">
        /// The name of the file to be deleted. Wildcard characters are not supported.
        /// </param>
        /// <exception cref="System.ArgumentException">
        /// path is a zero-length string, contains only white space, or contains one 
        /// or more invalid characters defined in -or- System.IO.Path.GetInvalidPathChars()..
        /// </exception>
        /// <exception cref="System.ArgumentNullException">path is null.</exception>
        /// <exception cref="UnauthorizedAccessException">
        /// path is a directory.
        /// -or-
        /// path specified a <c>read-only</c> file.
        /// -or-
        /// This operation is not supported on the current platform.
        /// </exception>
        /// <exception cref="System.Security.SecurityException">
        /// The caller does not have the required permission.
        /// </exception>
        /// <exception cref="System.IO.IOException">
        /// The specified file is in use. 
        /// </exception>
        public void zDelete(string path)
        {
            System.IO.File.Delete(path);
        }

        /// <summary>
        /// zEncrypt
        /// 
        /// <summary>
        /// Encrypts a file so that only the account used to encrypt the file can decrypt it.
        /// </summary>
        /// <param name="path">
        /// A path to a file to encrypt.
        /// </param>
        ///   /// <exception cref="System.ArgumentNullException">
        /// path is null.
        /// </exception>
        /// <exception cref="System.ArgumentException">
        /// path is a zero-length string, contains only white space, or contains one or more 
        /// invalid characters.
        /// -or-
        /// The file is read-only.
        /// </exception>
        /// <exception cref="System.IO.IOException">
        /// An I/O error occurred, such as trying to decrypt a file on a <c>read-only</c>
        /// volume.
        /// </exception>
        /// <exception cref="System.IO.DirectoryNotFoundException">
        /// The specified path is invalid, such as being on an unmapped drive.
        /// </exception>
        /// <exception cref="System.IO.FileNotFoundException">
        /// The file cannot be found.
        /// </exception>
        /// <exception cref="System.Security.SecurityException">
        /// You do not have required encryption permission.
        /// </exception>
        public void zEncrypt(string path)
        {
            System.IO.File.Encrypt(path);
        }

        /// [xx] Equals
        /// <summary>
        /// Determines whether two System.Object instances are equal.
        /// </summary>
        /// <param name="obj">The System.Object to compare to the current instance.</param>
        /// <returns>
        /// true if obj and this instance are the same instance or if both are 
        /// null references or if objA.Equals(objb) returns true. 
        /// Otherwise, false.
        /// </returns>
        public bool zEquals(object obj)
        {
            return this.Equals(obj);
        }

        /// <summary>
        /// [45] Exists
        /// 
        ///<summary>
        /// Determines whether the specified file exists.
        /// </summary>
        /// <param name="path">
        /// The file to check.
        /// </param>
        /// <returns>
        ///  true if the caller has the required permissions and path contains the name 
        ///  of an existing file; otherwise, false. This method also returns false 
        ///  if path is null, an invalid path, or a zero-length string.
        /// </returns>
        /// <exception cref="System.ArgumentException">
        /// path  is a zero-length string, contains only <c>white</c>space, or contains 
        /// one or more <c>invalid</c> characters defined in -or- System.IO.Path.GetInvalidPathChars().
        /// </exception>
        /// <exception cref="System.ArgumentNullException">path is null.</exception>
        public bool zExists(string path)
        {
            return System.IO.File.Exists(path);
        }

        /// <summary>
        /// [47] GetAttributes
        /// 
        /// <summary>
        /// Gets the System.IO.FileAttributes of the file on the path.
        /// </summary>
        /// <param name="path">
        /// The path to the file.
        /// </param>
        /// <returns>
        /// The System.IO.FileAttributes of the file on the path.
        /// </returns>
        public int zGetAttributes(string path)
        {
            return (int)System.IO.File.GetAttributes(path);
        }

        /// <summary>
        /// [48] GetCreationTime
        /// 
        /// <summary>
        /// Returns the creation date and time of the specified file or directory.
        /// </summary>
        /// <param name="path">
        /// The file or directory for which to obtain creation date and time information.
        /// </param>
        /// <returns>
        /// A System.DateTime structure set to the creation date and time for the specified file or directory. This value is expressed in local time.
        /// </returns>
        public double zGetCreationTime(string path)
        {
            return Converters.DateTimeToDouble(System.IO.File.GetCreationTime(path));
        }

        /// <summary>
        /// [49] GetCreationTimeUtc
        /// 
        /// <summary>
        /// Returns the creation date and time, in Coordinated Universal Time (UTC) format, 
        /// of the specified file or directory.
        /// </summary>
        /// <param name="path">
        /// The file or directory for which to obtain creation date and time information.
        /// </param>
        /// <returns>
        /// A System.DateTime structure set to the creation date and time for the specified file or directory. This value is expressed in local time.
        /// </returns>
        public double zGetCreationTimeUtc(string path)
        {
            return Converters.DateTimeToDouble(System.IO.File.GetCreationTimeUtc(path));
        }

        /// <summary>
        /// [51] GetLastAccessTime
        /// 
        /// <summary>
        /// Returns the date and time the specified file or directory was last accessed.
        /// </summary>
        /// <param name="path">
        /// The file or directory for which to obtain access date and time information.
        /// </param>
        /// <returns>
        /// A System.DateTime structure set to the date and time the specified file or directory was last accessed. This value is expressed in local time.
        /// </returns>
        public double zGetLastAccessTime(string path)
        {
            return Converters.DateTimeToDouble(System.IO.File.GetLastAccessTime(path));
        }

        /// <summary>
        /// [52] GetLastAccessTimeUtc
        /// 
        /// <summary>
        /// Returns the date and time, in Coordinated Universal Time (UTC) format, 
        /// that the specified file or directory was last accessed.
        /// </summary>
        /// <param name="path">
        /// The file or directory for which to obtain access date and time information.
        /// </param>
        /// <returns>
        /// A System.DateTime structure set to the date and time the specified file or directory was last accessed. This value is expressed in local time.
        /// </returns>
        public double zGetLastAccessTimeUtc(string path)
        {
            return Converters.DateTimeToDouble(System.IO.File.GetLastAccessTimeUtc(path));
        }

        /// <summary>
        /// [53] GetLastWriteTime
        /// 
        /// <summary>
        /// Returns the date and time the specified file or directory was last written to.
        /// </summary>
        /// <param name="path">
        /// The file or directory for which to obtain write date and time information.
        /// </param>
        /// <returns>
        /// A System.DateTime structure set to the date and time the specified file or directory was last written to. This value is expressed in local time.
        /// </returns>
        public double zGetLastWriteTime(string path)
        {
            return Converters.DateTimeToDouble(System.IO.File.GetLastWriteTime(path));
        }

        /// <summary>
        /// [54] GetLastWriteTimeUtc
        /// 
        /// <summary>
        /// Returns the date and time, in Coordinated Universal Time (UTC) format, 
        /// that the specified file or directory was last written to.
        /// </summary>
        /// <param name="path">
        /// The file or directory for which to obtain write date and time information.
        /// </param>
        /// <returns>
        /// A System.DateTime structure set to the date and time the specified file or directory was last written to. This value is expressed in local time.
        /// </returns>
        public double zGetLastWriteTimeUtc(string path)
        {
            return Converters.DateTimeToDouble(System.IO.File.GetLastWriteTimeUtc(path));
        }

        /// <summary>
        /// [55] Move
        /// 
        /// <summary>
        /// Moves a specified file to a new location, providing the option to 
        /// specify a new file name.
        /// </summary>
        /// <param name="sourceFileName">
        /// The name of the file to move. Can include a relative 
        /// or absolute path.
        /// </param>
        /// <param name="destFileName">
        /// The new path and name for the file.
        /// </param>
        /// <exception cref="System.ArgumentException">
        /// sourceFileName or destFileName is a zero-length string, contains only white
        /// space, or contains one or more invalid characters as defined by System.IO.Path.GetInvalidPathChars().
        /// -or- 
        /// sourceFileName or destFileName specifies a directory.
        /// </exception>
        /// <exception cref="System.ArgumentNullException">
        /// sourceFileName or destFileName is null.
        /// </exception>
        /// <exception cref="System.IO.DirectoryNotFoundException">
        /// The path specified in sourceFileName or destFileName is invalid 
        /// (for example, it is on an unmapped drive).
        /// </exception>
        /// <exception cref="System.Security.SecurityException">
        /// The caller does not have the required permission.
        /// </exception>
        /// <exception cref="System.IO.IOException"> 
        /// The destination file already exists or an I/O error has occurred.
        /// </exception>
        public void zMove(string sourceFileName, string destFileName)
        {
            System.IO.File.Move(sourceFileName, destFileName);
        }

        /// <summary>
        /// [73] ReadAllBytes
        /// 
        /// <summary>
        /// Opens a binary file, reads the contents of the file into a byte array, 
        /// and then closes the file.
        /// </summary>
        /// <param name="path">
        /// The file to open for reading.
        /// </param>
        /// <returns>
        /// A byte array containing the contents of the file.
        /// </returns>
        public int[] zReadAllBytes(string path)
        {
            return Converters.ByteToInt(System.IO.File.ReadAllBytes(path));
        }

        /// <summary>
        /// [74] ReadAllLines
        /// 
        /// <summary>
        /// Opens a text file, reads all lines of the file into a string array, 
        /// and then closes the file.
        /// </summary>
        /// <param name="path">
        /// The file to open for reading.
        /// </param>
        /// <returns>
        /// A string array containing all lines of the file.
        /// </returns>
        public string[] zReadAllLines(string path)
        {
            return System.IO.File.ReadAllLines(path);
        }

        /// <summary>
        /// [75] ReadAllText
        /// 
        /// <summary>
        /// Opens a text file, reads all the text in the file into a string, 
        /// and then closes the file.
        /// </summary>
        /// <param name="path">
        /// The file to open for reading.
        /// </param>
        /// <returns>
        /// A string containing all the text in the file.
        /// </returns>
        public string zReadAllText(string path)
        {
            return System.IO.File.ReadAllText(path);
        }

        /// <summary>
        /// [80] Replace
        /// 
        /// <summary>
        /// Replaces the contents of a specified file with the contents of another file, 
        /// deleting the original file, and creating a backup of the replaced file.
        /// </summary>
        /// <param name="sourceFileName">
        /// The name of a file that replaces the file specified by the destinationFileName 
        /// parameter.
        /// </param>
        /// <param name="destinationFileName">
        /// The name of the file being replaced.
        /// </param>
        /// <param name="destinationBackupFileName">
        /// The name of the backup file.
        /// </param>
        public void zReplace(string sourceFileName, string destinationFileName, string destinationBackupFileName)
        {
            System.IO.File.Replace(sourceFileName, destinationFileName, destinationBackupFileName);
        }

        /// <summary>
        /// [81] Replace_2
        /// 
        /// Replaces the contents of a specified file with the contents of another 
        /// file, deleting the original file, and creating a backup of the replaced 
        /// file. This overload specifies whether metadata from the replaced file 
        /// will be ignored. 
        /// </summary>
        /// <param name="sourceFileName">
        /// The name of a file that replaces the file specified by the destinationFileName 
        /// parameter.
        /// </param>
        /// <param name="destinationFileName">
        /// The name of the file being replaced.
        /// </param>
        /// <param name="destinationBackupFileName">
        /// The name of the backup file.
        /// </param>
        /// <param name="ignoreMetadataErrors">
        /// true to ignore merge errors (such as attributes and ACLs) from the replaced file 
        /// to the replacement file; otherwise, false.
        /// </param>
        public void zReplace(string sourceFileName, string destinationFileName, string destinationBackupFileName, bool ignoreMetadataErrors)
        {
            System.IO.File.Replace(sourceFileName, destinationFileName, destinationBackupFileName, ignoreMetadataErrors);
        }

        /// <summary>
        /// [88] SetAttributes
        /// 
        /// <summary>
        /// Sets the specified System.IO.FileAttributes of the file on the specified path.
        /// </summary>
        /// <param name="path">
        /// The path to the file.
        /// </param>
        /// <param name="fileAttributes">
        /// A bitwise combination of the enumeration values.
        /// </param>
        public void zSetAttributes(string path, int fileAttributes)
        {
            System.IO.File.SetAttributes(path, (System.IO.FileAttributes)fileAttributes);
        }

        /// <summary>
        /// [89] SetCreationTime
        /// 
        /// <summary>
        /// Sets the date and time the file was created.
        /// </summary>
        /// <param name="path">
        /// The file for which to set the creation date and time information.
        /// </param>
        /// <param name="creationTime">
        /// A System.DateTime containing the value to set for the creation date and
        /// time of path. This value is expressed in local time.
        /// </param>
        public void zSetCreationTime(string path, double creationTime)
        {
            System.IO.File.SetCreationTime(path, Converters.ObjectToDateTime(creationTime));
        }

        /// <summary>
        /// [90] SetCreationTimeUtc
        /// 
        /// <summary>
        /// Sets the date and time, in coordinated universal time (UTC), that the file was 
        /// created.
        /// </summary>
        /// <param name="path">
        /// The file for which to set the creation date and time information.
        /// </param>
        /// <param name="creationTimeUtc">
        /// A System.DateTime containing the value to set for the creation date and
        /// time of path. This value is expressed in coordinated universal time (UTC) time.
        /// </param>
        public void zSetCreationTimeUtc(string path, double creationTimeUtc)
        {
            System.IO.File.SetCreationTimeUtc(path, Converters.ObjectToDateTime(creationTimeUtc));
        }

        /// <summary>
        /// [91] SetLastAccessTime
        /// 
        /// <summary>
        /// Sets the date and time the specified file was last accessed.
        /// </summary>
        /// <param name="path">
        /// The file for which to set the access date and time information.
        /// </param>
        /// <param name="lastAccessTime">
        /// A System.DateTime containing the value to set for the last access date and time of path. 
        /// All file times are expressed in local time.
        /// </param>
        public void zSetLastAccessTime(string path, double lastAccessTime)
        {
            System.IO.File.SetLastAccessTime(path, Converters.ObjectToDateTime(lastAccessTime));
        }

        /// <summary>
        /// [92] SetLastAccessTimeUtc
        /// 
        /// <summary>
        /// Sets the date and time, in coordinated universal time (UTC), 
        /// that the specified file was last accessed.
        /// </summary>
        /// <param name="path">
        /// The file for which to set the access date and time information.
        /// </param>
        /// <param name="lastAccessTimeUtc">
        ///  A System.DateTime containing the value to set for the last access date and 
        ///  time of path. All file times are expressed in coordinated universal time (UTC) time.
        /// </param>
        public void zSetLastAccessTimeUtc(string path, double lastAccessTimeUtc)
        {
            System.IO.File.SetLastAccessTimeUtc(path, Converters.ObjectToDateTime(lastAccessTimeUtc));
        }

        /// <summary>
        /// [93] SetLastWriteTime
        /// 
        /// <summary>
        /// Sets the date and time that the specified file was last written to.
        /// </summary>
        /// <param name="path">
        /// The file for which to set the date and time information.
        /// </param>
        /// <param name="lastWriteTime">
        /// A System.DateTime containing the value to set for the last write date and 
        /// time of path. This value is expressed in local time.
        /// </param>
        public void zSetLastWriteTime(string path, double lastWriteTime)
        {
            System.IO.File.SetLastWriteTime(path, Converters.ObjectToDateTime(lastWriteTime));
        }

        /// <summary>
        /// [94] SetLastWriteTimeUtc
        /// 
        /// <summary>
        /// Sets the date and time, in coordinated universal time (UTC), that the specified file 
        /// was last written to.
        /// </summary>
        /// <param name="path">
        /// The file for which to set the date and time information.
        /// </param>
        /// <param name="lastWriteTimeUtc">
        /// A System.DateTime containing the value to set for the last write date and 
        /// time of path. This value is expressed in (UTC) time.
        /// </param>
        public void zSetLastWriteTimeUtc(string path, double lastWriteTimeUtc)
        {
            System.IO.File.SetLastWriteTimeUtc(path, Converters.ObjectToDateTime(lastWriteTimeUtc));
        }

        /// <summary>
        /// [98] WriteAllBytes
        /// 
        /// <summary>
        /// Creates a new file, writes the specified byte array to the file, and then closes 
        /// the file. If the target file already exists, it is overwritten.
        /// </summary>
        /// <param name="path">
        /// The file to write to.
        /// </param>
        /// <param name="bytes">
        /// The bytes to write to the file.
        /// </param>
        public void zWriteAllBytes(string path, int[] bytes)
        {
            System.IO.File.WriteAllBytes(path, Converters.IntToByte(bytes));
        }

        /// <summary>
        /// [99] WriteAllLines
        /// 
        /// <summary>
        /// Creates a new file, write the specified string array to the file, 
        /// and then closes the file. If the target file already exists, it is overwritten.
        /// </summary>
        /// <param name="path">
        /// The file to write to.
        /// </param>
        /// <param name="contents">
        /// The string array to write to the file.
        /// </param>
        public void zWriteAllLines(string path, string[] contents)
        {
            System.IO.File.WriteAllLines(path, contents);
        }

        /// <summary>
        /// [103] WriteAllText
        /// 
        /// <summary>
        /// Creates a new file, writes the specified string to the file, and then closes the file. 
        /// If the target file already exists, it is overwritten.
        /// </summary>
        /// <param name="path">
        /// The file to write to.
        /// </param>
        /// <param name="contents">
        /// The string to write to the file.
        /// </param>
        public void zWriteAllText(string path, string contents)
        {
            System.IO.File.WriteAllText(path, contents);
        }
        #endregion

        #region Util Methods
        /// <summary>
        /// File constructor
        /// </summary>
        public void zFileConstructor() { }
        #endregion

        #region documentation methods
        /// <summary>
        /// One-argument method {ZDOC}
        /// 
        /// </summary>
        [Display(
        Name = "zDoc",
        Description =
@"
Syntax: documentation←'obj'⎕wi'*zDoc'element
Retrieve the documentation for the specified element
element:  a case sensitive property, method or event name (without the z prefix)
documentation:  an nested vector of strings containing the element documentation
")]
        public string[] zDoc(string element)
        {
            zGenerate zz = new zGenerate();
            List<string> ls = new List<string>();
            ls.AddRange(zz.GetPropertyDescription("System.IO.File", element));
            ls.AddRange(zz.GetMethodDescription("System.IO.File", element));
            ls.AddRange(zz.GetEventDescription("System.IO.File", element));
            return ls.ToArray();
        }

        /// <summary>
        /// Return an array of added properties
        /// </summary>
        /// <returns></returns>
        private string[] CustomProps()
        {
            return new string[] { };
        }

        /// <summary>
        /// Return an array of added methods
        /// </summary>
        /// <returns></returns>
        private string[] CustomMethods()
        {
            return new string[] { "zDoc" };
        }
        #endregion
    }
}
