// Written: the constructors that the elements and descriptors of RrcEstablished.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class RrcEstablished
    {
        public RrcEstablished(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(RrcEstablishedDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public RrcEstablished(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, EstablishmentCause? value)
            : base(value, RrcEstablishedDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal RrcEstablished(NORRIRA.Refinement.Contract.EventContract<int?> contract)
            : base((EstablishmentCause?)contract.Value, RrcEstablishedDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
