// Written: the constructors that the elements and descriptors of EvDoFixedRate.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    partial class EvDoFixedRate
    {
        public EvDoFixedRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(EvDoFixedRateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EvDoFixedRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Refinement.InformationElement.NotApplicable value)
            : base(value, EvDoFixedRateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class EvDoFixedRateDescriptor
    {
        private EvDoFixedRateDescriptor()
        {
            Initialize();
        }
    }
}
