// Written: the constructors that the elements and descriptors of HspaPhysicalRequestedThroughputDownlinkTotal.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class HspaPhysicalRequestedThroughputDownlinkTotal
    {
        public HspaPhysicalRequestedThroughputDownlinkTotal(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Throughput), HspaPhysicalRequestedThroughputDownlinkTotalDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaPhysicalRequestedThroughputDownlinkTotal(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Throughput value)
            : base(value, HspaPhysicalRequestedThroughputDownlinkTotalDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
