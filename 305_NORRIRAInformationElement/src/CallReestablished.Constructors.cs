// Written: the constructors that the elements and descriptors of CallReestablished.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility.Event.CallControl;

    partial class CallReestablished
    {
        public CallReestablished(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(CallReestablishedDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public CallReestablished(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, CallReestablishedInformation value)
            : base(value, CallReestablishedDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal CallReestablished(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new CallReestablishedInformation(contract), CallReestablishedDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
