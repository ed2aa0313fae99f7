// Written: the constructors that the elements and descriptors of BatonHandover.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRAIei = NORRIRA.IdentityRepository.InformationElementIdentity;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    partial class BatonHandoverDescriptor
    {
        private BatonHandoverDescriptor()
        {
            Initialize();
        }
    }

    partial class BatonHandover
    {
        public BatonHandover(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(BatonHandoverDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public BatonHandover(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, BatonHandoverValue value)
            : base(value, BatonHandoverDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal BatonHandover(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new BatonHandoverValue(contract), BatonHandoverDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }

    partial class BatonHandoverFailureDescriptor
    {
        private BatonHandoverFailureDescriptor()
        {
            Initialize();
        }
    }

    partial class BatonHandoverFailure
    {
        public BatonHandoverFailure(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(BatonHandoverFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public BatonHandoverFailure(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, BatonHandoverFailureValue value)
            : base(value, BatonHandoverFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal BatonHandoverFailure(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new BatonHandoverFailureValue(contract), BatonHandoverFailureDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
