// Written: the constructors that the elements and descriptors of TdscdmaPdcpThroughputUplink.Generated.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    partial class TdscdmaPdcpThroughputUplink
    {
        public TdscdmaPdcpThroughputUplink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Throughput), TdscdmaPdcpThroughputUplinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaPdcpThroughputUplink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Throughput value)
            : base(value, TdscdmaPdcpThroughputUplinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
