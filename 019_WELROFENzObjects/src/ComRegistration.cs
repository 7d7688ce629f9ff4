/*
 * Adds or removes the registry entries under HKEY_CLASSES_ROOT\CLSID that mark a COM class as an
 * ActiveX control. Both methods find the key through ClsidKey. RegisterControl writes four
 * subkeys, and UnregisterControl deletes exactly those four, leaving the CLSID key and anything
 * else under it in place.
 */
using System;
using System.Reflection;
using Microsoft.Win32;

namespace WELROFEN.zObjects
{
    /// <summary>
    /// Called from the controls' ComRegisterFunction/ComUnregisterFunction when the assembly is
    /// registered for COM: marks the class's CLSID key as an ActiveX control (Control, MiscStatus,
    /// TypeLib, Version), or removes those marks again.
    /// </summary>
    public static class ComRegistration
    {
        const string MiscStatus = "131457"; // OLEMISC: RECOMPOSEONRESIZE | CANTLINKINSIDE | INSIDEOUT | ACTIVATEWHENVISIBLE | SETCLIENTSITEFIRST

        /// <summary>
        /// The "B" format wraps the type's GUID in braces and the result is upper-cased, so
        /// register and unregister build the same key name.
        /// </summary>
        static string ClsidKey(Type t) { return @"CLSID\" + t.GUID.ToString("B").ToUpperInvariant(); }

        public static void RegisterControl(Type t)
        {
            // CreateSubKey opens the key when it already exists, so registering again overwrites
            // the values rather than failing.
            using (RegistryKey key = Registry.ClassesRoot.CreateSubKey(ClsidKey(t)))
            {
                key.CreateSubKey("Control").Close();
                using (RegistryKey misc = key.CreateSubKey("MiscStatus"))
                {
                    misc.SetValue("", "0");
                    // Subkey 1 holds the status flags for the content aspect, while the default
                    // value 0 covers the other aspects.
                    using (RegistryKey aspect = misc.CreateSubKey("1")) aspect.SetValue("", MiscStatus);
                }
                using (RegistryKey lib = key.CreateSubKey("TypeLib"))
                    lib.SetValue("", TypeLibId(t.Assembly));
                Version v = t.Assembly.GetName().Version;
                using (RegistryKey ver = key.CreateSubKey("Version")) ver.SetValue("", v.Major + "." + v.Minor);
            }
        }

        public static void UnregisterControl(Type t)
        {
            using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(ClsidKey(t), true))
            {
                if (key == null) return;
                foreach (string sub in new[] { "Control", "MiscStatus", "TypeLib", "Version" })
                    key.DeleteSubKeyTree(sub, false);
            }
        }

        static string TypeLibId(Assembly a)
        {
            // On a runtime that throws NotImplementedException here, TypeLib gets an empty value
            // instead of registration failing. Other exceptions still propagate.
            try { return System.Runtime.InteropServices.Marshal.GetTypeLibGuidForAssembly(a).ToString("B").ToUpperInvariant(); }
            catch (NotImplementedException) { return ""; }
        }
    }
}
