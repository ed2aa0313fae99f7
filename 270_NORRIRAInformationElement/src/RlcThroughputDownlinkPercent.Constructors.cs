// Written: the constructors that the elements and descriptors of RlcThroughputDownlinkPercent.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class RlcThroughputDownlinkPercent
    {
        public RlcThroughputDownlinkPercent(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(byte), RlcThroughputDownlinkPercentDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public RlcThroughputDownlinkPercent(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, byte value)
            : base(value, RlcThroughputDownlinkPercentDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
