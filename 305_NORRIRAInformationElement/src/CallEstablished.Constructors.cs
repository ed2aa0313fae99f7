// Written: the constructors that the elements and descriptors of CallEstablished.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using IdentityRepository = global::NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using DataModel = global::NORRIRA.DataModel;
    using Domain = global::NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.Utility.Event.CallControl;
    using Business = global::NORRIRA.Business;

    partial class CallEstablished
    {
        public CallEstablished(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(CallEstablishedDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public CallEstablished(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, CallEstablishedInformation value)
            : base(value, CallEstablishedDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal CallEstablished(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new CallEstablishedInformation(contract), CallEstablishedDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }

    partial class CallEstablishedCsfb
    {
        public CallEstablishedCsfb(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(CallEstablishedCsfbDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public CallEstablishedCsfb(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, CallEstablishedInformation value)
            : base(value, CallEstablishedCsfbDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal CallEstablishedCsfb(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new CallEstablishedInformation(contract), CallEstablishedCsfbDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }

    partial class CallEstablishedCsfbDescriptor
    {
        private CallEstablishedCsfbDescriptor()
        {
            Initialize();
        }
    }
}
