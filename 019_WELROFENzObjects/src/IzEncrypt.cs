/*
 * Declares a dispatch-only COM contract that encrypts and decrypts text and files, alongside a
 * read-write zEncryptionKey property and four parameterless members that return strings.
 */
using System;
using System.Runtime.InteropServices;
namespace WELROFEN.zObjects
{
    [Guid("EBDECD56-4A4A-4562-8E0B-E2AF51D09144")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzEncrypt
    {
        string zEncryptionKey { get; set; }
        void zDecryptFile(string inputFile, string outputFile);
        void zEncryptFile(string inputFile, string outputFile);
        string zDecryptText(string cipherText);
        string zEncryptText(string clearText);
        string zDecryptFileDoc();
        string zEncryptFileDoc();
        string zDecryptTextDoc();
        string zEncryptTextDoc();
    }
}
