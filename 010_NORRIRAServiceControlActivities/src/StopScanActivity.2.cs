using NORRIRA.ServiceControl.ComponentModel;
using NORRIRA.Services;

namespace NORRIRA.ServiceControl.Activities
{
    /// <summary>
    /// Stop Scan Activity for a specific type of scan
    /// </summary>
    public abstract class StopScanActivity<T> : StopServiceActivity<T> where T : Service
    {
    }
}
