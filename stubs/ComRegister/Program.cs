// Stand-in for WELROFEN.ComRegister.exe, the tool that registers (or with /u unregisters) the COM
// classes of one dll of the bundle: WELROFEN.ComRegister.exe "<dll>" [/u] /silent
// It loads the dll by reflection and, for each COM-visible class, writes or removes the keys
// Software\Classes\<ProgId>\CLSID and Software\Classes\CLSID\{guid} (InprocServer32 = the dll) in
// HKEY_CURRENT_USER: the per-user registration that the uninstallers read (no administrator rights).
// It has no window: /silent is accepted and the result is printed. Exit code 0 done, 1 failed.
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using Microsoft.Win32;

namespace WELROFEN.ComRegister
{
    static class Program
    {
        static int Main(string[] args)
        {
            bool unregister = args.Any(a => string.Equals(a, "/u", StringComparison.OrdinalIgnoreCase));
            // the dll is the argument that is no option (a Linux path starts with '/' too)
            string dll = args.FirstOrDefault(a => !string.Equals(a, "/u", StringComparison.OrdinalIgnoreCase) && !string.Equals(a, "/silent", StringComparison.OrdinalIgnoreCase));
            if (dll == null) { Console.WriteLine("usage: WELROFEN.ComRegister.exe <dll> [/u] /silent"); return 1; }
            try
            {
                dll = System.IO.Path.GetFullPath(dll);
                Type[] types;
                try { types = Assembly.LoadFrom(dll).GetTypes(); }
                catch (ReflectionTypeLoadException ex) { types = ex.Types.Where(t => t != null).ToArray(); }
                foreach (Type type in types.Where(IsComClass))
                {
                    string progId = Marshal.GenerateProgIdForType(type);
                    string clsid = @"CLSID\" + ClassId(type).ToString("B").ToUpperInvariant();
                    using (RegistryKey classes = Registry.CurrentUser.CreateSubKey(@"Software\Classes"))
                    {
                        if (unregister)
                        {
                            classes.DeleteSubKeyTree(progId, false);
                            classes.DeleteSubKeyTree(clsid, false);
                        }
                        else
                        {
                            using (RegistryKey key = classes.CreateSubKey(progId)) { key.SetValue(null, type.FullName); key.CreateSubKey("CLSID").SetValue(null, clsid.Substring(6)); }
                            using (RegistryKey key = classes.CreateSubKey(clsid))
                            {
                                key.SetValue(null, type.FullName);
                                key.CreateSubKey("ProgId").SetValue(null, progId);
                                using (RegistryKey inproc = key.CreateSubKey("InprocServer32"))
                                {
                                    inproc.SetValue(null, dll);
                                    inproc.SetValue("Class", type.FullName);
                                    inproc.SetValue("Assembly", type.Assembly.FullName);
                                }
                            }
                        }
                    }
                    Console.WriteLine((unregister ? "unregistered " : "registered ") + progId + " " + clsid.Substring(6));
                }
                return 0;
            }
            catch (Exception ex)
            {
                Console.WriteLine(dll + ": " + ex.Message);
                return 1;
            }
        }

        // what regasm registers: public, concrete, non-generic classes with a public parameterless
        // constructor, visible to COM (ComVisible on the class, else on the assembly, else true)
        static bool IsComClass(Type type)
        {
            if (!type.IsClass || !type.IsPublic || type.IsAbstract || type.IsGenericTypeDefinition || type.GetConstructor(Type.EmptyTypes) == null) { return false; }
            ComVisibleAttribute visible = type.GetCustomAttribute<ComVisibleAttribute>(false) ?? type.Assembly.GetCustomAttribute<ComVisibleAttribute>();
            return visible == null || visible.Value;
        }

        // the class's Guid attribute; without one, a GUID made from its full name (Mono gives none)
        static Guid ClassId(Type type)
        {
            if (type.GUID != Guid.Empty) { return type.GUID; }
            using (MD5 md5 = MD5.Create()) { return new Guid(md5.ComputeHash(Encoding.UTF8.GetBytes(type.FullName))); }
        }
    }
}
