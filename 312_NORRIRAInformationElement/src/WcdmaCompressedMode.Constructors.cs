// Written: the constructors that the elements and descriptors of WcdmaCompressedMode.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class WcdmaCompressedMode
    {
        public WcdmaCompressedMode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(bool), WcdmaCompressedModeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaCompressedMode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, bool value)
            : base(value, WcdmaCompressedModeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaCompressedMode(InformationElementContract<int> contract)
            : base(contract.InContext ? contract.Value != 0 : default(bool), WcdmaCompressedModeDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
