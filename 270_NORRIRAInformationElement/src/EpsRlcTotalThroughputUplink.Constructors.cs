// Written: the constructors that the elements and descriptors of EpsRlcTotalThroughputUplink.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    partial class EpsRlcTotalThroughputUplink
    {
        public EpsRlcTotalThroughputUplink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Throughput), EpsRlcTotalThroughputUplinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsRlcTotalThroughputUplink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Throughput value)
            : base(value, EpsRlcTotalThroughputUplinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
