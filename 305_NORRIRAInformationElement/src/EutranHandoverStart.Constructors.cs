// Written: the constructors that the elements and descriptors of EutranHandoverStart.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.Event.Handover;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    partial class EutranHandoverStartDescriptor
    {
        private EutranHandoverStartDescriptor()
        {
            Initialize();
        }
    }

    partial class EutranHandoverStart
    {
        public EutranHandoverStart(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(EutranHandoverStartDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EutranHandoverStart(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, EutranHandoverInfo value)
            : base(value, EutranHandoverStartDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EutranHandoverStart(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new EutranHandoverInfo(contract), EutranHandoverStartDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
