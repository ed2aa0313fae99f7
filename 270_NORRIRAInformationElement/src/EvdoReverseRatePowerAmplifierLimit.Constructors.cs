// Written: the constructors that the elements and descriptors of EvdoReverseRatePowerAmplifierLimit.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Business;

namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    partial class EvdoReverseRatePowerAmplifierLimit
    {
        public EvdoReverseRatePowerAmplifierLimit(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Throughput), EvdoReverseRatePowerAmplifierLimitDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EvdoReverseRatePowerAmplifierLimit(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Throughput value)
            : base(value, EvdoReverseRatePowerAmplifierLimitDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
