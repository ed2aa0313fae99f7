// Written: the constructors that the elements and descriptors of WcdmaRachTransmittedPreambles.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.InformationElement
{
    partial class WcdmaRachTransmittedPreambles
    {
        public WcdmaRachTransmittedPreambles(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(byte), WcdmaRachTransmittedPreamblesDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaRachTransmittedPreambles(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, byte value)
            : base(value, WcdmaRachTransmittedPreamblesDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaRachTransmittedPreambles(InformationElementContract<byte> contract)
            : base(contract.InContext ? contract.Value : default(byte), WcdmaRachTransmittedPreamblesDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
