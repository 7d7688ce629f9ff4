/*
 * Declares the COM contract that exposes process and machine environment data. Most members are
 * read-only properties, with methods for environment variables, special folders, logical drives
 * and MAC addresses. No InterfaceType attribute is given, so the interface is exported as dual,
 * and early-bound clients depend on its member order in the vtable.
 */
using System;
using System.Management;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
namespace WELROFEN.zObjects
{
    [Guid("7FB05945-CD70-4D0E-88DC-929917BE61CB")]
    public interface IzEnvironment
    {
        string zCommandLine { get; }
        string zCurrentDirectory { get; set; }
        int zCurrentManagedThreadId { get; }
        int zExitCode { get; set; }
        bool zHasShutdownStarted { get; }
        bool zIs64BitOperatingSystem { get; }
        bool zIs64BitProcess { get; }
        string zMachineName { get; }
        string zNewLine { get; }
        int zProcessorCount { get; }
        string zStackTrace { get; }
        string zSystemDirectory { get; }
        int zSystemPageSize { get; }
        int zTickCount { get; }
        string zUserDomainName { get; }
        bool zUserInteractive { get; }
        string zUserName { get; }
        string zVersion { get; }
        double zWorkingSet { get; }
        object MainProps { get; }
        bool zEquals(object obj);
        void zExit(int exitCode);
        string zExpandEnvironmentVariables(string name);
        void zFailFast(string message);
        string[] zGetCommandLineArgs();
        string zGetEnvironmentVariable(string variable);
        /// <summary>
        /// Overloads reach COM under decorated names, so this second form becomes
        /// zGetEnvironmentVariable_2. The target argument is the EnvironmentVariableTarget value as
        /// an int: 0 for process, 1 for user, 2 for machine.
        /// </summary>
        string zGetEnvironmentVariable(string variable, int target);
        string zGetFolderPath(int folder);
        string zGetFolderPath(int folder, int option);
        string[] zGetLogicalDrives();
        void zSetEnvironmentVariable(string variable, string value);
        void zSetEnvironmentVariable(string variable, string value, int target);
        object zOSVersion { get; }
        string[] zDoc(string element);
        string zGetMACAddress();
        string[] zGetMACAddresses();
        /// <summary>
        /// Variables come back as a two-dimensional string array rather than a dictionary, a shape
        /// automation clients can index.
        /// </summary>
        string[,] zGetEnvironmentVariables();
    }
}
