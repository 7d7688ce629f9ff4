using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using Microsoft.Win32;

namespace WELROFEN.Uninstall
{
	/* Removes WELROFEN.ComDllsBundle : its files and its COM registration.

		The names of the files of the bundle (its DLLs and the names of its former DLLs) are embedded in
		this executable, so it removes what the bundle installed and nothing else : the licence keys
		of the PC are never removed.

		If the DLLs are in use (a running APL application), nothing is removed, a message explains
		that the applications using the bundle must be closed first.

		Command line :
		  WELROFEN.UninstallComDllsBundle.exe                                removes the bundle, asking first
		  WELROFEN.UninstallComDllsBundle.exe /silent                        removes it without asking
		  WELROFEN.UninstallComDllsBundle.exe /dir "C:\the bundle folder"    removes the bundle of another folder
	*/
	static class Program
	{
		const string Product = "WELROFEN.ComDllsBundle";

		// the COM registration tool of the bundle
		const string RegisterTool = "WELROFEN.ComRegister.exe";

		// remembers where the bundle was installed (value InstallDir)
		const string RememberKey = @"Software\GalnobexConsulting\" + Product;

		// the COM Dlls : the name of the dll first, the ProgId of its COM class in the third field
		// (empty when the dll has no COM class : it is then never registered)
		static readonly List<string[]> Dlls = ReadDlls();

		const string Title = Product + " Uninstall";

		[STAThread]
		static int Main(string[] args)
		{
			bool silent = false;
			string given = null;
			// A "/dir" that takes the next argument skips it too. A "/dir" given as the last
			// argument is ignored.
			for (int i = 0; i < args.Length; i++)
			{
				if (string.Equals(args[i], "/silent", StringComparison.OrdinalIgnoreCase)) { silent = true; }
				else if (string.Equals(args[i], "/dir", StringComparison.OrdinalIgnoreCase) && i + 1 < args.Length) { given = args[++i]; }
			}
			// Exit codes: 0 removed, 1 not found, nothing to remove or declined, 2 a file in use or
			// a failure.
			try
			{
				System.Windows.Forms.Application.EnableVisualStyles();
				string self = Assembly.GetExecutingAssembly().Location;
				string folder = FindFolder(given, self);
				if (folder == null)
				{
					// Null means the memory is dropped only when the remembered folder no longer
					// holds a main dll.
					Forget(null); // forgets the remembered folder when it no longer holds the bundle
					Show(silent, Product + " was not found on this PC.\n\n"
						+ "If it is installed in a folder of your own, run:\n"
						+ Path.GetFileName(self) + " /dir \"that folder\"", System.Windows.Forms.MessageBoxIcon.Information);
					return 1;
				}
				bool shared = HasOtherComObject(folder);
				List<string> files = FilesToRemove(folder, self, shared);
				// This executable is never in the file list, since it is running. It is counted as
				// one more file and removed after exit.
				bool moveSelf = SameFolder(Path.GetDirectoryName(self), folder);
				if (files.Count == 0 && !moveSelf)
				{
					Show(silent, "There is no " + Product + " file in\n" + folder, System.Windows.Forms.MessageBoxIcon.Information);
					return 1;
				}
				if (!silent
					&& System.Windows.Forms.MessageBox.Show("Remove " + Product + " from this PC?\n\n"
						+ (files.Count + (moveSelf ? 1 : 0)) + " files will be deleted in\n" + folder
						+ (shared ? "\n\nAnother COM object is installed in the same folder: the DLLs it shares with " + Product + " are kept." : "")
						+ "\n\nThe licence keys of this PC are kept.",
						Title, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question,
						System.Windows.Forms.MessageBoxDefaultButton.Button2) != System.Windows.Forms.DialogResult.Yes)
				{
					return 1;
				}
				// when one of the files is in use, nothing is removed
				string locked = FirstLockedFile(files);
				if (locked != null)
				{
					Show(silent, Product + " cannot be removed now: the file " + Path.GetFileName(locked) + " is in use.\n\n"
						+ "Close the APL application (or any program using one of the COM dlls) and run this again.\n\nNothing was removed.",
						System.Windows.Forms.MessageBoxIcon.Error);
					return 2;
				}
				// Unregistering must come before the deletion: it needs the registration tool and
				// each main dll still in the folder.
				string registration = Unregister(folder);
				foreach (string path in files)
				{
					// Clears read-only, otherwise the deletion would fail on such a file.
					File.SetAttributes(path, FileAttributes.Normal);
					File.Delete(path);
				}
				// Only drops the memory when it names this very folder.
				Forget(folder);
				int left = 0;
				foreach (string entry in Directory.GetFileSystemEntries(folder))
				{
					// This executable still sits in the folder, but it goes with it later, so it
					// does not keep the folder.
					if (!SamePath(entry, self)) { left++; }
				}
				Show(silent, Product + " is removed: " + (files.Count + (moveSelf ? 1 : 0)) + " files deleted."
					+ (left == 0 ? "\nThe folder is removed too:\n" : "\nThe folder is kept, it still holds " + left + " other file(s) or folder(s):\n") + folder
					+ "\n\n" + registration
					+ "\n\nThe licence keys of this PC are kept.", System.Windows.Forms.MessageBoxIcon.Information);
				// The folder cannot be removed while this executable runs from it, so the delayed
				// cmd removes both. The folder is deleted only when empty, since a non-recursive
				// delete fails on a non-empty folder.
				if (moveSelf) { RemoveSelfLater(self, folder); }
				else if (left == 0) { Directory.Delete(folder); }
				return 0;
			}
			catch (Exception ex)
			{
				// Files may already be deleted at this point, so the removal can be partial.
				Show(silent, Product + " could not be removed completely.\n\n" + ex.Message, System.Windows.Forms.MessageBoxIcon.Error);
				return 2;
			}
		}

