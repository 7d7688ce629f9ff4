using System;
using System.Reflection;

namespace Syncfusion
{
    /// <summary>
    /// Summary description for WPFAssemblyInfo.
    /// </summary>
    public class DashboardDesignerWPFAssembly
    {
        /// <summary>
        /// Represents the name.
        /// </summary>
        public static readonly string Name;

        /// <summary>
        /// Represents the assembly.
        /// </summary>
        public static readonly Assembly Assembly;

        /// <summary>
        /// Represents the root namespace.
        /// </summary>
        public static readonly string RootNamespace;

        // static initializer to ensure the strings get initted first
        static DashboardDesignerWPFAssembly()
        {
            RootNamespace = "Syncfusion.Windows.Controls.Olap.Dashboard";

            // The assembly containing this type; its full name supplies the simple name below.
            Assembly = typeof(DashboardDesignerWPFAssembly).Assembly;
            string asmName = Assembly.FullName;
            int firstComma = asmName.IndexOf(",");
            Name = asmName.Substring(0, firstComma);
        }

        /// <summary>
        /// Assembly resolver delegate which resolves the requested assembly.
        /// </summary>
        /// <param name="sender"> The sender.</param>
        /// <param name="e"> The EventArgs.<see cref="ResolveEventArgs"/>.</param>
        /// <returns>returns the requested Assembly.</returns>
        public static Assembly AssemblyResolver(object sender, ResolveEventArgs e)
        {
            // A prefix match, so any requested name that merely begins with the shared base name
            // is resolved to that assembly; this check runs before the two below.
            if (e.Name.StartsWith(Syncfusion.SharedBaseAssembly.Name))
            {
                return SharedBaseAssembly.Assembly;
            }
            if (e.Name.StartsWith(Syncfusion.DashboardDesignerWPFAssembly.Name))
            {
                return Syncfusion.DashboardDesignerWPFAssembly.Assembly;
            }
            else if (e.Name.StartsWith(Syncfusion.CoreAssembly.Name))
            {
                return Syncfusion.CoreAssembly.Assembly;
            }
            else
            {
                Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();
                for (int i = 0; i < assemblies.Length; i++)
                {
                    // Only the simple name is compared, so a request carrying a full display name
                    // matches here only if it equals that bare name exactly.
                    if (assemblies[i].GetName().Name == e.Name)
                    {
                        return assemblies[i];
                    }
                }
            }
            // Returning null lets the runtime go on and report the load failure.
            return null;
        }
    }

    /// <summary>
    /// Summary description for AssemblyInfo.
    /// </summary>
    internal class AssemblyInfo : DashboardDesignerWPFAssembly
    {
    }
}
