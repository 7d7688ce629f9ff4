namespace WELROFEN.zObjects
{
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Collections.Generic;
    using System.Management;
    using System.Security;


    /// <summary>
    /// System.Environment
    /// 
    /// </summary>
    /// <remarks>
    /// Namespace: System
    /// Assembly:  mscorlib
    /// </remarks>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid(zEnvironment.ClassId)]
    [ComSourceInterfaces(typeof(IzEnvironmentEvents))]
    public class zEnvironment : IzEnvironment
    {
        public const string ClassId = "F0C00C2F-40F7-4CB2-B304-198997971CE4";
        public const string InterfaceId = "7FB05945-CD70-4D0E-88DC-929917BE61CB";
        public const string EventsId = "6A4229D3-C69C-4553-835D-605B616AB079";

        public zEnvironment()
        {
            zEnvironmentConstructor();
        }

        #region Properties

        /// [1] zCommandLine 
        /// <summary>
        /// Gets the command line for this process.
        /// </summary>
        /// <value>
        /// Returns a new System.String containing command-line arguments for the current process.
        /// </value>
        /// <returns>
        /// Returns a new System.String containing command-line arguments for the current process.
        /// </returns>
        public string zCommandLine
        {
            get { return Environment.CommandLine; }
        }

        /// [2] zCurrentDirectory 
        ///<summary>
        /// Gets or sets the fully qualified path of the current working directory.
        /// </summary>
        /// <value>
        /// The directory path.
        /// </value>
        /// <exception cref="NotSupportedException">
        /// The path does not exist. 
        /// -or- 
        /// The operating system does not support this operation. For example, 
        /// if the method is run on a Windows CE operating system. 
        /// </exception>
        /// <exception cref="SecurityException">
        /// The caller does not have sufficient permissions to perform this operation. 
        /// </exception>
        /// <exception cref="System.ArgumentNullException">
        /// value is null.
        /// </exception>
        /// <exception cref="System.ArgumentException">
        /// value is a zero-length string, contains only white space, 
        /// or contains one or more invalid characters defined in System.IO.Path.GetInvalidPathChars.
        /// </exception>
        /// <exception cref="System.IO.IOException">An I/O error occurred.</exception>
        /// <returns>
        /// A string containing the path, or an empty string 
        /// if the current directory is unable to be determined.
        /// </returns>
        public string zCurrentDirectory
        {
            get { return Environment.CurrentDirectory; }
            set { Environment.CurrentDirectory = value; }
        }

        /// [3] zCurrentManagedThreadId 
        ///<summary>
        /// Gets a unique identifier for the current managed thread.
        /// </summary>
        /// <value>
        /// An integer that represents a unique identifier for this managed thread.
        /// </value>
        /// <returns>
        /// An integer that represents a unique identifier for this managed thread.
        /// </returns>
        public int zCurrentManagedThreadId
        {
            get { return Environment.CurrentManagedThreadId; }
        }

        /// [4] zExitCode 
        ///<summary>
        /// Gets or sets the exit code of the process.
        /// </summary>
        /// <value>
        /// A 32-bit signed integer containing the exit code. 
        /// The default value is 0, which indicates that the process completed successfully.
        /// </value>
        /// <returns>
        /// A 32-bit signed integer containing the exit code.
        /// </returns>
        public int zExitCode
        {
            get { return Environment.ExitCode; }
            set { Environment.ExitCode = value; }
        }

        /// [5] zHasShutdownStarted 
        ///<summary>
        /// Gets a value indicating whether AppDomain 
        /// or the system is in the process of shutting down.
        /// </summary>
        /// <value>true if the current System.AppDomain or the system is in the 
        /// process of shutting down; otherwise, false.</value>
        /// /// <returns>
        /// true if the current System.AppDomain or the system is in the 
        /// process of shutting down; otherwise, false.</returns>
        public bool zHasShutdownStarted
        {
            get { return Environment.HasShutdownStarted; }
        }

        /// [6] zIs64BitOperatingSystem 
        ///<summary>
        /// Determines whether the current operating system is a 64-bit operating system.
        /// </summary>
        /// <value>true if the operating system is 64-bit; otherwise, false.</value>
        /// <returns>
        /// true if the operating system is 64-bit; otherwise, false.
        /// </returns>
        public bool zIs64BitOperatingSystem
        {
            get { return Environment.Is64BitOperatingSystem; }
        }

        /// [7] zIs64BitProcess 
        ///<summary>
        /// Determines whether the current process is a 64-bit process.
        /// </summary>
        /// <value>true if the process is 64-bit; otherwise, false.</value>
        /// <returns>
        /// true if the process is 64-bit; otherwise, false.
        /// </returns>
        public bool zIs64BitProcess
        {
            get { return Environment.Is64BitProcess; }
        }

        /// [8] zMachineName 
        ///<summary>
        /// Gets the NetBIOS name of this local computer.
        /// </summary>
        /// <value>The name of this computer.</value>
        /// <returns>
        /// The NetBIOS name of this local computer.
        /// </returns>
        /// <exception cref="System.InvalidOperationException">
        /// The name of this computer cannot be obtained.
        /// </exception>
        /// <exception cref="SecurityException">
        /// The caller does not have the demanded permission.
        /// </exception>
        public string zMachineName
        {
            get { return Environment.MachineName; }
        }

        /// [10] zNewLine 
        ///<summary>
        /// Gets the newline string defined for this environment.
        /// </summary>
        /// <value>
        /// "\r\n" for non-Unix platforms, or "\n" for Unix platforms.
        /// </value>
        /// <returns>
        /// A string containing "\r\n" for non-Unix platforms, 
        /// or a string containing "\n" for Unix platforms.
        /// </returns>
        public string zNewLine
        {
            get { return Environment.NewLine; }
        }

        /// [12] zProcessorCount 
        ///<summary>
        /// Gets the number of processors on the current machine.
        /// </summary>
        /// <value>
        /// An integer, where the value is the number of logical CPUs 
        /// that are on the machine and available for the process to use. 
        /// </value>
        /// <returns>
        /// An integer, where the value is the number 
        /// of logical CPUs that are on the machine
        /// and available for the process to use.
        /// </returns>
        public int zProcessorCount
        {
            get { return Environment.ProcessorCount; }
        }

        /// [13] zStackTrace 
        ///<summary>
        /// Gets current stack trace information.
        /// </summary>
        /// <value>
        /// Returns a string containing stack track information. 
        /// This could be null if stack track information is not available.
        /// </value>
        /// <returns>
        /// Returns a string containing stack track information. 
        /// This could be null if stack track information is not available.
        /// </returns>
        public string zStackTrace
        {
            get { return Environment.StackTrace; }
        }

        /// [14] zSystemDirectory 
        ///<summary>
        /// Gets the fully qualified path of the system directory.
        /// </summary>
        /// <value> 
        /// A string containing a directory path.
        /// </value>
        /// <returns>
        /// A string containing a directory path.
        /// </returns>
        public string zSystemDirectory
        {
            get { return Environment.SystemDirectory; }
        }

        /// [15] zSystemPageSize 
        ///<summary>
        /// Gets the number of bytes in the operating system's memory page.
        /// </summary>
        /// <value>
        /// An integer containing the number of bytes in the system memory page.
        /// </value>
        /// <returns>
        /// An integer containing the number of bytes in the system memory page.
        /// </returns>
        public int zSystemPageSize
        {
            get { return Environment.SystemPageSize; }
        }

        /// [16] zTickCount 
        ///<summary>
        /// Gets the number of milliseconds elapsed since the system started.
        /// </summary>
        /// <value>
        /// A 32-bit signed integer containing the amount of time in 
        /// milliseconds that has passed since the last time the computer was started.
        /// </value>
        /// <returns>
        /// A 32-bit signed integer containing the amount of time in 
        /// milliseconds that has passed since the last time the computer was started.
        /// </returns>
        public int zTickCount
        {
            get { return Environment.TickCount; }
        }

        /// [17] zUserDomainName 
        ///<summary>
        /// Gets the network domain name associated with the current user.
        /// </summary>
        /// <value>
        /// The network domain name.
        /// </value>
        /// <returns>
        /// The network domain name associated with the current user.
        /// </returns>
        /// <exception cref="System.InvalidOperationException">
        /// The operating system does not support retrieving the network 
        /// domain name of the current user. For example, Windows 98 and 
        /// Windows ME do not support domain accounts.
        /// </exception>
        /// <exception cref="PlatformNotSupportedException">The platform is Unix.</exception>
        public string zUserDomainName
        {
            get { return Environment.UserDomainName; }
        }

        /// [18] zUserInteractive 
        ///<summary>
        /// Gets a value indicating whether the current 
        /// process is running in user interactive mode.
        /// </summary>
        /// <value>true if the current process is 
        /// running in user interactive mode; otherwise, false.</value>
        /// <returns>
        /// true if the current process is running in user interactive mode; 
        /// otherwise, false.
        /// </returns>
        public bool zUserInteractive
        {
            get { return Environment.UserInteractive; }
        }

        /// [19] zUserName 
        ///<summary>
        /// Gets the user name of the person who is currently logged on to the Windows operating system.
        /// </summary>
        /// <value>The user name of the person logged on to Windows.</value>
        /// <returns>
        /// The user name of the person who is currently logged on to the Windows operating system.
        /// </returns>
        public string zUserName
        {
            get { return Environment.UserName; }
        }

        /// [20] zVersion 
        ///<summary>
        /// Gets a string representation of the major, minor, build, and revision numbers of the common language runtime.
        /// </summary>
        /// <value>
        /// A string containing a version number.
        /// </value>
        /// <returns>
        /// A string representation of the major, minor, build, and revision numbers of the common language runtime.
        /// </returns>
        public string zVersion
        {
            get { return Converters.VersionToString(Environment.Version); }
        }

        /// [9] zOSVersion 
        ///<summary>
        /// Gets an System.OperatingSystem object that contains the current platform 
        /// identifier and version number.
        /// </summary>
        /// <value>
        /// Returns  a object containing the platform identifier and version number of 
        /// the operating system.
        /// </value>
        /// <returns>
        /// Returns  a object containing the platform identifier and version number  of 
        /// the operating system.
        /// </returns>
        [Display(
        Name = "zOSVersion",
        Description =
@"
Syntax: OSVersion←'obj'⎕wi'*zOSVersion'
OSVersion: a nested vector containing information about the OS version
      [1]= platform id (int)
           0 = PlatformID.Win32S
           1 = PlatformID.Win32Windows
           2 = PlatformID.Win32NT
           3 = PlatformID.WinCE
           4 = PlatformID.Unix
           5 = PlatformID.Xbox
           6 = PlatformID.MacOSX
      [2]= version number (string)
      [3]= service pack (string)
      [4]= version string (string) [this is the one containing the Windows version number, i.e. 10]
"
        )]
        public object zOSVersion
        {
            get
            {
                Int32 platform = (int)Environment.OSVersion.Platform;
                string servicePack = Environment.OSVersion.ServicePack;
                Version version = Environment.OSVersion.Version;
                string versionNumber = version.Major + "." + version.Minor + "." + version.Build + "." + version.Revision;
                string versionString = Environment.OSVersion.VersionString;
                object result = new object[] { platform, versionNumber, servicePack, versionString };
                return result;
            }
        }

        /// [10] zWorkingSet 
        ///<summary>
        /// Gets the amount of physical memory mapped to the process 
        /// context.
        /// </summary>
        /// <value>
        /// A 64-bit signed integer containing the number of bytes of 
        /// physical memory mapped to the process context.
        /// </value>
        /// <returns>
        /// A 64-bit signed integer containing the number of bytes of 
        /// physical memory mapped to the process context.
        /// </returns>
        public double zWorkingSet
        {
            get { return Converters.Int64ToDouble( Environment.WorkingSet); }
        }

        #endregion

        #region Class Methods
        /// <summary>
        /// [11] Equals
        /// Determines whether two System.Object instances are equal.
        /// </summary>
        /// <param name="obj">The System.Object to compare to the current instance.</param>
        /// <returns>
        /// true if obj and this instance are the same instance or if both are 
        /// null references or if objA.Equals(objb) returns true. 
        /// Otherwise, false.
        /// </returns>
        public bool zEquals(object obj)
        {
            return this.Equals(obj);
        }

        /// [22] Exit
        /// 
        ///<summary>
        /// Terminates this process and gives the underlying 
        /// operating system the specified exit code.
        /// </summary>
        /// <param name="exitCode">
        /// Exit code to be given to the operating system.
        /// </param>
        /// <exception cref="SecurityException">
        /// The caller does not have sufficient permissions to perform this operation. 
        /// </exception>
        public void zExit(int exitCode)
        {
            Environment.Exit(exitCode);
        }

        /// [23] ExpandEnvironmentVariables
        /// 
        ///<summary>
        /// Returns a string with environment variable references replaced with their values.
        /// </summary>
        /// <param name="name">
        /// A string containing the names of zero or more environment variables. 
        /// Each environment variable is quoted with the percent sign character (%).
        /// </param>
        /// <returns>
        /// A string with each environment variable replaced by its value.
        /// </returns>
        public string zExpandEnvironmentVariables(string name)
        {
            return Environment.ExpandEnvironmentVariables(name);
        }

        /// [24] zFailFast
        /// 
        /// <summary>
        /// Immediately terminates a process after writing a message to the Windows Application event log, or when running on the Macintosh OSX platform, the system console.
        /// </summary>
        /// <param name="message">
        /// A message that explains why the process was terminated, 
        /// or null if no explanation is provided.
        /// </param>
        public void zFailFast(string message)
        {
            Environment.FailFast(message);
        }

        /// [26] zGetCommandLineArgs
        /// 
        ///<summary>
        /// Gets the command line arguments for the current process.
        /// </summary>
        /// <returns>
        /// Returns a string array where each element contains a command line argument. 
        /// The first element is the executable file name, and the following zero or more 
        /// elements contain the remaining command line arguments.
        /// </returns>
        public string[] zGetCommandLineArgs()
        {
            return Environment.GetCommandLineArgs();
        }

        /// [27] zGetEnvironmentVariable
        /// 
        ///<summary>
        /// Retrieves the value of an environment variable from the 
        /// current process.
        /// </summary>
        /// <param name="variable">
        /// The name of the environment variable.
        /// </param>
        /// <returns>
        /// The value of the environment variable specified by 
        /// variable, or null if the environment variable is not found.
        /// </returns>
        /// <exception cref="System.ArgumentNullException">
        /// variable is null.
        /// </exception>
        /// <exception cref="System.ArgumentException">
        /// variable is either empty, or contains 
        /// invalid characters such as a null character or 
        /// an equal sign.
        /// </exception>
        public string zGetEnvironmentVariable(string variable)
        {
            return Environment.GetEnvironmentVariable(variable);
        }

        /// [28] GetEnvironmentVariable
        /// 
        ///<summary>
        /// Retrieves the value of an environment variable from 
        /// the current process or from the Windows operating system 
        /// registry key for the current user or local machine.
        /// </summary>
        /// <param name="variable">
        /// The name of the environment variable.
        /// </param>
        /// <returns>
        /// The value of an environment variable, or null if the environment variable is not found.
        /// </returns>
        /// <exception cref="System.ArgumentNullException">
        /// variable is null.
        /// </exception>
        /// <exception cref="System.ArgumentException">
        /// variable is either empty, or contains 
        /// invalid characters such as a null character or 
        /// an equal sign.
        /// </exception>
        public string zGetEnvironmentVariable(string variable, int target)
        {
            return Environment.GetEnvironmentVariable(variable, (EnvironmentVariableTarget)target);
        }

        /// [31] zGetFolderPath
        /// 
        ///<summary>
        /// Gets the path to the system special folder identified by the 
        /// specified enumeration.
        /// </summary>
        /// <param name="folder">
        /// An enumerated constant that identifies a system special folder.
        /// </param>
        /// <returns>
        /// The path to the specified system special folder, 
        /// if that folder physically exists on your computer; 
        /// otherwise, an empty string (""). A folder will not 
        /// physically exist if the operating system did not 
        /// create it, the existing folder was deleted, or the 
        /// folder is a virtual directory, such as My Computer, 
        /// which does not correspond to a physical path.
        /// </returns>
        public string zGetFolderPath(int folder)
        {
            return Environment.GetFolderPath((Environment.SpecialFolder)folder);
        }

        /// [32] zGetFolderPath
        /// 
        ///<summary>
        /// Gets the path to the system special folder identified by the specified 
        /// enumeration, and uses a specified option for accessing special folders.
        /// </summary>
        /// <param name="folder">
        /// An enumerated constant that identifies a system special folder.
        /// </param>
        /// <param name="option">
        /// Specifies options to use for accessing a special folder.
        /// </param>
        /// <returns>
        /// The path to the specified system special folder, 
        /// if that folder physically exists on your computer; 
        /// otherwise, an empty string (""). A folder will not 
        /// physically exist if the operating system did not 
        /// create it, the existing folder was deleted, or the 
        /// folder is a virtual directory, such as My Computer, 
        /// which does not correspond to a physical path. Normally, 
        /// if the folder doesn't exist, this method gets the best 
        /// available key. You can override this behavior with the option 
        /// parameter. 
        /// </returns>
        public string zGetFolderPath(int folder, int option)
        {
            return Environment.GetFolderPath((Environment.SpecialFolder)folder, (Environment.SpecialFolderOption)option);
        }

        /// [34] zGetLogicalDrives
        /// 
        ///<summary>
        /// Returns an array of string containing the names of the logical drives on 
        /// the current computer.
        /// </summary>
        /// <returns>
        ///  Returns an array of string where each element contains the name of a logical drives on 
        /// the current computer.
        /// </returns>
        public string[] zGetLogicalDrives()
        {
            return Environment.GetLogicalDrives();
        }

        /// [37] zSetEnvironmentVariable
        /// 
        /// <summary>
        /// Sets the value of an environment variable stored in the current process.
        /// </summary>
        /// <param name="variable">
        /// The name of an environment variable.
        /// </param>
        /// <param name="value">
        /// A value to assign to variable.
        /// </param>
        /// <exception cref="SecurityException">
        /// The caller does not have the required permission.
        /// </exception>
        /// <exception cref="System.ArgumentException">
        /// variable contains a zero-length string, an initial hexadecimal zero character (0x00), or an equal sign ("=").
        /// -or-
        /// The length of variable or value is greater than or equal to 32,767 characters.
        /// -or-
        /// An error occurred during the execution of this operation.
        /// </exception>
        /// <exception cref="System.ArgumentNullException">variable is null.</exception>
        public void zSetEnvironmentVariable(string variable, string value)
        {
            Environment.SetEnvironmentVariable(variable, value);
        }

        /// [38] zSetEnvironmentVariable
        /// 
        ///<summary>
        /// Sets the value of an environment variable stored in the 
        /// current process or in the Windows operating system registry key 
        /// reserved for the current user or local machine.
        /// </summary>
        /// <param name="variable">The name of an environment variable.</param>
        /// <param name="value">A value to assign to variable.</param>
        /// <exception cref="System.ArgumentException">
        /// variable contains a zero-length string, an 
        /// initial hexadecimal zero character (0x00), or an equal sign ("=").
        /// -or-
        /// The length of variable or value is greater than or equal to 32,767 characters.
        /// </exception>
        /// <exception cref="System.ArgumentNullException">variable is null.</exception>
        /// <exception cref="SecurityException">The caller does not have the required permission.</exception>
        public void zSetEnvironmentVariable(string variable, string value, int target)
        {
            Environment.SetEnvironmentVariable(variable, value, (EnvironmentVariableTarget)target);
        }
        #endregion

        #region Util Methods
        /// <summary>
        /// zEnvironment Constructor
        /// </summary>
        public void zEnvironmentConstructor() { }
        #endregion


        #region documentation methods
        /// <summary>
        /// Return an array of properties and methods names
        /// 
        /// </summary>
        /// <returns></returns>
        public object MainProps
        {
            get
            {
                string prp = "CommandLine,CurrentDirectory,CurrentManagedThreadId,ExitCode,HasShutdownStarted,Is64BitOperatingSystem,Is64BitProcess,MachineName,NewLine,OSVersion,ProcessorCount,StackTrace,SystemDirectory,SystemPageSize,TickCount,UserDomainName,UserInteractive,UserName,Version,WorkingSet";
                string mth = "Exit,ExpandEnvironmentVariables,FailFast,FailFast_2,GetCommandLineArgs,GetEnvironmentVariable,GetEnvironmentVariable_2,GetEnvironmentVariables,GetEnvironmentVariables_2,GetFolderPath,GetFolderPath_2,GetLogicalDrives,SetEnvironmentVariable,SetEnvironmentVariable_2";
                string evt = "";
                string[] pp = prp.Split(',').Concat(from x in CustomProps() select x).ToArray();
                string[] tt = mth.Split(',').Concat(from x in CustomMethods() select x).ToArray();
                string[] ee = (from x in evt.Split(',').Distinct() orderby x select x).ToArray();
                bool[] pba = { true, true, true, true, true, true, true, true, true, false, true, true, true, true, true, true, true, true, true, true };
                bool[] mba = { true, true, true, false, true, true, true, false, false, true, true, true, true, true };
                bool[] eba = { };
                return new object[] { pp, tt, ee, pba, mba, eba };
            }
        }

        /// <summary>
        /// One-argument method {ZDOC}
        /// 
        /// </summary>
        [Display(
        Name = "zDoc",
        Description =
@"
Syntax: documentation←'obj'⎕wi'*zDoc'element
Retrieve the documentation for the specified element
element:  a case sensitive property, method or event name (without the z prefix)
documentation:  an nested vector of strings containing the element documentation
")]
        public string[] zDoc(string element)
        {
            zGenerate zz = new zGenerate();
            List<string> ls = new List<string>();
            ls.AddRange(zz.GetPropertyDescription("System.Environment", element));
            ls.AddRange(zz.GetMethodDescription("System.Environment", element));
            ls.AddRange(zz.GetEventDescription("System.Environment", element));
            return ls.ToArray();
        }

        /// <summary>
        /// Zero-argument method {ZGETENVIRONMENTVARIABLES}
        /// </summary>
        [Display(
        Name = "zGetEnvironmentVariables",
        Description =
@"
Syntax: envVars←'obj'⎕wi'*zGetEnvironmentVariables'
Retrieve all the environment variables and their values
envVar:  an Nx2 nested string matrix
"
        )]
        public string[,] zGetEnvironmentVariables()
        {
            System.Collections.IDictionary dictVars = System.Environment.GetEnvironmentVariables();
            List<String[]> lsVars = new List<String[]>();
            foreach (System.Collections.DictionaryEntry element in dictVars)
            {
                lsVars.Add(new String[] { Convert.ToString(element.Key), Convert.ToString(element.Value) });
            }
            string[,] vars = new String[lsVars.Count, 2]; int i = 0;
            while (i < lsVars.Count)
            {
                vars[i, 0] = lsVars[i][0];
                vars[i, 1] = lsVars[i][1];
                i++;
            }
            return vars;
        }

        /// <summary>
        /// Zero-argument method {ZGETMACADDRESS}
        /// Retrieve the Mac Address of the first IP enabled adapter
        /// </summary>
        public string zGetMACAddress()
        {
            ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection moc = mc.GetInstances();
            string macAddress = string.Empty;
            foreach (ManagementObject mo in moc)
            {
                if (macAddress == string.Empty)
                {
                    if ((bool)mo["IPEnabled"] == true) macAddress = mo["MacAddress"].ToString();
                }
                mo.Dispose();
            }
            macAddress = macAddress.Replace(":", "");
            return macAddress;
        }

        /// <summary>
        /// Zero-argument method {ZGETMACADDRESSES}
        /// Retrieve the physical addresses of all network interfaces
        /// </summary>
        public string[] zGetMACAddresses()
        {
            List<string> addr = new List<string>();
            foreach (System.Net.NetworkInformation.NetworkInterface nic in System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces())
            {
                string mac = nic.GetPhysicalAddress().ToString();
                if (mac != string.Empty) addr.Add(mac);
            }
            return addr.ToArray();
        }

        /// <summary>
        /// Return an array of added properties
        /// </summary>
        /// <returns></returns>
        private string[] CustomProps()
        {
            return new string[] { "zOSVersion" };
        }

        /// <summary>
        /// Return an array of added methods
        /// </summary>
        /// <returns></returns>
        private string[] CustomMethods()
        {
            return new string[] { "zDoc" };
        }
        #endregion

    }

}
