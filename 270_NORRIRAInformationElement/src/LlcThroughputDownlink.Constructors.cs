// Written: the constructors that the elements and descriptors of LlcThroughputDownlink.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    partial class LlcThroughputDownlink
    {
        public LlcThroughputDownlink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Throughput), LlcThroughputDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public LlcThroughputDownlink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Throughput value)
            : base(value, LlcThroughputDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
