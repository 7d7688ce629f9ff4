/*
 * Declares two dual COM interfaces for file-system directories, with member names following
 * System.IO Directory and DirectoryInfo under a z prefix. IzDirectory passes a path on each member
 * that acts on a directory. Most IzDirectoryInfo members take none and act on the directory named
 * through zInit. Times cross both interfaces as double and search options as Int32, so neither
 * DateTime nor an enum enters the COM contract.
 */
namespace WELROFEN.zObjects
{
	using System;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;

	/// <summary>
	/// Summary of IzDirectory
	/// </summary>
	[Guid("01D4CB9C-C93B-45E8-A686-1F59F8A03DF7")]
	public interface IzDirectory
	{
		// Methods:
		object zCreateDirectory(string path);
		void zDelete(string path);
		void zDelete(string path, bool recursive);
		bool zEquals(object obj);
		bool zExists(string path);
		double zGetCreationTime(string path);
		double zGetCreationTimeUtc(string path);
		string zGetCurrentDirectory();
		string[] zGetDirectories(string path);
		string[] zGetDirectories(string path, string searchPattern);
		/// <summary>
		/// The three-argument overloads of zGetDirectories, zGetFiles and zGetFileSystemEntries add
		/// the search option as an Int32 after the pattern.
		/// </summary>
		string[] zGetDirectories(string path, string searchPattern, Int32 searchOption);
		string zGetDirectoryRoot(string path);
		string[] zGetFiles(string path);
		string[] zGetFiles(string path, string searchPattern);
		string[] zGetFiles(string path, string searchPattern, Int32 searchOption);
		string[] zGetFileSystemEntries(string path);
		string[] zGetFileSystemEntries(string path, string searchPattern);
		string[] zGetFileSystemEntries(string path, string searchPattern, Int32 searchOption);
		double zGetLastAccessTime(string path);
		double zGetLastAccessTimeUtc(string path);
		double zGetLastWriteTime(string path);
		double zGetLastWriteTimeUtc(string path);
		string[] zGetLogicalDrives();
		/// <summary>
		/// zCreateDirectory and zGetParent return object rather than a directory-info type, so
		/// callers receive whatever the implementer wraps.
		/// </summary>
		object zGetParent(string path);
		void zMove(string sourceDirName, string destDirName);
		void zSetCreationTime(string path, double creationTime);
		void zSetCreationTimeUtc(string path, double creationTimeUtc);
		void zSetCurrentDirectory(string path);
		void zSetLastAccessTime(string path, double lastAccessTime);
		void zSetLastAccessTimeUtc(string path, double lastAccessTimeUtc);
		void zSetLastWriteTime(string path, double lastWriteTime);
		void zSetLastWriteTimeUtc(string path, double lastWriteTimeUtc);
		string[] zDoc(string element);

		// Properties:
		object MainProps
		{
			get;
		}
	}
	
	/// <summary>
	/// Summary of IzDirectoryInfo
	/// </summary>
	[Guid("A0C99C85-CE6E-4520-86F3-FFC0C8B7F674")]
	public interface IzDirectoryInfo
	{
		// Methods:
		void zInit(string dirName);
		/// <summary>
		/// zInit, just above, is the only IzDirectoryInfo member taking a directory name, so
		/// parameterless members such as zCreate, zDelete and zRefresh have no other argument
		/// telling them which directory to act on.
		/// </summary>
		void zCreate();
		object zCreateSubdirectory(string path);
		void zDelete();
		void zDelete(bool recursive);
		bool zEquals(object obj);
		/// <summary>
		/// zGetDirectories and zGetFiles return a single object here, whereas their IzDirectory
		/// counterparts return string arrays.
		/// </summary>
		object zGetDirectories();
		object zGetDirectories(string searchPattern);
		object zGetDirectories(string searchPattern, Int32 searchOption);
		object zGetFiles(string searchPattern);
		object zGetFiles(string searchPattern, Int32 searchOption);
		object zGetFiles();
		int zGetHashCode();
		object zGetLifetimeService();
		object zInitializeLifetimeService();
		void zMoveTo(string destDirName);
		void zRefresh();
		string zToString();
		string[] zDoc(string element);

		// Properties:
		Int32 zAttributes
		{
			get;
			set;
		}

		double zCreationTime
		{
			get;
			set;
		}

		double zCreationTimeUtc
		{
			get;
			set;
		}

		bool zExists
		{
			get;
		}

		string zExtension
		{
			get;
		}

		string zFullName
		{
			get;
		}

		double zLastAccessTime
		{
			get;
			set;
		}

		double zLastAccessTimeUtc
		{
			get;
			set;
		}

		double zLastWriteTime
		{
			get;
			set;
		}

		double zLastWriteTimeUtc
		{
			get;
			set;
		}

		string zName
		{
			get;
		}

		object zParent
		{
			get;
		}

		object zRoot
		{
			get;
		}

		object MainProps
		{
			get;
		}
	}
}
