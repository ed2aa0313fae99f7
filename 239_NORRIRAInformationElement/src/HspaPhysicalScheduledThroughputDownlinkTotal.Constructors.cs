// Written: the constructors that the elements and descriptors of HspaPhysicalScheduledThroughputDownlinkTotal.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.DataModel;
    using System;
    using NORRIRA.IdentityRepository;

    partial class HspaPhysicalScheduledThroughputDownlinkTotal
    {
        public HspaPhysicalScheduledThroughputDownlinkTotal(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Throughput), HspaPhysicalScheduledThroughputDownlinkTotalDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaPhysicalScheduledThroughputDownlinkTotal(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Throughput value)
            : base(value, HspaPhysicalScheduledThroughputDownlinkTotalDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
