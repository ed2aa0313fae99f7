using System;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.Components
{
    /// <summary>
    /// Contains descriptive information about a product
    /// </summary>
    public interface IProbeDescriptor
    {
        /// <summary>
        /// E.g. "TEMSI Cell" or "Network Explorer". Usually identifies also which "Chassis" or "Dongle".
        /// </summary>
        string Name { get; }
        /// <summary>
        /// Company name
        /// </summary>
        string Company { get; }

        /// <summary>
        /// E.g. "TEMSI" or "NWL", "InvestigationX", ....
        /// </summary>
        string Family { get; }

        /// <summary>
        /// E.g. "INV2000". If no dongle or chassis, static name for the environment it runs in (e.g. "TemsvSuiteX")
        /// </summary>
        ProbeIdentity ProbeIdentity { get; }

        /// <summary>
        /// E.g. "12.0.151.1234"
        /// </summary>
        Version Version { get; }
        /// <summary>
        /// E.g. "12.0.0.0"
        /// </summary>
        Version FileVersion { get; }

        /// <summary>
        /// E.g. "HHT1". Used for KeyTopology with NORRIRA ID URI : subsystem=HHT1
        /// </summary>
        string Subsystem { get; }

        /// <summary>
        /// E.g. "2". Used for recurring updates (GSTR file)
        /// </summary>
        string RecurringIdentity { get; }

        /// <summary>
        /// Used for GSTR 1-XX/YY. E.g. "01". Zero size string if not applicable
        /// </summary>
        string ChassisIdentity { get; }
    }
}
