using System;
using System.Reflection;

namespace Syncfusion
{
     /// <summary>
	/// The shared base Assembly class.
	/// </summary>
	public class SharedBaseAssembly
	{
		 /// <summary>
		/// Gets the name.
		/// </summary>
		/// <value>The name.</value>
		public static readonly string Name;
        
         /// <summary>
		/// Gets the assembly.
		/// </summary>
		/// <value>The assembly.</value>
		public static readonly Assembly Assembly;
        
         /// <summary>
		/// Gets the root namespace.
		/// </summary>
		/// <value>The root namespace.</value>
		public static readonly string RootNamespace;

		/// <summary>
		/// Initializes the static members of the <see cref="SharedBaseAssembly"/> class.
		/// </summary>
		static SharedBaseAssembly()
		{
            RootNamespace = "Syncfusion.Edit.Wpf.Expression.Design";
			Assembly = typeof(SharedBaseAssembly).Assembly;

			string assemblyName = Assembly.FullName;
			// The full name has the form "Simple, Version=..., Culture=...", so the text before
			// the first comma is the simple name.
			int index = assemblyName.IndexOf(",");
			Name = assemblyName.Substring(0, index);			
		}

		/// <summary>
		/// Resolves the assembly.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="ResolveEventArgs"/> instance containing the event data.</param>
		/// <returns>Assembly object.</returns>
		public static Assembly AssemblyResolver( object sender, ResolveEventArgs e )
		{
			// This is a prefix test, so a request for any assembly whose name begins with this
			// name also resolves here.
			if ( e.Name.StartsWith( Name ) )
			{
				return Assembly;
			}
			else
			{
                if (e.Name.StartsWith(CoreAssembly.Name))
                {
                    return CoreAssembly.Assembly;
                }
				// Neither named assembly matched, so compare the request against the simple names
				// of loaded assemblies, ignoring case. Only a bare name can match: a full display
				// name still carries its version and culture text and will not equal any simple
				// name.
				string partialName = e.Name.ToLower();
				Assembly[] asmCollection = AppDomain.CurrentDomain.GetAssemblies();
				for ( int i = 0; i < asmCollection.Length; i++ )
				{
					if ( asmCollection[i].GetName().Name.ToLower() == partialName )
						return asmCollection[i];
				}
			}
			// Returning null lets other resolve handlers or the default load failure take over.
			return null;
		}
	}
}
