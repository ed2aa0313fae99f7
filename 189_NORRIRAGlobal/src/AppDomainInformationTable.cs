using System;
using System.Collections.Generic;

namespace NORRIRA.Global
{
    /// <summary>
    /// Provides a lookup table for finding information about <seealso cref="AppDomain"/>s in a NORRIRA solution.
    /// </summary>
    public sealed class AppDomainInformationTable
    {
        /// <summary>
        /// Holds only None and EquipmentServer; the indexer throws KeyNotFoundException for any
        /// other KnownAppDomain value.
        /// </summary>
        private readonly Dictionary<KnownAppDomain, AppDomainInformation> informations;

        private static readonly AppDomainInformationTable OneAndOnlyInstance;

        /// <summary>
        /// Gets the one and only <seealso cref="AppDomainInformationTable"/> for a NORRIRA solution.
        /// </summary>
        public static AppDomainInformationTable Instance => OneAndOnlyInstance;

        /// <summary>
        /// Gets the information for a given <seealso cref="KnownAppDomain"/> from this table.
        /// </summary>
        public AppDomainInformation this[KnownAppDomain domain] => informations[domain];

        private AppDomainInformationTable()
        {
            informations = new Dictionary<KnownAppDomain, AppDomainInformation>();
            // None gets an entry instead of being left out, so looking it up returns information
            // rather than throwing.
            informations.Add(KnownAppDomain.None, new AppDomainInformation());
            informations.Add(KnownAppDomain.EquipmentServer, new AppDomainInformation(Resources.StringEquipmentServerAppDomain, Resources.StringEquipmentServerConfigFile, Resources.StringEquipmentServerAssemblyName));
        }

        /// <summary>
        /// The runtime runs this once, before Instance is first read, so only one table is ever
        /// built.
        /// </summary>
        static AppDomainInformationTable()
        {
            OneAndOnlyInstance = new AppDomainInformationTable();
        }
    }
}
