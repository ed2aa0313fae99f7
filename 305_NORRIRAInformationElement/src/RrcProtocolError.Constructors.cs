// Written: the constructors that the elements and descriptors of RrcProtocolError.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class RrcProtocolError
    {
        public RrcProtocolError(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(RrcProtocolErrorDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public RrcProtocolError(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ProtocolErrorCause value)
            : base(value, RrcProtocolErrorDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal RrcProtocolError(NORRIRA.Refinement.Contract.EventContract<int> contract)
            : base((ProtocolErrorCause)contract.Value, RrcProtocolErrorDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
