// Written: the constructors that the elements and descriptors of CallEnd.cs are made with, which stood nowhere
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
    using NORRIRA.Refinement.Utility.Event.CallControl;
    using Business = global::NORRIRA.Business;

    partial class CallEnd
    {
        public CallEnd(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(CallEndDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public CallEnd(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, CallEndInformation value)
            : base(value, CallEndDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal CallEnd(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new CallEndInformation(contract), CallEndDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }

    partial class CallEndDescriptor
    {
        private CallEndDescriptor()
        {
            Initialize();
        }
    }
}
