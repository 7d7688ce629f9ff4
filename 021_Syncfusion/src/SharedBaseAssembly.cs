using System;
using System.ComponentModel;
using System.Reflection;

namespace Syncfusion
{
	/// <summary>
	/// This class provides access to common information about this assembly. It is duplicated in all project-specific assemblies.
	/// </summary>
    public class SharedBaseAssembly
    {
        #region Public

        /// <summary>
        /// Returns the assembly name.
        /// </summary>
        public static readonly string Name = null;

        /// <summary>
        /// Returns the assembly.
        /// </summary>
        public static readonly Assembly Assembly;

        /// <summary>
        /// Returns the root namespace for this assembly. 
        /// </summary>
        public static readonly string RootNamespace = "Syncfusion.DashboardDesigner.WPF.VisualStudio.Design";


        #endregion // Public


        #region Constructors

        /// <summary>
        /// Initializes the static members of the SharedBaseAssembly class.
        /// </summary>
        static SharedBaseAssembly()
        {
            // The static constructor runs before any static member is read, so Name and Assembly
            // are set before AssemblyResolver can use them.
            Assembly = typeof(SharedBaseAssembly).Assembly;

            string s = Assembly.FullName;
            // Assembly.FullName always has the form "Name, Version=..., Culture=...,
            // PublicKeyToken=...", so the text before the first comma is the simple name.
            int i = s.IndexOf(",");
            Name = s.Substring(0, i);
        }

        #endregion // Constructors


        #region AssemblyResolver

        /// <summary>
        /// Used to resolve related dll names to the local dll. 
        /// </summary>
        /// <param name="sender">The origin of the event.</param>
        /// <param name="e">Arguments of the resolve event.</param>
        /// <returns>The correct assembly, or null if an appropriate match is not found.</returns>
        /// <remarks>
        /// Versioning issues sometimes arise when Windows cannot find an assembly with the same name as the one which is referenced.
        /// This function performs inexact matching of assembly names in case it finds assemblies which are similar but not exactly alike.
        ///<para>The step to assign the delegate is as follows:
        ///<code><![CDATA[
        ///AppDomain currentDomain = AppDomain.CurrentDomain;
        ///currentDomain.AssemblyResolve += new ResolveEventHandler(AssemblyResolver.AssemblyResolver);
        ///]]></code>
        ///</para>
        /// </remarks>
        public static Assembly AssemblyResolver(object sender, ResolveEventArgs e)
        {
            // StartsWith matches by prefix, so any request whose name begins with this assembly's
            // name resolves here, whatever its version, culture or key. A longer name that merely
            // shares the prefix also matches.
            if (e.Name.StartsWith(Name))
            {
                return Assembly; 
            }

            // Checked after this assembly's own name, so a name that starts with both prefixes
            // resolves to this assembly.
            if (e.Name.StartsWith(CoreAssembly.Name))
            {
                return CoreAssembly.Assembly;
            }

            string s1 = e.Name.Split(',')[0].Trim().ToLower();
            // Only assemblies already loaded into the current domain are considered; nothing is
            // loaded from disk here.
            Assembly[] oAssemblies = AppDomain.CurrentDomain.GetAssemblies();
            for (int i = 0; i < oAssemblies.Length; i++)
            {
                // Names are compared case-insensitively and exactly, and the first loaded match in
                // domain order wins.
                if (oAssemblies[i].GetName().Name.ToLower() == s1)
                {
                    return oAssemblies[i];
                }
            }

            // Returning null lets the runtime keep looking through other handlers, or report the
            // load failure.
            return null;
        }
        
        #endregion // AssemblyResolver
    }

    /// <summary>
    /// This class is provided to maintain backward compatibility to the pre-existing class names.
    /// </summary>
    /// <remarks>This is a wrapper for <see cref="SharedBaseAssembly"/></remarks>
    [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
    class AssemblyInfo : SharedBaseAssembly
    {
    }
}
