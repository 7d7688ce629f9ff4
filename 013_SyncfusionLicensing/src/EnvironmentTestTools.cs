/*
 * Checks whether the caller holds unrestricted security permission and, only then, validates a
 * license for a control type while an assembly-resolve handler is attached to the current
 * AppDomain.
 */
using System;
using System.Security.Permissions;

namespace Syncfusion.Licensing
{
    public class EnvironmentTestTools
    {
        public static bool IsSecurityGranted
        {
            get
            {
                SecurityPermission securityPermission = new SecurityPermission(PermissionState.Unrestricted);
                bool isSecurityGranted = false;
                try
                {
                    // Demand throws when the permission is not granted; any exception is
                    // swallowed, so the property returns false instead of failing.
                    securityPermission.Demand();
                    isSecurityGranted = true;
                }
                catch (Exception)
                {
                }
                return isSecurityGranted;
            }
        }

        public static void ValidateLicense(Type controltype)
        {
            // Without the permission, validation is skipped silently.
            if (IsSecurityGranted)
            {
                StartValidateLicense(controltype);
            }
        }

        public static void StartValidateLicense(Type controltype)
        {
            try
            {
                // The handler is attached before construction so that assembly loads during
                // validation can be resolved; the finally block detaches it even if the
                // constructor throws.
                AppDomain.CurrentDomain.AssemblyResolve += ToolsMVVMWPFAssembly.AssemblyResolver;
                new Syncfusion.Core.Licensing.LicensedComponent(controltype);
            }
            finally
            {
                AppDomain.CurrentDomain.AssemblyResolve -= ToolsMVVMWPFAssembly.AssemblyResolver;
            }
        }       
    }
}
