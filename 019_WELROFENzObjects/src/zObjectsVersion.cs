/*
 * Reports this library's assembly version to COM clients, which create the class by its fixed GUID
 * or ProgID and read zVersion through IzObjectsVersion.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Reflection;
using System.Management;
using System.Runtime.InteropServices;
using System.Net.Mail;
using System.Xml.XPath;
using System.Xml.Serialization;
using Microsoft.Win32;
using System.Security.AccessControl;
using System.Security.Principal;
using Microsoft.VisualBasic.FileIO;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
using System.Security.Cryptography;
namespace WELROFEN.zObjects
{
    /// <summary>
    /// With no generated class interface, COM callers reach zVersion through IzObjectsVersion.
    /// </summary>
    [Guid("0ABD405E-584A-417F-AADF-D04CDB0C412E")]
    [ProgId("WELROFEN.zObjects.zObjectsVersion")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(IzObjectsVersionEvents))]
    public class zObjectsVersion : IzObjectsVersion
    {
        public string zVersion
        {
            get
            {
                return Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }
    }
}
