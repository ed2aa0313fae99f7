/*
 * Maps each DiagnosticsType value to the IDiagnostics object that GenericSingleton returns for the
 * matching class, and DiagnosticsEnumerator uses it as its only lookup when building the report.
 * The private constructor means no instance can be made, so callers use only the static
 * GetInstance.
 */
using System;

namespace NORRIRA.Diagnostics
{
    /// <summary>
    /// Diagnostics Factory
    /// Singleton Design Pattern
    /// Creates the sub <see cref="IDiagnostics"/> instances
    /// </summary>
    public sealed class DiagnosticsFactory
    {
        #region Public Method

        /// <summary>
        /// Gets an instance.
        /// </summary>
        /// <param name="diagnosticsType">Type of the diagnostics.</param>
        /// <returns>Instance of Type IDiagnostics</returns>
        public static IDiagnostics GetInstance(
            DiagnosticsType diagnosticsType)
        {
            // The switch needs one case for every DiagnosticsType value.
            // DiagnosticsEnumerator.GenerateReport walks every value from Enum.GetValues and calls
            // GetInstance for each, so a value without a case reaches the default and makes the
            // whole report throw.
            switch (diagnosticsType)
            {
                case DiagnosticsType.Performance:
                    return
                    GenericSingleton<PerformanceDiagnostics>.GetInstance();

                // AdminRightsDiagnostics sets its Category to Registry, so the enumerator includes
                // its Report text; an object whose Category is None is left out of the report.
                case DiagnosticsType.AdminRights:
                    return
                    GenericSingleton<AdminRightsDiagnostics>.GetInstance();

                case DiagnosticsType.Update:
                    return
                    GenericSingleton<UpdateDiagnostics>.GetInstance();

                // AutoPlayDiagnostics is internal but is returned here as the public IDiagnostics
                // type, so code outside the assembly reaches it only through that interface.
                case DiagnosticsType.AutoPlay:
                    return
                    GenericSingleton<AutoPlayDiagnostics>.GetInstance();

                case DiagnosticsType.Documents:
                    return
                    GenericSingleton<DocumentsDiagnostics>.GetInstance();

                case DiagnosticsType.Firewall:
                    return
                    GenericSingleton<FirewallDiagnostics>.GetInstance();

                case DiagnosticsType.PowerManagement:
                    return
                    GenericSingleton<PowerManagementDiagnostics>.GetInstance();

                case DiagnosticsType.Ipv6:
                    return
                    GenericSingleton<Ipv6Diagnostics>.GetInstance();

                case DiagnosticsType.Screensaver:
                    return
                    GenericSingleton<ScreensaverDiagnostics>.GetInstance();

                case DiagnosticsType.MinimumConfiguration:
                    return
                        GenericSingleton<MinimumConfigurationDiagnostics>.
                        GetInstance();

                case DiagnosticsType.MaximumConfiguration:
                    return
                        GenericSingleton<MaximumConfigurationDiagnostics>.
                        GetInstance();

                case DiagnosticsType.WMPSync:
                    return
                    GenericSingleton<WMPSyncDiagnostics>.GetInstance();

                // The enum value is turned into text by concatenation, so an unnamed cast value
                // such as (DiagnosticsType)99 appears as "The diagnosticsType = 99 is not
                // handled".
                default:
                    throw new ArgumentException(
                               "The diagnosticsType = " + 
                               diagnosticsType + 
                               " is not handled");
                    
            }

        }

        #endregion

        #region Private Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticsFactory"/> class.
        /// </summary>
        private DiagnosticsFactory()
        {
        }

        #endregion


    }
}
