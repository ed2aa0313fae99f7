// Written: the constructors that the elements and descriptors of EpsRlcTotalThroughputDownlink.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    partial class EpsRlcTotalThroughputDownlink
    {
        public EpsRlcTotalThroughputDownlink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Throughput), EpsRlcTotalThroughputDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsRlcTotalThroughputDownlink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Throughput value)
            : base(value, EpsRlcTotalThroughputDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
