// Written: the constructors that the elements and descriptors of Deactivate.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using DataModel;
    using Domain.Refinement;
    using DomainContract = Domain.Refinement.Contract;
    using RefinementContract = Refinement.Contract;
    using IdentityRepository;
    using Refinement.InformationElement;

    partial class Deactivate
    {
        public Deactivate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(DeactivateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public Deactivate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, bool value)
            : base(value, DeactivateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal Deactivate(NORRIRA.Refinement.Contract.EventContract<bool> contract)
            : base(contract.Value, DeactivateDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