		static void Show(bool silent, string text, System.Windows.Forms.MessageBoxIcon icon)
		{
			if (!silent) { System.Windows.Forms.MessageBox.Show(text, Title, System.Windows.Forms.MessageBoxButtons.OK, icon); }
		}

		// /dir given = that folder ; else the folder of this executable when it holds the bundle ;
		// else the folder remembered at the install ; else the usual folder in the local application data
		static string FindFolder(string given, string self)
		{
			if (given != null)
			{
				// A /dir folder is only checked for existence, not for holding the bundle.
				given = Path.GetFullPath(given.Trim().Trim('"'));
				return Directory.Exists(given) ? given : null;
			}
			string beside = Path.GetDirectoryName(self);
			if (HoldsBundle(beside)) { return beside; }
			string remembered = RememberedFolder();
			if (remembered != null && HoldsBundle(remembered)) { return remembered; }
			string usual = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
				"GalnobexConsulting", Product);
			return HoldsBundle(usual) ? usual : null;
		}

		static string RememberedFolder()
		{
			try
			{
				using (RegistryKey key = Registry.CurrentUser.OpenSubKey(RememberKey))
				{
					string remembered = key == null ? null : key.GetValue("InstallDir") as string;
					// An empty or relative value counts as no memory.
					return string.IsNullOrEmpty(remembered) || !Path.IsPathRooted(remembered) ? null : Path.GetFullPath(remembered);
				}
			}
			catch (Exception) { return null; }
		}

		// removes the memory when it is ours : removedFolder given = only that folder ; null = when the remembered folder no longer holds the bundle
		static void Forget(string removedFolder)
		{
			try
			{
				string remembered = RememberedFolder();
				if (remembered == null) { return; }
				bool ours = removedFolder != null ? SameFolder(remembered, removedFolder) : !HoldsBundle(remembered);
				if (!ours) { return; }
				Registry.CurrentUser.DeleteSubKey(RememberKey, false);
				// The parent key is removed only when it is left with no subkey and no value.
				string company = RememberKey.Substring(0, RememberKey.LastIndexOf('\\'));
				using (RegistryKey key = Registry.CurrentUser.OpenSubKey(company))
				{
					if (key == null || key.SubKeyCount > 0 || key.ValueCount > 0) { return; }
				}
				Registry.CurrentUser.DeleteSubKey(company, false);
			}
			catch (Exception) { }
		}

