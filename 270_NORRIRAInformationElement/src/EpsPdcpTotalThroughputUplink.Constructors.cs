// Written: the constructors that the elements and descriptors of EpsPdcpTotalThroughputUplink.cs are made with, which stood nowhere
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

    partial class EpsPdcpTotalThroughputUplink
    {
        public EpsPdcpTotalThroughputUplink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Throughput), EpsPdcpTotalThroughputUplinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsPdcpTotalThroughputUplink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Throughput value)
            : base(value, EpsPdcpTotalThroughputUplinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class EpsPdcpTotalThroughputUplinkDescriptor
    {
        private EpsPdcpTotalThroughputUplinkDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }
}
