// Written: the constructors that the elements and descriptors of WcdmaSoftHandoverState.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Globalization;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class WcdmaSoftHandoverState
    {
        public WcdmaSoftHandoverState(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(byte), WcdmaSoftHandoverStateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaSoftHandoverState(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, byte value)
            : base(value, WcdmaSoftHandoverStateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaSoftHandoverState(InformationElementContract<byte> contract)
            : base(contract.InContext ? contract.Value : default(byte), WcdmaSoftHandoverStateDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
