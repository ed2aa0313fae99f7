// Written: the constructors that the elements and descriptors of HspaUplinkDtxRate.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class HspaUplinkDtxRate
    {
        public HspaUplinkDtxRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(NORRIRA.Refinement.Utility.PercentageValue), HspaUplinkDtxRateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaUplinkDtxRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, NORRIRA.Refinement.Utility.PercentageValue value)
            : base(value, HspaUplinkDtxRateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
