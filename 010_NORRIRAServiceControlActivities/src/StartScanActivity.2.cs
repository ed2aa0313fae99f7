/*
 * Base for typed start-scan activities. Its static constructor runs once per scan type T and
 * registers a ScanSettings property bound to the service's ScanSettings, with a default of null,
 * edited through ScanSettingsConverter's list of settings names.
 */
using System.ComponentModel;
using System.Workflow.ComponentModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.ServiceControl.Runtime;
using NORRIRA.ServiceModel.Settings;
using NORRIRA.Services;

namespace NORRIRA.ServiceControl.Activities
{
    /// <summary>
    /// Start Scan Activity for a specific type of scan
    /// </summary>
    public abstract class StartScanActivity<T> : StartServiceActivity<T> where T : Service, IStartScan
    {
        static StartScanActivity()
        {
            DependentProperty<T, ServiceSettings>("ScanSettings", s => s.ScanSettings, (s, v) => s.ScanSettings = v)
                .DefaultValue(null)
                .TypeConverter(typeof(ScanSettingsConverter));
        }
    }
}
