/*
 * Exposes System.IO.Directory and System.IO.DirectoryInfo to a COM host through two classes. Their
 * z-prefixed members forward to the framework and pass dates and DirectoryInfo or FileInfo results
 * through Converters so the host gets numbers and host objects. zDirectory holds no state and
 * hands each path straight to the static Directory methods. zDirectoryInfo wraps one DirectoryInfo
 * in its obj field, which starts at c:\ and is replaced by zInit. Each class reports what the host
 * can call through MainProps, pairing framework member names with flag arrays and appending custom
 * names, and zDoc in both fetches help text through zGenerate keyed on the wrapped framework
 * type's name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.ComponentModel;
using System.Xml.XPath;
using System.IO;

namespace WELROFEN.zObjects {
	// zDirectory ========================================================================
	[Guid(zDirectory.ClassId), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof(IzDirectoryEvents))]
	public class zDirectory : IzDirectory {
		/// <summary>
		/// ClassId feeds the Guid attribute on the class, so it is the COM identity hosts register
		/// and create the class by; changing it breaks existing registrations.
		/// </summary>
		public const string ClassId = "0815B6F8-F4A6-4E66-841C-BDAF686FBDA6";
		public const string InterfaceId = "01D4CB9C-C93B-45E8-A686-1F59F8A03DF7";
		public const string EventsId = "E0656DC6-9B68-4680-A9B2-B421B7711EAE";

		// Constructor --------------------------------------------------------------------

		public zDirectory() {
			// zDirectoryConstructor is empty, so a zDirectory keeps no state and every call works
			// only on the path it is given.
			zDirectoryConstructor();
		}

		/// <summary>
		/// Builds the member list the host reads to learn what it can call. The six slots are
		/// returned in a fixed order (properties, methods, events, property flags, method flags,
		/// event flags), and the host reads them by position, so the order must not change.
		/// </summary>
		public object MainProps
		{ get {
			string mainProps1 = "";
			// Overloads are listed as Name, Name_2, Name_3 in order of parameter count, without
			// the z prefix, e.g. Delete maps to zDelete(path) and Delete_2 to zDelete(path,
			// recursive).
			string mainMeths1 = "CreateDirectory,CreateDirectory_2,Delete,Delete_2,EnumerateDirectories,EnumerateDirectories_2,EnumerateDirectories_3,EnumerateFiles,EnumerateFiles_2,EnumerateFiles_3,EnumerateFileSystemEntries,EnumerateFileSystemEntries_2,EnumerateFileSystemEntries_3,Exists,GetAccessControl,GetAccessControl_2,GetCreationTime,GetCreationTimeUtc,GetCurrentDirectory,GetDirectories,GetDirectories_2,GetDirectories_3,GetDirectoryRoot,GetFiles,GetFiles_2,GetFiles_3,GetFileSystemEntries,GetFileSystemEntries_2,GetFileSystemEntries_3,GetLastAccessTime,GetLastAccessTimeUtc,GetLastWriteTime,GetLastWriteTimeUtc,GetLogicalDrives,GetParent,Move,SetAccessControl,SetCreationTime,SetCreationTimeUtc,SetCurrentDirectory,SetLastAccessTime,SetLastAccessTimeUtc,SetLastWriteTime,SetLastWriteTimeUtc";
			string mainProps2 = "";
			// Fixed names come first and custom names are appended after them, so adding a custom
			// member never shifts the position of a framework member.
			string[] mainProps = Enumerable.ToArray(Enumerable.Concat<string>(mainProps1.Split(','),Enumerable.Select<string,string>(CustomProps(),x=>x)));
			string[] mainMeths = Enumerable.ToArray(Enumerable.Concat<string>(mainMeths1.Split(','),Enumerable.Select<string,string>(CustomMethods(),x=>x)));
			string[] events = Enumerable.ToArray(Enumerable.OrderBy(Enumerable.Distinct(mainProps2.Split(',')),x=>x));
			bool[] PropFlags = new bool[]{};
			// Each flag pairs by position with one of the 44 names in mainMeths1, and true marks
			// names that have a z wrapper in this class: CreateDirectory is true but
			// CreateDirectory_2 false, and every Enumerate entry is false. The appended custom
			// names such as zDoc get no flag, so this array is shorter than mainMeths.
			bool[] MethodFlags = new bool[]{true,false,true,true,false,false,false,false,false,false,false,false,false,true,false,false,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,false,true,true,true,true,true,true,true};
			bool[] EventFlags = new bool[]{};
			return new object[]{mainProps,mainMeths,events,PropFlags,MethodFlags,EventFlags};
		}
		}

		// Public Methods -----------------------------------------------------------------

		public object zCreateDirectory(string path) {
			// Directory.CreateDirectory also returns a DirectoryInfo when the directory already
			// exists, so this works as "get or create"; Converters wraps the result for the host.
			return Converters.DirectoryInfoToObject(Directory.CreateDirectory(path));
		}

		public void zDelete(string path) {
			// This overload removes only an empty directory; Directory.Delete throws IOException
			// if files or subdirectories remain, so a whole tree needs the recursive overload.
			Directory.Delete(path);
		}

		public void zDelete(string path, bool recursive) {
			Directory.Delete(path,recursive);
		}

		public bool zEquals(object obj) {
			// No Equals override exists in this class, so this is reference equality: true only
			// when obj is this same zDirectory instance.
			return this.Equals(obj);
		}

		public bool zExists(string path) {
			return Directory.Exists(path);
		}

		public double zGetCreationTime(string path) {
			// The DateTime is turned into a number by Converters.DateTimeToDouble for the host;
			// the setters below take such a number back through Converters.ObjectToDateTime before
			// applying it.
			return Converters.DateTimeToDouble(Directory.GetCreationTime(path));
		}

		public double zGetCreationTimeUtc(string path) {
			return Converters.DateTimeToDouble(Directory.GetCreationTimeUtc(path));
		}

		public string zGetCurrentDirectory() {
			// The current directory is process-wide, so zSetCurrentDirectory changes how every
			// later relative path in the process resolves, including paths given to
			// zDirectoryInfo.zInit.
			return Directory.GetCurrentDirectory();
		}

		public string[] zGetDirectories(string path) {
			return Directory.GetDirectories(path);
		}

		public string[] zGetDirectories(string path, string searchPattern) {
			return Directory.GetDirectories(path,searchPattern);
		}

		public string[] zGetDirectories(string path, string searchPattern, int searchOption) {
			// The int is cast to SearchOption without a check: 0 is TopDirectoryOnly and 1 is
			// AllDirectories, while any other value reaches the framework call, which throws
			// ArgumentOutOfRangeException; zGetFiles and zGetFileSystemEntries below behave the
			// same way.
			return Directory.GetDirectories(path,searchPattern,(System.IO.SearchOption)searchOption);
		}

		public string zGetDirectoryRoot(string path) {
			return Directory.GetDirectoryRoot( path);
		}

		public string[] zGetFiles(string path) {
			return Directory.GetFiles(path);
		}

		public string[] zGetFiles(string path, string searchPattern) {
			return Directory.GetFiles(path,searchPattern);
		}

		public string[] zGetFiles(string path, string searchPattern, int searchOption) {
			return Directory.GetFiles(path,searchPattern,(System.IO.SearchOption)searchOption);
		}

		public string[] zGetFileSystemEntries(string path) {
			return Directory.GetFileSystemEntries(path);
		}

		public string[] zGetFileSystemEntries(string path, string searchPattern) {
			return Directory.GetFileSystemEntries(path,searchPattern);
		}

		public string[] zGetFileSystemEntries(string path, string searchPattern, int searchOption) {
			return Directory.GetFileSystemEntries(path,searchPattern,(System.IO.SearchOption)searchOption);
		}

		public double zGetLastAccessTime(string path) {
			return Converters.DateTimeToDouble(Directory.GetLastAccessTime(path));
		}

		public double zGetLastAccessTimeUtc(string path) {
			return Converters.DateTimeToDouble(Directory.GetLastAccessTimeUtc(path));
		}

		public double zGetLastWriteTime(string path) {
			return Converters.DateTimeToDouble(Directory.GetLastWriteTime(path));
		}

		public double zGetLastWriteTimeUtc(string path) {
			return Converters.DateTimeToDouble(Directory.GetLastWriteTimeUtc(path));
		}

		public string[] zGetLogicalDrives() {
			return Directory.GetLogicalDrives();
		}

		public object zGetParent(string path) {
			// Directory.GetParent returns null for a root path, and that null is what Converters
			// receives.
			return Converters.DirectoryInfoToObject(Directory.GetParent(path));
		}

		public void zMove(string sourceDirName, string destDirName) {
			// Directory.Move also renames, and source and destination must be on the same volume
			// or it throws IOException.
			Directory.Move(sourceDirName,destDirName);
		}

		public void zSetCreationTime(string path, double creationTime) {
			Directory.SetCreationTime(path,Converters.ObjectToDateTime(creationTime));
		}

		public void zSetCreationTimeUtc(string path, double creationTimeUtc) {
			Directory.SetCreationTimeUtc(path,Converters.ObjectToDateTime(creationTimeUtc));
		}

		public void zSetCurrentDirectory(string path) {
			Directory.SetCurrentDirectory(path);
		}

		public void zSetLastAccessTime(string path, double lastAccessTime) {
			Directory.SetLastAccessTime(path,Converters.ObjectToDateTime(lastAccessTime));
		}

		public void zSetLastAccessTimeUtc(string path, double lastAccessTimeUtc) {
			Directory.SetLastAccessTimeUtc(path,Converters.ObjectToDateTime(lastAccessTimeUtc));
		}

		public void zSetLastWriteTime(string path, double lastWriteTime) {
			Directory.SetLastWriteTime(path,Converters.ObjectToDateTime(lastWriteTime));
		}

		public void zSetLastWriteTimeUtc(string path, double lastWriteTimeUtc) {
			Directory.SetLastWriteTimeUtc(path,Converters.ObjectToDateTime(lastWriteTimeUtc));
		}

		// Constructor --------------------------------------------------------------------

		public void zDirectoryConstructor() {
		}

		// Documentation Method ----------------------------------------------------------

		[Display(Name="zDoc",Description = @"
Syntax: documentation←'obj'⎕wi'*zDoc'element
Retrieve the documentation for the specified element
element:  a case sensitive property, method or event name (without the z prefix)
documentation:  an nested vector of strings containing the element documentation
")]public string[] zDoc(string element) {
			// A new zGenerate is created for each call; the result is the property, method and
			// event descriptions for the element on System.IO.Directory, joined in that order.
			zGenerate generate = new zGenerate();
			var docList = new List<string>();
			docList.AddRange(generate.GetPropertyDescription("System.IO.Directory",element));
			docList.AddRange(generate.GetMethodDescription("System.IO.Directory",element));
			docList.AddRange(generate.GetEventDescription("System.IO.Directory",element));
			return docList.ToArray();
		}
		
		// Custom Methods -----------------------------------------------------------------

		private string[] CustomProps() {
			// No custom properties, so the property list in MainProps holds only the fixed names.
			return new string[]{};
		}

		private string[] CustomMethods() {
			// zDoc keeps its z prefix here, unlike the fixed names, and is appended at the end of
			// the method list in MainProps.
			return new string[]{"zDoc"};
		}

	}

	// zDirectoryInfo ========================================================================
	[Guid(zDirectoryInfo.ClassId), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof(IzDirectoryInfoEvents))]
	public class zDirectoryInfo : IzDirectoryInfo {
		/// <summary>
		/// As in zDirectory, ClassId fixes the COM class identity through the Guid attribute.
		/// </summary>
		public const string ClassId = "14DD7432-455D-4031-AA16-42D6B852284F";
		public const string InterfaceId = "A0C99C85-CE6E-4520-86F3-FFC0C8B7F674";
		public const string EventsId = "228916B2-9375-4E6C-AC92-8247BA52978D";

		/// <summary>
		/// The wrapped DirectoryInfo that every member reads or changes; it starts at c:\ and zInit
		/// replaces it, so members act on whichever directory was set last.
		/// </summary>
		public DirectoryInfo obj;

		// Constructor --------------------------------------------------------------------

		public zDirectoryInfo() {
			// zDirectoryInfoConstructor gives obj a default so members don't hit a null reference
			// before zInit.
			zDirectoryInfoConstructor();
		}

		// Get/Set Methods ----------------------------------------------------------------

		public int zAttributes { 
			// Attributes cross as an int that keeps the FileAttributes bit flags, e.g. Directory
			// (16) plus Hidden (2) reads as 18, and setting 18 applies both.
			get { return (int)obj.Attributes; }
			set { obj.Attributes = (System.IO.FileAttributes)value; }
		}

		public double zCreationTime { 
			// DirectoryInfo caches times, attributes and existence after first access, so values
			// can be stale after changes on disk until zRefresh is called.
			get { return Converters.DateTimeToDouble(obj.CreationTime); }
			set { obj.CreationTime = Converters.ObjectToDateTime(value); }
		}

		public double zCreationTimeUtc { 
			get { return Converters.DateTimeToDouble(obj.CreationTimeUtc); }
			set { obj.CreationTimeUtc = Converters.ObjectToDateTime(value); }
		}

		public bool zExists { 
			// Reads the cached flag, so call zRefresh first when the directory may have changed on
			// disk.
			get { return obj.Exists; }
		}

		public string zExtension { 
			get { return obj.Extension; }
		}

		public string zFullName { 
			get { return obj.FullName; }
		}

		public double zLastAccessTime { 
			get { return Converters.DateTimeToDouble(obj.LastAccessTime); }
			set { obj.LastAccessTime = Converters.ObjectToDateTime(value); }
		}

		public double zLastAccessTimeUtc { 
			get { return Converters.DateTimeToDouble(obj.LastAccessTimeUtc); }
			set { obj.LastAccessTimeUtc = Converters.ObjectToDateTime(value); }
		}

		public double zLastWriteTime { 
			get { return Converters.DateTimeToDouble(obj.LastWriteTime); }
			set { obj.LastWriteTime = Converters.ObjectToDateTime(value); }
		}

		public double zLastWriteTimeUtc { 
			get { return Converters.DateTimeToDouble(obj.LastWriteTimeUtc); }
			set { obj.LastWriteTimeUtc = Converters.ObjectToDateTime(value); }
		}

		public string zName { 
			get { return obj.Name; }
		}

		public object zParent { 
			// Parent is null when obj is a root such as the default c:\, and that null is passed
			// to Converters.
			get { return Converters.DirectoryInfoToObject(obj.Parent); }
		}

		public object zRoot { 
			get { return Converters.DirectoryInfoToObject(obj.Root); }
		}

		public object MainProps
		{ get {
			string mainProps1 = "Attributes,CreationTime,CreationTimeUtc,Exists,Extension,FullName,LastAccessTime,LastAccessTimeUtc,LastWriteTime,LastWriteTimeUtc,Root";
			string mainMeths1 = "Create,Create_2,CreateSubdirectory,CreateSubdirectory_2,Delete,Delete_2,EnumerateDirectories,EnumerateDirectories_2,EnumerateDirectories_3,EnumerateFiles,EnumerateFiles_2,EnumerateFiles_3,EnumerateFileSystemInfos,EnumerateFileSystemInfos_2,EnumerateFileSystemInfos_3,GetAccessControl,GetAccessControl_2,GetDirectories,GetDirectories_2,GetDirectories_3,GetFiles,GetFiles_2,GetFiles_3,GetFileSystemInfos,GetFileSystemInfos_2,GetFileSystemInfos_3,GetObjectData,MoveTo,SetAccessControl";
			string mainProps2 = "";
			string[] mainProps = Enumerable.ToArray(Enumerable.Concat<string>(mainProps1.Split(','),Enumerable.Select<string,string>(CustomProps(),x=>x)));
			string[] mainMeths = Enumerable.ToArray(Enumerable.Concat<string>(mainMeths1.Split(','),Enumerable.Select<string,string>(CustomMethods(),x=>x)));
			string[] events = Enumerable.ToArray(Enumerable.OrderBy(Enumerable.Distinct(mainProps2.Split(',')),x=>x));
			// One flag per name in mainProps1, eleven in all, and each is true; every name listed
			// there has a z property above.
			bool[] PropFlags = new bool[]{true,true,true,true,true,true,true,true,true,true,true};
			// As in zDirectory, flags pair by position with the 29 names in mainMeths1 and are
			// true where a z wrapper exists: Create true, Create_2 false, GetDirectories through
			// GetFiles_3 true, the GetFileSystemInfos entries false. The custom zDoc and zInit get
			// no flag.
			bool[] MethodFlags = new bool[]{true,false,true,false,true,true,false,false,false,false,false,false,false,false,false,false,false,true,true,true,true,true,true,false,false,false,false,true,false};
			bool[] EventFlags = new bool[]{};
			return new object[]{mainProps,mainMeths,events,PropFlags,MethodFlags,EventFlags};
		}
		}

		// Public Methods -----------------------------------------------------------------

		public void zCreate() {
			// Creates the directory at obj's path; if it already exists, nothing happens.
			obj.Create();
		}

		public object zCreateSubdirectory(string path) {
			// path is taken relative to obj, and the new subdirectory comes back as a host object.
			return Converters.DirectoryInfoToObject(obj.CreateSubdirectory(path));
		}

		public void zDelete() {
			obj.Delete();
		}

		public void zDelete(bool recursive) {
			obj.Delete(recursive);
		}

		public bool zEquals(object obj) {
			// The parameter shadows the field, hence this.obj; the argument is compared by
			// reference with the wrapped DirectoryInfo, so passing another zDirectoryInfo wrapper
			// gives false.
			return this.obj.Equals(obj);
		}

		public object zGetDirectories() {
			// Each DirectoryInfo is converted by Converters, so the host gets objects here,
			// whereas zDirectory.zGetDirectories returns path strings.
			return Converters.DirectoryInfoArrayToObject(obj.GetDirectories());
		}

		public object zGetDirectories(string searchPattern) {
			return Converters.DirectoryInfoArrayToObject(obj.GetDirectories(searchPattern));
		}

		public object zGetDirectories(string searchPattern, int searchOption) {
			return Converters.DirectoryInfoArrayToObject(obj.GetDirectories(searchPattern,(System.IO.SearchOption)searchOption));
		}

		public object zGetFiles(string searchPattern) {
			return Converters.FileInfoArrayToObject(obj.GetFiles(searchPattern));
		}

		public object zGetFiles(string searchPattern, int searchOption) {
			return Converters.FileInfoArrayToObject(obj.GetFiles(searchPattern,(System.IO.SearchOption)searchOption));
		}

		public object zGetFiles() {
			return Converters.FileInfoArrayToObject(obj.GetFiles());
		}

		public int zGetHashCode() {
			// Hash of the wrapped DirectoryInfo, not of this wrapper.
			return obj.GetHashCode();
		}

		public object zGetLifetimeService() {
			return obj.GetLifetimeService();
		}

		public object zInitializeLifetimeService() {
			return obj.InitializeLifetimeService();
		}

		public void zMoveTo(string destDirName) {
			// MoveTo updates obj to the destination path, so later calls act on the moved
			// directory.
			obj.MoveTo(destDirName);
		}

		public void zRefresh() {
			// Rereads attributes, times and existence from disk into obj's cache, which the
			// getters above then return.
			obj.Refresh();
		}

		public string zToString() {
			// Returns the path as it was passed in, which may be relative, unlike zFullName, which
			// is always the resolved path.
			return obj.ToString();
		}

		// Constructor --------------------------------------------------------------------

		public void zDirectoryInfoConstructor() {
			// The default only names the directory; DirectoryInfo's constructor neither creates
			// nor checks it on disk.
			obj = new System.IO.DirectoryInfo("c:\\");
		}

		// Documentation Method ----------------------------------------------------------

		[Display(Name="zDoc",Description = @"
Syntax: documentation←'obj'⎕wi'*zDoc'element
Retrieve the documentation for the specified element
element:  a case sensitive property, method or event name (without the z prefix)
documentation:  an nested vector of strings containing the element documentation
")]public string[] zDoc(string element) {
			// Same lookup as zDirectory.zDoc but keyed on System.IO.DirectoryInfo.
			zGenerate generate = new zGenerate();
			var docList = new List<string>();
			docList.AddRange(generate.GetPropertyDescription("System.IO.DirectoryInfo",element));
			docList.AddRange(generate.GetMethodDescription("System.IO.DirectoryInfo",element));
			docList.AddRange(generate.GetEventDescription("System.IO.DirectoryInfo",element));
			return docList.ToArray();
		}
		
		// Initialize files and other objects -------------------------------------------

		[Display(Name="zInit",Description = @"
Syntax: 'obj'⎕wi'*zInit'directoryName
Initializes a DirectoryInfo object for the specified directory
directoryName:  a full path directory name
")]public void zInit(string dirName) {
			// A relative dirName is resolved against the current directory at this moment, so a
			// later zSetCurrentDirectory does not move it; the old obj and its cached state are
			// dropped.
			obj = new System.IO.DirectoryInfo(dirName);
		}
		// Custom Methods -----------------------------------------------------------------

		private string[] CustomProps() {
			return new string[]{};
		}

		private string[] CustomMethods() {
			// Both custom names keep the z prefix and follow the fixed methods at the end of the
			// method list in MainProps.
			return new string[]{"zDoc","zInit"};
		}

	}

}
