// Written: the constructors that the elements and descriptors of HandoverFromEutran.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.Event.Handover;

namespace NORRIRA.InformationElement
{
    partial class HandoverFromEutranDescriptor
    {
        private HandoverFromEutranDescriptor()
        {
            Initialize();
        }
    }

    partial class HandoverFromEutran
    {
        public HandoverFromEutran(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(HandoverFromEutranDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public HandoverFromEutran(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, IntersystemHandoverInformation value)
            : base(value, HandoverFromEutranDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal HandoverFromEutran(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new IntersystemHandoverInformation(contract.Data), HandoverFromEutranDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
