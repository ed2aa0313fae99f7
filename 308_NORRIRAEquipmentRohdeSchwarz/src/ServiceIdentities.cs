namespace NORRIRA.Equipment.RohdeSchwarz
{
    using System;
    using System.Diagnostics;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// The services of the R&amp;S scanner by technology: GSM runs the RSSI scan, WCDMA the CPICH scan,
    /// LTE the signal scan, and the TSMW as a whole the spectrum scan over all three.
    /// </summary>
    internal static class ServiceIdentities
    {
        internal const ServiceIdentity RohdeSchwarzGsmService = ServiceIdentity.RssiScan;
        internal const ServiceIdentity RohdeSchwarzWcdmaService = ServiceIdentity.CpichScan;
        internal const ServiceIdentity RohdeSchwarzLteService = ServiceIdentity.SignalScan;
        internal const ServiceIdentity RohdeSchwarzTsmwService = ServiceIdentity.SpectrumScan;
    }

    /// <summary>
    /// The services the executers register under.
    /// </summary>
    internal static class ServicePool
    {
        internal const ServiceIdentity CpichScanService = ServiceIdentity.CpichScan;
        internal const ServiceIdentity RssiScanService = ServiceIdentity.RssiScan;
    }

    /// <summary>
    /// The trace texts of the driver.
    /// </summary>
    internal static class EmsSr
    {
        internal const string EMS_CR_NO_MODULE_CONNECTED_TO_CHANNEL = "No R&S scan module is connected to the channel.";
    }

    /// <summary>
    /// Reads the name of the settings property whose getter or setter is running.
    /// </summary>
    internal static class MethodBaseExtensions
    {
        internal static string GetPropertyName(this MethodBase method)
        {
            string name = method.Name;
            return name.StartsWith("get_", StringComparison.Ordinal) || name.StartsWith("set_", StringComparison.Ordinal)
                ? name.Substring(4)
                : name;
        }
    }
}

namespace NORRIRA.Equipment.RohdeSchwarz.Obfuscation
{
    using System.Diagnostics;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Gives the name of the method that calls it (the key of a validation result, the text of an error).
    /// </summary>
    internal static class Obfuscation
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Method()
        {
            return new StackFrame(1).GetMethod().Name;
        }
    }
}
