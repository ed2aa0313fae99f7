// Written: the constructors that the elements and descriptors of TdscdmaPdcpThroughputDownlink.Generated.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    partial class TdscdmaPdcpThroughputDownlink
    {
        public TdscdmaPdcpThroughputDownlink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Throughput), TdscdmaPdcpThroughputDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaPdcpThroughputDownlink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Throughput value)
            : base(value, TdscdmaPdcpThroughputDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
