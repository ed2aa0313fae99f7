// Written: the constructors that the elements and descriptors of EpsPdcpTotalThroughputDownlink.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    partial class EpsPdcpTotalThroughputDownlink
    {
        public EpsPdcpTotalThroughputDownlink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Throughput), EpsPdcpTotalThroughputDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsPdcpTotalThroughputDownlink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Throughput value)
            : base(value, EpsPdcpTotalThroughputDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class EpsPdcpTotalThroughputDownlinkDescriptor
    {
        private EpsPdcpTotalThroughputDownlinkDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }
}
