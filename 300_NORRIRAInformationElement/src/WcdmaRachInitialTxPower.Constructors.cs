// Written: the constructors that the elements and descriptors of WcdmaRachInitialTxPower.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.InformationElement
{
    partial class WcdmaRachInitialTxPower
    {
        public WcdmaRachInitialTxPower(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(short), WcdmaRachInitialTxPowerDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaRachInitialTxPower(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, short value)
            : base(value, WcdmaRachInitialTxPowerDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaRachInitialTxPower(InformationElementContract<short> contract)
            : base(contract.InContext ? contract.Value : default(short), WcdmaRachInitialTxPowerDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
