/*
 * Declares the COM contract for a per-file object. Apart from zInit, no member takes a file path,
 * so the instance itself carries its target and zInit is the only member that accepts a name.
 * Timestamps and length are typed double and attributes int.
 */
using System;
using System.Runtime.InteropServices;
namespace WELROFEN.zObjects
{
    [Guid("5C764E5D-DAE2-482E-A067-C20FC5937ACA")]
    public interface IzFileInfo
    {
        int zAttributes { get; set; }
        double zCreationTime { get; set; }
        double zCreationTimeUtc { get; set; }
        object zDirectory { get; }
        string zDirectoryName { get; }
        bool zExists { get; }
        string zExtension { get; }
        string zFullName { get; }
        bool zIsReadOnly { get; set; }
        double zLastAccessTime { get; set; }
        double zLastAccessTimeUtc { get; set; }
        double zLastWriteTime { get; set; }
        double zLastWriteTimeUtc { get; set; }
        double zLength { get; }
        string zName { get; }
        object MainProps { get; }
        /// <summary>
        /// zCopyTo and zReplace return object, which gives the client a late-bound result. Their
        /// overloads export under suffixed names such as zCopyTo_2 and zReplace_2.
        /// </summary>
        object zCopyTo(string destFileName);
        object zCopyTo(string destFileName, bool overwrite);
        void zDecrypt();
        void zDelete();
        void zEncrypt();
        bool zEquals(object obj);
        int zGetHashCode();
        object zGetLifetimeService();
        object zInitializeLifetimeService();
        void zMoveTo(string destFileName);
        void zRefresh();
        object zReplace(string destinationFileName, string destinationBackupFileName);
        object zReplace(string destinationFileName, string destinationBackupFileName, bool ignoreMetadataErrors);
        string zToString();
        string[] zDoc(string element);
        void zInit(string dirName);
    }
}
