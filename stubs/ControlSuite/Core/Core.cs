// Stand-in for the control suite's core assembly (its packages need a paid licence key): the assembly-info class
// that the parts' assembly resolvers read, and the licence check, which always refuses.
using System;
using System.ComponentModel;
using System.Reflection;

namespace Syncfusion
{
    /// <summary>Information about the core assembly, read by the assembly resolvers.</summary>
    public static class CoreAssembly
    {
        public static readonly Assembly Assembly = typeof(CoreAssembly).Assembly;
        public static readonly string Name = Assembly.GetName().Name;
    }
}

namespace Syncfusion.Core.Licensing
{
    /// <summary>The suite's licence check: no licence can be had here, so it always refuses, as a failed check does.</summary>
    public class LicensedComponent
    {
        public LicensedComponent(Type controlType)
        {
            throw new LicenseException(controlType, null, "No licence is installed for " + controlType.FullName + ".");
        }
    }
}
