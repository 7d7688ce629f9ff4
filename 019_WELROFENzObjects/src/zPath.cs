/*
 * Exposes the static System.IO.Path helpers as instance methods with a z prefix on a COM-visible
 * class, so an APL client can call them through an object. Each method passes its arguments
 * straight to the matching Path call and returns the result unchanged, except the
 * invalid-character methods, which turn a char array into one string through Converters. MainProps
 * lists the names the object offers, and zDoc looks up the text describing one of them.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace WELROFEN.zObjects
{
	/// <summary>
	/// zPath
	/// </summary>
	[System.Runtime.InteropServices.Guid("F53D62C0-7DCA-4179-A180-5A94358B6CD6")]         // Coclass interface identifier
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]  
    [System.Runtime.InteropServices.ComSourceInterfaces(typeof(IzPathEvents))]
	public class zPath: IzPath
	{ 
        //The following GUIDs are used to identify the various parts of the interface to Microsoft Windows.
        //You may modify them as necessary.
        public const string ClassId = "F53D62C0-7DCA-4179-A180-5A94358B6CD6";                // Coclass id
        public const string InterfaceId = "2310D971-50C9-4C7E-8212-14EA325D69BF";   // Main interface
        public const string EventsId = "760F884F-B296-4773-A4EE-E52F4C8B358B";      // Events interface
        
        // Default constructor
        public zPath()
        {
            // The constructor only calls zPathConstructor, whose body is empty.
            zPathConstructor();
        }

        #region properties, methods and events

		#region APL contract
        public object MainProps 
        {
            get
            {
                
                string propertynames = "";
                 string methodnames = "ChangeExtension,Combine,Combine_2,Combine_3,Combine_4,GetDirectoryName,GetExtension,GetFileName,GetFileNameWithoutExtension,GetFullPath,GetInvalidFileNameChars,GetInvalidPathChars,GetPathRoot,GetRandomFileName,GetTempFileName,GetTempPath,HasExtension,IsPathRooted";
                 string eventnames = "";
                // Splitting an empty string with Split(',') gives one empty entry, so the property
                // and event lists each start with "" rather than being empty. The method list
                // holds the 18 names from the string, then "zDoc" from CustomMethods. The fifth
                // array has 18 true values, one for each name in the string. The names have no z
                // prefix, unlike the methods themselves.
                return new object[6] {propertynames.Split(',').Concat(CustomProps().Select(x=>x)).ToArray(),
                                      methodnames.Split(',').Concat(CustomMethods().Select(x=>x)).ToArray(),
                                      (eventnames).Split(',').Distinct().OrderBy(x=>x).ToArray(),
                                      new bool[]{},
                                      new bool[]{true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true},
                                      new bool[]{}
                };
            }
        }
        #endregion


		#region Methods

		public string zChangeExtension(string path,string @extension)
		{
			// A null extension removes the extension. For example, ("a\b.txt", ".md") gives
			// "a\b.md".
			return System.IO.Path.ChangeExtension(path,@extension);
		}

		public string zCombine(string path1,string path2)
		{
			// If a later argument is rooted, the parts before it are dropped, so ("a", "\b") gives
			// "\b".
			return System.IO.Path.Combine(path1,path2);
		}

		public string zCombine(string path1,string path2, string path3)
		{
			return System.IO.Path.Combine(path1,path2,path3);
		}

		public string zCombine(string path1,string path2, string path3, string path4)
		{
			return System.IO.Path.Combine(path1,path2,path3,path4);
		}

		/// <summary>
		/// Takes any number of parts in one array and follows the same rooted-argument rule as the
		/// fixed-count overloads.
		/// </summary>
		public string zCombine(string[] paths)
		{
			return System.IO.Path.Combine(paths);
		}

		public Boolean zEquals(object obj)
		{
			return this.Equals(obj);
		}

		public string zGetDirectoryName(string path)
		{
			return System.IO.Path.GetDirectoryName(path);
		}

		public string zGetExtension(string path)
		{
			return System.IO.Path.GetExtension(path);
		}

		public string zGetFileName(string path)
		{
			return System.IO.Path.GetFileName(path);
		}

		public string zGetFileNameWithoutExtension(string path)
		{
			return System.IO.Path.GetFileNameWithoutExtension(path);
		}

		public string zGetFullPath(string path)
		{
			// A relative path is resolved against the process's current working directory.
			return System.IO.Path.GetFullPath(path);
		}

		public string zGetInvalidFileNameChars()
		{
			// Path returns a char array, which a COM string return cannot carry directly. The
			// characters are therefore packed into one string by Converters.
			return WELROFEN.zObjects.Converters.CharArrayToString(System.IO.Path.GetInvalidFileNameChars());
		}

		public string zGetInvalidPathChars()
		{
			return WELROFEN.zObjects.Converters.CharArrayToString(System.IO.Path.GetInvalidPathChars());
		}

		public string zGetPathRoot(string path)
		{
			return System.IO.Path.GetPathRoot(path);
		}

		public string zGetRandomFileName()
		{
			// Only builds a random name; no file is created.
			return System.IO.Path.GetRandomFileName();
		}

		public string zGetTempFileName()
		{
			// Unlike zGetRandomFileName, this creates an empty file on disk and returns its full
			// path.
			return System.IO.Path.GetTempFileName();
		}

		public string zGetTempPath()
		{
			return System.IO.Path.GetTempPath();
		}

		public Boolean zHasExtension(string path)
		{
			return System.IO.Path.HasExtension(path);
		}

		public Boolean zIsPathRooted(string path)
		{
			return System.IO.Path.IsPathRooted(path);
		}

		/// <summary>
		/// Perform (re)construction tasks
		/// </summary>
        public void zPathConstructor()
		{
		}

		#endregion

		
		#region Documentation
		[System.ComponentModel.DataAnnotations.Display(Name="zDoc", Description="\r\nSyntax: documentation←'obj'⎕wi'*zDoc'element\r\nRetrieve the documentation for the specified element\r\nelement:  a case sensitive property, method or event name (without the z prefix)\r\ndocumentation:  an nested vector of strings containing the element documentation\r\n")]
        public string[] zDoc(string element)
		{
            // A new zGenerate is made on every call. Matches are looked up against System.IO.Path,
            // not this class, and are returned with property text first, then method text, then
            // event text.
            zGenerate g = new zGenerate();
            List<string> doc = new List<string>();
            doc.AddRange(g.GetPropertyDescription("System.IO.Path", element));
            doc.AddRange(g.GetMethodDescription("System.IO.Path", element));
            doc.AddRange(g.GetEventDescription("System.IO.Path", element));
            return doc.ToArray();
		}
		#endregion
        private string[] CustomProps() { return new string[0]; }
        /// <summary>
        /// Names returned here are appended to the method list in MainProps.
        /// </summary>
        private string[] CustomMethods() { return new string[] { "zDoc" }; }
		#endregion
	}
}
