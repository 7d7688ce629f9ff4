using System;
using System.Reflection;

namespace Syncfusion
{
    /// <summary>
    /// This class provides basic information for SharedBaseAssembly. It should be used as
    /// base class for any information assembly, in order to make it correctly resolve other
    /// resources.
    /// </summary>
    public class SharedBaseAssembly
    {
        /// <summary>
        /// Name of SharedBaseAssembly. This string can be used to check in AssemblyResolver if 
        /// requested assembly is resolved
        /// </summary>
        public static readonly string Name;

        /// <summary>
        /// Reference to SharedBaseAssembly. This object can be returned in AssemblyResolver
        /// </summary>
        public static readonly Assembly Assembly;

        /// <summary>
        /// Specifies root namespace for this project.
        /// </summary>
        public static readonly string RootNamespace;

        static SharedBaseAssembly()
        {
            SharedBaseAssembly.RootNamespace = "Syncfusion.DashboardViewer.WPF.VisualStudio.Design";
            Assembly = typeof(SharedBaseAssembly).Assembly;
            string fullName = Assembly.FullName;
            // Assembly.FullName begins with the simple name and then a comma, as in "Name,
            // Version=..., Culture=..., PublicKeyToken=...", so the text before the first comma is
            // the simple name. If no comma were found, index would be -1 and Substring would
            // throw.
            int index = fullName.IndexOf(",");
            Name = fullName.Substring(0, index);
        }

        /// <summary>
        /// This method can be used in any VS project, in which BaseInformation is used. It
        /// will resolve all other assemblies related to VS.
        /// </summary>
        /// <param name="sender">Who initiated assembly resolving.</param>
        /// <param name="e">Resolve parameters.</param>
        /// <returns>Returns Assembly if it has been resolved.</returns>
        public static Assembly AssemblyResolver(object sender, ResolveEventArgs e)
        {
            // StartsWith also matches any longer name that shares this prefix, so such a request
            // is answered with this assembly.
            if (e.Name.StartsWith(Name))
            {
                return SharedBaseAssembly.Assembly;
            }

            if (e.Name.StartsWith(CoreAssembly.Name))
            {
                return CoreAssembly.Assembly;
            }

            // Only the requested name is lowered here, so a full display name that contains a
            // version never equals a loaded simple name. Such requests fall through to null.
            string assemblyName = e.Name.ToLower();
            Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();
            for (int i = 0; i < assemblies.Length; i++)
            {
                if (assemblies[i].GetName().Name.ToLower() == assemblyName)
                {
                    return assemblies[i];
                }
            }

            // Returning null lets the runtime go on to other resolvers or fail the load as usual.
            return null;
        }
    }

    internal class AssemblyInfo : SharedBaseAssembly
    {
    }
}
