// Written: the constructors that the elements and descriptors of AqmSynchFailure.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using DataModel;
    using Domain.Refinement;
    using DomainContract = Domain.Refinement.Contract;
    using IdentityRepository;
    using Refinement.InformationElement;
    using RefinementContract = Refinement.Contract;

    partial class AqmSynchFailure
    {
        public AqmSynchFailure(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(AqmSynchFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public AqmSynchFailure(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, AqmSynchFailureValue value)
            : base(value, AqmSynchFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal AqmSynchFailure(NORRIRA.Refinement.Contract.EventContract<int> contract)
            : base((AqmSynchFailureValue)contract.Value, AqmSynchFailureDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
