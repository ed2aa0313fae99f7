// Written: the constructors that the elements and descriptors of RrcRequest.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    partial class RrcRequest
    {
        public RrcRequest(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(RrcRequestDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public RrcRequest(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, EstablishmentCause value)
            : base(value, RrcRequestDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal RrcRequest(NORRIRA.Refinement.Contract.EventContract<int> contract)
            : base((EstablishmentCause)contract.Value, RrcRequestDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
