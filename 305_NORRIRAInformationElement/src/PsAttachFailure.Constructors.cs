// Written: the constructors that the elements and descriptors of PsAttachFailure.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Business;
using NORRIRA.Refinement.Utility.Event.Misc;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class PsAttachFailure
    {
        public PsAttachFailure(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(PsAttachFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public PsAttachFailure(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, PsAttachFailureInformation value)
            : base(value, PsAttachFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal PsAttachFailure(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new PsAttachFailureInformation(contract), PsAttachFailureDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
