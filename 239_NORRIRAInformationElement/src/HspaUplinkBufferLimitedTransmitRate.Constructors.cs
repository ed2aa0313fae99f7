// Written: the constructors that the elements and descriptors of HspaUplinkBufferLimitedTransmitRate.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class HspaUplinkBufferLimitedTransmitRate
    {
        public HspaUplinkBufferLimitedTransmitRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(NORRIRA.Refinement.Utility.PercentageValue), HspaUplinkBufferLimitedTransmitRateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaUplinkBufferLimitedTransmitRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, NORRIRA.Refinement.Utility.PercentageValue value)
            : base(value, HspaUplinkBufferLimitedTransmitRateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
