// Written: the constructors that the elements and descriptors of AqmSessionStart.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using Business;
    using DataModel;
    using Domain.Refinement;
    using DomainContract = Domain.Refinement.Contract;
    using RefinementContract = Refinement.Contract;
    using IdentityRepository;
    using Refinement.InformationElement;
    using Refinement.Utility.Event.Misc;
    using Services;

    partial class AqmSessionStart
    {
        public AqmSessionStart(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(AqmSessionStartDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public AqmSessionStart(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, AqmStartInformation value)
            : base(value, AqmSessionStartDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal AqmSessionStart(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new AqmStartInformation(contract.Data), AqmSessionStartDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
