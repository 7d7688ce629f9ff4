/*
 * Resolves assemblies the runtime cannot find by serving copies embedded as manifest resources in
 * the executing assembly. Attach hooks ResolveAssembly into the current domain's AssemblyResolve
 * event. Each request then checks a cache of earlier misses, then assemblies already loaded in the
 * domain, then the resource map. Resource names ending in .zip are deflate-decompressed into
 * memory before the bytes go to Assembly.Load, with symbol bytes added when a matching entry
 * exists. The dictionaries are shared across calls, and only the miss cache is guarded by a lock.
 */
namespace Costura
{
	using System;
	using System.Collections.Generic;
	using System.Globalization;
	using System.IO;
	using System.IO.Compression;
	using System.Reflection;
	using System.Runtime.CompilerServices;

	[CompilerGenerated]
	internal static class AssemblyLoader
	{
		/// <summary>
		/// Guards nullCache, because AssemblyResolve can be raised on several threads at once.
		/// </summary>
		static readonly object nullCacheLock = new object();
		/// <summary>
		/// Holds requested full names, exactly as passed in ResolveEventArgs.Name, that no resource
		/// could satisfy, so a repeat of the same string returns null at once. A name with a
		/// different version or token is a different key.
		/// </summary>
		static readonly Dictionary<string, bool> nullCache = new Dictionary<string, bool>();
		/// <summary>
		/// Maps a lower-case key to a manifest resource name. The key is the simple name, prefixed
		/// with the culture name when the culture is not neutral, so German ZedGraph resources use
		/// de.zedgraph.resources.
		/// </summary>
		static readonly Dictionary<string, string> assemblyNames = new Dictionary<string, string>();
		/// <summary>
		/// Uses the same keys as assemblyNames; when it has no entry for a key, the assembly loads
		/// without symbols.
		/// </summary>
		static readonly Dictionary<string, string> symbolNames = new Dictionary<string, string>();

		static AssemblyLoader()
		{
			assemblyNames.Add("de.zedgraph.resources", "costura.de.zedgraph.resources.dll.zip");
			assemblyNames.Add("es.zedgraph.resources", "costura.es.zedgraph.resources.dll.zip");
			assemblyNames.Add("fr.zedgraph.resources", "costura.fr.zedgraph.resources.dll.zip");
			assemblyNames.Add("hu.zedgraph.resources", "costura.hu.zedgraph.resources.dll.zip");
			assemblyNames.Add("it.zedgraph.resources", "costura.it.zedgraph.resources.dll.zip");
			assemblyNames.Add("ja.zedgraph.resources", "costura.ja.zedgraph.resources.dll.zip");
			assemblyNames.Add("pt.zedgraph.resources", "costura.pt.zedgraph.resources.dll.zip");
			assemblyNames.Add("ru.zedgraph.resources", "costura.ru.zedgraph.resources.dll.zip");
			assemblyNames.Add("sharpplot", "costura.sharpplot.dll.zip");
			assemblyNames.Add("sk.zedgraph.resources", "costura.sk.zedgraph.resources.dll.zip");
			assemblyNames.Add("sv.zedgraph.resources", "costura.sv.zedgraph.resources.dll.zip");
			assemblyNames.Add("tr.zedgraph.resources", "costura.tr.zedgraph.resources.dll.zip");
			assemblyNames.Add("zedgraph", "costura.zedgraph.dll.zip");
			assemblyNames.Add("zh-cn.zedgraph.resources", "costura.zh-cn.zedgraph.resources.dll.zip");
			assemblyNames.Add("zh-tw.zedgraph.resources", "costura.zh-tw.zedgraph.resources.dll.zip");
		}

        static string CultureToString(CultureInfo culture)
        {
            // A null culture and the neutral culture both yield an empty string, so
            // ReadExistingAssembly treats them as equal.
            if (culture == null)
            {
                return "";
            }
            return culture.Name;
        }

        /// <summary>
        /// Returns the first assembly loaded in the current domain whose simple name and culture
        /// name match, ignoring case, or null if none does. Version and public key token are not
        /// compared, so any loaded version satisfies the request.
        /// </summary>
        static Assembly ReadExistingAssembly(AssemblyName name)
        {
            var currentDomain = AppDomain.CurrentDomain;

            var assemblies = currentDomain.GetAssemblies();

            foreach (var assembly in assemblies)
            {
                var assemblyName = assembly.GetName();

                if (!string.Equals(assemblyName.Name, name.Name, StringComparison.InvariantCultureIgnoreCase))
                {
                    continue;
                }

                if (!string.Equals(CultureToString(assemblyName.CultureInfo), CultureToString(name.CultureInfo), StringComparison.InvariantCultureIgnoreCase))
                {
                    continue;
                }

                return assembly;
            }

            return null;
        }

