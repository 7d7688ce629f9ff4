using System.Runtime.InteropServices;

namespace WELROFEN.Setup
{
    internal static partial class Program
    {
        private static partial class FolderPicker
        {
            // The shell's file dialog class (CLSID_FileOpenDialog), used through IFileDialog.
            // Where COM is missing (Mono), creating it throws and Show returns null: the
            // folder typed in the box stays.
            [ComImport, Guid("DC1C5A9C-E88A-4dde-A5A1-60F82A20AEF7")]
            private class FileOpenDialogCom { }
        }
    }
}
