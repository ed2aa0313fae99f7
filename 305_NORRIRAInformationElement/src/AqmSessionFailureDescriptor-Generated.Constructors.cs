// Written: the constructors that the elements and descriptors of AqmSessionFailureDescriptor-Generated.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.Utility.Event.Misc;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.Utility.Event.Misc;
    using NORRIRA.Refinement.Contract;

    partial class AqmSessionFailure
    {
        public AqmSessionFailure(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(AqmSessionFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public AqmSessionFailure(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, AqmSessionInformation value)
            : base(value, AqmSessionFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal AqmSessionFailure(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new AqmSessionInformation(contract.Data), AqmSessionFailureDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }

    partial class AqmSessionFailureDescriptor
    {
        private AqmSessionFailureDescriptor()
        {
            Initialize();
        }
    }
}