		// another COM object (a *.comhost.dll not named after a dll of the bundle) installed in the folder :
		// the DLLs it may share with the bundle are kept
		static bool HasOtherComObject(string folder)
		{
			foreach (string comhost in Directory.GetFiles(folder, "*.comhost.dll"))
			{
				if (!IsOwnName(Path.GetFileName(comhost))) { return true; }
			}
			return false;
		}

		// the files of the bundle in the folder ;
		// when the folder is shared with another COM object, only the files named after a dll of the bundle are listed
		static List<string> FilesToRemove(string folder, string self, bool shared)
		{
			HashSet<string> names = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
			// the files of the bundle, embedded in files.txt
			ReadNames("files.txt", names);
			// the files of former versions, embedded in formerfiles*.txt
			ReadNames("formerfiles.txt", names);
			ReadNames("formerfiles2.txt", names);
			names.Add(Path.GetFileName(self)); // this executable, when it is in the folder, removes itself afterwards
			List<string> files = new List<string>();
			foreach (string name in names)
			{
				// When the folder is shared, only names starting with a bundle dll name and this
				// executable's name are kept.
				if (shared && !IsOwnName(name) && !string.Equals(name, Path.GetFileName(self), StringComparison.OrdinalIgnoreCase)) { continue; }
				string path = Path.Combine(folder, name);
				if (File.Exists(path) && !SamePath(path, self)) { files.Add(path); }
			}
			// The order by name makes the locked-file check and the deletion go the same way on
			// every run.
			files.Sort(StringComparer.OrdinalIgnoreCase);
			return files;
		}

