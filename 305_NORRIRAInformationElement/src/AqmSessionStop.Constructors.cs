// Written: the constructors that the elements and descriptors of AqmSessionStop.cs are made with, which stood nowhere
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

    partial class AqmSessionStop
    {
        public AqmSessionStop(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(AqmSessionStopDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public AqmSessionStop(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, AqmSessionInformation value)
            : base(value, AqmSessionStopDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal AqmSessionStop(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new AqmSessionInformation(contract.Data), AqmSessionStopDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
