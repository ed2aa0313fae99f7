// Written: the constructors that the elements and descriptors of ForcedRadioAccessTechnology.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    partial class ForcedRadioAccessTechnology
    {
        public ForcedRadioAccessTechnology(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(MobileBehaviorModified), ForcedRadioAccessTechnologyDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public ForcedRadioAccessTechnology(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, MobileBehaviorModified value)
            : base(value, ForcedRadioAccessTechnologyDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal ForcedRadioAccessTechnology(InformationElementContract<int> contract)
            : base(contract.InContext ? (MobileBehaviorModified)contract.Value : default(MobileBehaviorModified), ForcedRadioAccessTechnologyDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
