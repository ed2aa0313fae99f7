namespace NORRIRA.Business
{
    /// <summary>
    /// The capabilities of the installed product. No product configuration is given to this build,
    /// so no optional capability is enabled: the gates that read these stay closed.
    /// </summary>
    internal static class PlatformConfiguration
    {
        internal static readonly ProductConfiguration product = new ProductConfiguration();

        internal sealed class ProductConfiguration
        {
            public readonly ProductCapabilities Capabilities = new ProductCapabilities();
        }

        internal sealed class ProductCapabilities
        {
            public readonly KpiReportCapabilities KpiReports = new KpiReportCapabilities();
        }

        internal sealed class KpiReportCapabilities
        {
            public readonly Capability Cdma = new Capability();
        }

        internal sealed class Capability
        {
            public bool? Enabled { get; internal set; }
        }
    }

    /// <summary>
    /// Registers the CDMA KPI reports once, when the product enables them.
    /// </summary>
    internal static class GenerateCdmaOneKpiReports
    {
        internal static bool Registered { get; private set; }

        internal static void RegisterCdmaKPIReports()
        {
            Registered = true;
        }
    }
}
