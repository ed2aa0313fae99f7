// Written: the constructors that the elements and descriptors of EvDoDynamicRate.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    partial class EvDoDynamicRate
    {
        public EvDoDynamicRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(EvDoDynamicRateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EvDoDynamicRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Refinement.InformationElement.NotApplicable value)
            : base(value, EvDoDynamicRateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class EvDoDynamicRateDescriptor
    {
        private EvDoDynamicRateDescriptor()
        {
            Initialize();
        }
    }
}