		static void ReadNames(string resource, HashSet<string> names)
		{
			using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resource))
			{
				if (stream == null) { return; }
				using (StreamReader reader = new StreamReader(stream))
				{
					string line;
					while ((line = reader.ReadLine()) != null)
					{
						line = line.Trim();
						// A name with a path separator or another invalid file name character is
						// skipped.
						if (line.Length > 0 && !line.StartsWith("#") && line.IndexOfAny(Path.GetInvalidFileNameChars()) < 0) { names.Add(line); }
					}
				}
			}
		}

		// an executing dll cannot be deleted : the usual FileShare.None try tells it before anything is removed
		static string FirstLockedFile(List<string> files)
		{
			foreach (string path in files)
			{
				try
				{
					// Read-only is cleared first: opening a read-only file for writing would fail
					// and be taken for a file in use. The attribute stays cleared even when
					// nothing is removed afterwards.
					File.SetAttributes(path, FileAttributes.Normal);
					using (new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.None)) { }
				}
				catch (Exception) { return path; }
			}
			return null;
		}

		// dlls.txt : one bundled COM dll per line, fields separated by '|' : the name of the dll first,
		// the ProgId of its COM class in the third field (empty field = not registered)
		static List<string[]> ReadDlls()
		{
			List<string[]> list = new List<string[]>();
			using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("dlls.txt"))
			{
				if (stream == null) { return list; }
				using (StreamReader reader = new StreamReader(stream))
				{
					string line;
					while ((line = reader.ReadLine()) != null)
					{
						// The two extra separators make the second and third fields always exist,
						// e.g. "Foo" becomes "Foo", "", "".
						string[] fields = (line + "||").Split('|');
						if (fields[0].Trim().Length > 0) { list.Add(new string[] { fields[0].Trim(), fields[1].Trim(), fields[2].Trim() }); }
					}
				}
			}
			return list;
		}

		// a bundle is (also) in a folder that holds one of its main dlls
		static bool HoldsBundle(string folder)
		{
			foreach (string[] dll in Dlls)
			{
				// The first field is the name without extension.
				if (File.Exists(Path.Combine(folder, dll[0] + ".dll"))) { return true; }
			}
			return false;
		}

		static bool IsOwnName(string name)
		{
			foreach (string[] dll in Dlls)
			{
				// The dot stops "Foo" from matching "FooBar.dll", while "Foo.dll" and
				// "Foo.comhost.dll" match.
				if (name.StartsWith(dll[0] + ".", StringComparison.OrdinalIgnoreCase)) { return true; }
			}
			return false;
		}

		static string Unregister(string folder)
		{
			string result = "";
			foreach (string[] dll in Dlls)
			{
				result = result + (result.Length == 0 ? "" : "\n") + dll[0] + ": " + UnregisterOne(folder, dll[0] + ".dll", dll[2]);
			}
			return result;
		}

		static string UnregisterOne(string folder, string mainDll, string progId)
		{
			string registeredFile = progId.Length == 0 ? null : RegisteredFile(progId);
			if (registeredFile == null) { return "was not registered, nothing to remove in the registry."; }
			// only the registration of THIS bundle : another copy is left alone
			if (!SameFolder(Path.GetDirectoryName(registeredFile), folder)) { return "its registration is kept, it points to another copy,\n" + registeredFile; }
			string tool = Path.Combine(folder, RegisterTool);
			if (!File.Exists(tool) || !File.Exists(Path.Combine(folder, mainDll))) { return "its registration could NOT be removed (" + RegisterTool + " or " + mainDll + " is missing in the folder)."; }
			// the registration tool unregisters the dll without a window, waited for at most 30 seconds
			ProcessStartInfo info = new ProcessStartInfo(tool, "\"" + Path.Combine(folder, mainDll) + "\" /u /silent");
			info.UseShellExecute = false;
			info.CreateNoWindow = true;
			// The wait may time out. The result is decided by checking the registry again, not by
			// the exit of the tool.
			using (Process process = Process.Start(info)) { process.WaitForExit(30000); }
			// the registration is checked again
			if (RegisteredFile(progId) != null) { return "its registration could NOT be removed."; }
			return "its registration is removed.";
		}

		// the InprocServer32 path of a COM class, whichever the registry view a 32-bit or a 64-bit tool has written it in
		static string RegisteredFile(string progId)
		{
			foreach (RegistryView view in new RegistryView[] { RegistryView.Registry32, RegistryView.Registry64 })
			{
				try
				{
					using (RegistryKey root = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, view))
					{
						string clsid = DefaultValue(root, @"Software\Classes\" + progId + @"\CLSID");
						if (string.IsNullOrEmpty(clsid)) { continue; }
						string inproc = DefaultValue(root, @"Software\Classes\CLSID\" + clsid + @"\InprocServer32");
						// A quoted InprocServer32 path is unquoted before it is compared with the
						// folder.
						if (!string.IsNullOrEmpty(inproc)) { return inproc.Trim('"'); }
					}
				}
				catch (Exception) { }
			}
			return null;
		}

		static string DefaultValue(RegistryKey root, string path)
		{
			using (RegistryKey key = root.OpenSubKey(path))
			{
				return key == null ? null : key.GetValue(null) as string;
			}
		}

		// this executable can not delete itself, a cmd waits a few seconds and removes it and its folder
		static void RemoveSelfLater(string self, string folder)
		{
			// The ping gives this process about two seconds to exit. rd without /s removes the
			// folder only if it is empty. The temp working directory keeps cmd from holding the
			// folder.
			Process.Start(new ProcessStartInfo("cmd.exe", "/c ping 127.0.0.1 -n 3 >nul & del /f /q \"" + self + "\" & rd \"" + folder + "\"")
			{
				UseShellExecute = false,
				CreateNoWindow = true,
				WorkingDirectory = Path.GetTempPath()
			});
		}

		static bool SamePath(string a, string b) { return string.Equals(Path.GetFullPath(a), Path.GetFullPath(b), StringComparison.OrdinalIgnoreCase); }
		/// <summary>
		/// A trailing backslash is ignored, so "C:\x\" matches "C:\x". A null or empty side never
		/// matches.
		/// </summary>
		static bool SameFolder(string a, string b) { return !string.IsNullOrEmpty(a) && !string.IsNullOrEmpty(b) && string.Equals(Path.GetFullPath(a).TrimEnd('\\'), Path.GetFullPath(b).TrimEnd('\\'), StringComparison.OrdinalIgnoreCase); }
	}
}
