// Written: the constructors that the elements and descriptors of EpsPdcpRadioBearerThroughputUplink.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    partial class EpsPdcpRadioBearerThroughputUplink
    {
        public EpsPdcpRadioBearerThroughputUplink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IDictionary<int, Throughput>), EpsPdcpRadioBearerThroughputUplinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsPdcpRadioBearerThroughputUplink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, Throughput> value)
            : base(value, EpsPdcpRadioBearerThroughputUplinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class EpsPdcpRadioBearerThroughputUplinkDescriptor
    {
        private EpsPdcpRadioBearerThroughputUplinkDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }
}