        static void CopyTo(Stream source, Stream destination)
        {
            var buffer = new byte[81920];
            int read;

            while ((read = source.Read(buffer, 0, buffer.Length)) != 0)
            {
                destination.Write(buffer, 0, read);
            }
        }

        /// <summary>
        /// Opens a manifest resource of the executing assembly by its exact name. A .zip name is
        /// read through a DeflateStream into a MemoryStream, so the caller gets a fully buffered
        /// copy and both source streams can be disposed here. Any other name returns the resource
        /// stream itself, which is null when no such resource exists.
        /// </summary>
        static Stream LoadStream(string fullname)
        {
			var executingAssembly = Assembly.GetExecutingAssembly();

            if (fullname.EndsWith(".zip"))
            {
				using (var stream = executingAssembly.GetManifestResourceStream(fullname))
				using (var deflateStream = new DeflateStream(stream, CompressionMode.Decompress))
				{
					var memStream = new MemoryStream();
					CopyTo(deflateStream, memStream);
					// Rewinding is needed because the copy leaves the position at the end, and
					// ReadStream would otherwise read nothing.
					memStream.Position = 0; return memStream;
				}
            }
			
			return executingAssembly.GetManifestResourceStream(fullname);
        }

		/// <summary>
		/// Returns null when the key is absent from the given map, without touching resources.
		/// </summary>
		static Stream LoadStream(Dictionary<string, string> resourceNames, string name)
		{
			string resourceName;

			if (resourceNames.TryGetValue(name, out resourceName))
			{
				return LoadStream(resourceName);
			}

			return null;
		}

		/// <summary>
		/// Sizes the buffer from Length and fills it with one Read call, so the stream must report
		/// its length, as the MemoryStream from the .zip path does.
		/// </summary>
		static byte[] ReadStream(Stream stream)
		{
			var buffer = new byte[stream.Length];
			stream.Read(buffer, 0, buffer.Length);
			return buffer;
		}
		
		static Assembly ReadFromEmbeddedResources(Dictionary<string, string> assemblyNames, Dictionary<string, string> symbolNames, AssemblyName requestedAssemblyName)
		{
			// For example, ZedGraph.resources with culture fr becomes zedgraph.resources and then
			// fr.zedgraph.resources. A null or neutral culture leaves just the lower-cased simple
			// name.
			var name = requestedAssemblyName.Name.ToLowerInvariant();
			if (requestedAssemblyName.CultureInfo != null && !String.IsNullOrEmpty(requestedAssemblyName.CultureInfo.Name))
			{
				name = String.Format("{0}.{1}", requestedAssemblyName.CultureInfo.Name, name).ToLowerInvariant();
			}

			byte[] assemblyData;
			using (var stream = LoadStream(assemblyNames, name))
			{
                // With no mapped resource, returning null lets ResolveAssembly record the miss.
                if (stream == null)
                {
                    return null;
                }
				assemblyData = ReadStream(stream);
			}

			using (var stream = LoadStream(symbolNames, name))
			{
				if (stream != null)
				{
					var symbolData = ReadStream(stream);
					return Assembly.Load(assemblyData, symbolData);
				}
			}
			return Assembly.Load(assemblyData);
		}

		/// <summary>
		/// The order matters here. The miss cache short-circuits repeated failures, and an
		/// already-loaded match is reused so a second copy is not loaded from bytes. Only after
		/// both checks are embedded resources read.
		/// </summary>
		public static Assembly ResolveAssembly(object sender, ResolveEventArgs e)
		{
			lock (nullCacheLock)
			{
				if (nullCache.ContainsKey(e.Name))
				{
					return null;
				}
			}

			var assemblyName = new AssemblyName(e.Name);

			var existingAssembly = ReadExistingAssembly(assemblyName);
			if (existingAssembly != null)
			{
				return existingAssembly;
			}

			var assembly = ReadFromEmbeddedResources(assemblyNames, symbolNames, assemblyName);	
			if (assembly == null)
			{
				lock (nullCacheLock)
				{
					// The miss is recorded before the fallback below, so later identical requests
					// stop at the cache even if that fallback throws.
					nullCache[e.Name] = true;
				}

                // The name goes back to the standard loader only when its flags equal Retargetable
                // exactly; any other combination returns null.
                if (assemblyName.Flags == AssemblyNameFlags.Retargetable)
                {
                    assembly = Assembly.Load(assemblyName);
                }
			}

			return assembly;
		}

        /// <summary>
        /// Each call adds another subscription, and it must run before the first type from an
        /// embedded assembly is needed.
        /// </summary>
        public static void Attach()
        {
            AppDomain.CurrentDomain.AssemblyResolve += ResolveAssembly;
        }
    }
}
