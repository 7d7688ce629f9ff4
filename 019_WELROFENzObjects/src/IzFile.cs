/*
 * Declares the COM contract for file operations that take a path on each call, covering reading,
 * writing, copying, moving, replacing, attributes and timestamps. Types are narrowed for
 * automation: byte content is typed as int arrays, attributes as int and timestamps as double.
 * Several operations come in overloaded pairs, which COM callers reach under separate decorated
 * names.
 */
using System;
using System.Runtime.InteropServices;
namespace WELROFEN.zObjects
{
    /// <summary>
    /// Being dual by default, reordering or inserting members here shifts the vtable seen by
    /// early-bound clients, even though late-bound callers are unaffected.
    /// </summary>
    [Guid("9BE2F67C-9160-461E-838E-1D8F0E6D9533")]
    public interface IzFile
    {
        object MainProps { get; }
        void zAppendAllText(string path, string contents);
        void zCopy(string sourceFileName, string destFileName);
        /// <summary>
        /// Overloads such as this are exported with suffixed names, so COM callers see zCopy and
        /// zCopy_2, and likewise for zReplace, zGetFolderPath and similar pairs.
        /// </summary>
        void zCopy(string sourceFileName, string destFileName, bool overwrite);
        void zDecrypt(string path);
        void zDelete(string path);
        void zEncrypt(string path);
        bool zEquals(object obj);
        bool zExists(string path);
        int zGetAttributes(string path);
        double zGetCreationTime(string path);
        double zGetCreationTimeUtc(string path);
        double zGetLastAccessTime(string path);
        double zGetLastAccessTimeUtc(string path);
        double zGetLastWriteTime(string path);
        double zGetLastWriteTimeUtc(string path);
        void zMove(string sourceFileName, string destFileName);
        /// <summary>
        /// Byte content is typed int[] here and in zWriteAllBytes, one element per byte position.
        /// </summary>
        int[] zReadAllBytes(string path);
        string[] zReadAllLines(string path);
        string zReadAllText(string path);
        void zReplace(string sourceFileName, string destinationFileName, string destinationBackupFileName);
        void zReplace(string sourceFileName, string destinationFileName, string destinationBackupFileName, bool ignoreMetadataErrors);
        void zSetAttributes(string path, int fileAttributes);
        void zSetCreationTime(string path, double creationTime);
        void zSetCreationTimeUtc(string path, double creationTimeUtc);
        void zSetLastAccessTime(string path, double lastAccessTime);
        void zSetLastAccessTimeUtc(string path, double lastAccessTimeUtc);
        void zSetLastWriteTime(string path, double lastWriteTime);
        void zSetLastWriteTimeUtc(string path, double lastWriteTimeUtc);
        void zWriteAllBytes(string path, int[] bytes);
        void zWriteAllLines(string path, string[] contents);
        void zWriteAllText(string path, string contents);
        string[] zDoc(string element);
    }
}
