// Written: the constructors that the elements and descriptors of HandoverToEutran.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.Event.Handover;

namespace NORRIRA.InformationElement
{
    partial class HandoverToEutran
    {
        public HandoverToEutran(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(HandoverToEutranDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public HandoverToEutran(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, IntersystemHandoverInformation value)
            : base(value, HandoverToEutranDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal HandoverToEutran(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new IntersystemHandoverInformation(contract.Data), HandoverToEutranDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
